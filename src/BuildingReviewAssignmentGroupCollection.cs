/*
 * Fills this collection with the assignment groups that are in effect today, meaning the effective
 * date is empty or on or before today and the expire date is empty or on or after today.
 * LoadAssignmentGroupCollection clears the items, creates one group component with this
 * collection's user info, and asks it for a pager of matching rows. It then builds items from the
 * pager's first table. Failures come back as a Result instead of being thrown.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class BuildingReviewAssignmentGroupCollection : BuildingReviewAssignmentGroupCollectionBase, IBuildingReviewAssignmentGroupCollection
	{

		#region Constructors

		/// <summary>
		/// Used in .Net serialization.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public BuildingReviewAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public BuildingReviewAssignmentGroupCollection() : base() { }

		#endregion
		#region LoadAssignmentGroupCollection
		/// <summary>
		/// Load the collection of valid assignment groups.
		/// </summary>
		public Result LoadAssignmentGroupCollection()
		{
			Result result = Result.Success;
			try
			{
				// If no rows are found, this Clear result is the one returned.
				result = this.Clear();
				IBuildingReviewAssignmentGroup assignmentGroup = (IBuildingReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingReviewAssignmentGroup", null, this.UserInfo);
				if (assignmentGroup != null)
				{
					DataSetPager pager = assignmentGroup.LoadValidAssignmentGroups();

					// A null pager means the group's query failed and logged its own error, so the
					// collection is left empty.
					if (pager != null && pager.Tables[0].Rows.Count > 0)
						result = this.MakeItemList(pager.Tables[0]);
				}
			}
			catch (Exception ex)
			{
				// This replaces any earlier result rather than adding to it.
				result = new Result(3994998L, ResultSeverity.Error, ex.Message, ex);
			}
			return result;
		}
		#endregion
	}

}
