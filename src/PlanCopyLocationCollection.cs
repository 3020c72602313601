/*
 * Exposes the plan copy location collection as a serializable concrete type. Both constructors
 * leave all setup to the base, which binds the collection to the BLDGPLANCOPYLOC table, keys it on
 * CODE and applies default values.
 */
namespace Welririx.CDR.Building
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using IComponent = Welririx.Core.Business.IComponent;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;

    [Serializable]
    public class PlanCopyLocationCollection : PlanCopyLocationCollectionBase, IPlanCopyLocationCollection, IPlanCopyLocationCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
    {
        public PlanCopyLocationCollection()
        {
        }

        /// <summary>
        /// Passes info and context to the base serialization constructor, which then sets the same
        /// table name, CODE key column and defaults as the parameterless path.
        /// </summary>
        public PlanCopyLocationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
