using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Represents a collection of <see cref="IBuildingInspectionAssignment"/> objects.
    /// This class is a thin wrapper around <see cref="BuildingInspectionAssignmentCollectionBase"/>.
    /// </summary>
    [Serializable()]
    public class BuildingInspectionAssignmentCollection : BuildingInspectionAssignmentCollectionBase, IBuildingInspectionAssignmentCollection
    {
        /// <summary>
        /// Deserialization constructor: the runtime calls it when restoring a [Serializable]
        /// collection, so it must keep this signature and pass info and context to the base.
        /// </summary>
        public BuildingInspectionAssignmentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        public BuildingInspectionAssignmentCollection()
        {
        }
    }
}
