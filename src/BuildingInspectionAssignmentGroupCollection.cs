/*
 * Fills the collection with the assignment groups that are valid today. It clears the current
 * items, creates a single-item component through the factory, asks it for the date-filtered rows,
 * and turns the first table of the returned pager into items. CheckAssignmentGroupExist relies on
 * this load, so changing the filter here changes which names count as existing.
 */
namespace Welririx.CDR.Building
{
	#region Using Directives
    using System;
    using System.CodeDom;
	using Welririx.Core;
	using Welririx.Core.Attributes;
    using Welririx.Core.Business;
	#endregion

	/// <summary>
	/// Implementation of component BuildingInspectionAssignmentGroupCollection.
	/// <br>(Collection implementation class)</br>
	/// </summary>
    [System.Serializable]
    public class BuildingInspectionAssignmentGroupCollection : BuildingInspectionAssignmentGroupCollectionBase, IBuildingInspectionAssignmentGroupCollection
	{
		#region Construction/Initialization
		public BuildingInspectionAssignmentGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
        public BuildingInspectionAssignmentGroupCollection()
            :base()
		{
		}
		#endregion

        #region Business Methods

        /// <summary>
        /// Clears the collection and loads it with all valid building inspection assignment groups.
        /// </summary>
        /// <returns>(Result)A <see cref="Result"/> indicating the success or failure of the operation.</returns>
        public Result LoadAssignmentGroupCollection()
        {
            Result status = Result.Success;
            try
            {
                // The collection is cleared first so that a reload does not duplicate items, and
                // Clear's result is returned when no rows are found.
                status = Clear();
                IBuildingInspectionAssignmentGroup assignmentGroup = (IBuildingInspectionAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingInspectionAssignmentGroup", null, this.UserInfo);

                if (assignmentGroup != null)
                {
                    Welririx.Core.Data.Paging.DataSetPager pager = assignmentGroup.LoadValidAssignmentGroups();
                    // A null pager, meaning the query threw, or zero rows leaves the collection
                    // empty.
                    if (pager != null && pager.Tables[0].Rows.Count > 0)
                    {
                        // Only the first table of the pager is turned into items.
                        status = MakeItemList(pager.Tables[0]);                       
                    }
                }
                
            }
            catch(Exception ex)
            {
                // An exception replaces any earlier status with error 4020998.
                status = new Result(4020998, ResultSeverity.Error, ex.Message, ex);
            }
            return status;
        }
        #endregion
	}
}
