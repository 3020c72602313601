/*
 * Concrete PlanCopyType collection that adds nothing to PlanCopyTypeCollectionBase; both
 * constructors pass straight through to it.
 */
namespace Welririx.CDR.Building
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
	using System.Runtime.Serialization;

    /// <summary>Represents a collection of PlanCopyType objects.</summary>
    [Serializable()]
    public class PlanCopyTypeCollection : Welririx.CDR.Building.PlanCopyTypeCollectionBase, 
        Welririx.CDR.Building.IPlanCopyTypeCollection
    {
        ///<summary>Default construction.</summary> 
        public PlanCopyTypeCollection() : base()
        {
        }

        /// <summary>
        /// Used when deserializing; the base constructor sets the BLDGPLANCOPYTYPE table, its CODE
        /// key column and the default values.
        /// </summary>
        public PlanCopyTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
