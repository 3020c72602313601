/*
 * Concrete collection of building-to-planning application links with no members of its own; both
 * constructors forward to the base class, which sets up the BLDGPLANAPPL table, its key and ID
 * columns, and parent linkages.
 */
namespace Welririx.CDR.Building
{
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;


	/// <summary>
	/// 
	/// Represents a collection of <see cref="BuildingPlanningApplication"/>s. <br />
	/// 
	/// </summary>
	[Serializable()]
	public class BuildingPlanningApplicationCollection : BuildingPlanningApplicationCollectionBase, IBuildingPlanningApplicationCollection
	{

		/// <summary>
		/// The base constructor registers the key column, both ID columns and both parent linkages,
		/// then resets every field to its null default.
		/// </summary>
		public BuildingPlanningApplicationCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor; the base repeats the same table and linkage setup as the
		/// default constructor.
		/// </summary>
		public BuildingPlanningApplicationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

	}
}
