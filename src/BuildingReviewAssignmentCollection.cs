/*
 * Collection component for building review assignments that adds no logic of its own and relies on
 * its base class for table setup, attributes and loading.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Building 
{
	// This class could contain additional business logic for the component
	[Serializable()]	
	public class BuildingReviewAssignmentCollection : BuildingReviewAssignmentCollectionBase, IBuildingReviewAssignmentCollection
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor; the base rebuilds table and column metadata.
		/// </summary>
		public BuildingReviewAssignmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}
		
		/// <summary>
		/// The base sets table, key columns and defaults.
		/// </summary>
		public BuildingReviewAssignmentCollection() : base()
		{}
		
		#endregion
	}
}
