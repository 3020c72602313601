/*
 * Concrete, serializable planning condition collection that adds only constructors, so all its
 * behavior comes from its base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    [Serializable]
    public class PlanningConditionCollection : PlanningConditionCollectionBase, IPlanningConditionCollection
    {
        #region Constructors

        public PlanningConditionCollection()
        {
        }

        /// <summary>
        /// Deserialization constructor that forwards the stored data to the base constructor.
        /// </summary>
        public PlanningConditionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
}
