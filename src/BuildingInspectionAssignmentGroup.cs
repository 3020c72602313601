/*
 * Implements the assignment group business component: a query for groups whose effective and
 * expiry dates both include today, a case-insensitive check for whether a group name exists, and
 * transaction wrappers around add, update and delete. The existence check goes through the
 * collection component, whose load calls LoadValidAssignmentGroups on a fresh component, so only
 * groups valid today are compared. Add, Update and Delete each begin a named transaction and run
 * the base class's internal operation. They commit when it succeeds and roll back on failure or
 * exception, using the same transaction name at every step.
 */
namespace Welririx.CDR.Building
{
	#region Using Directives
    using System;
    using System.CodeDom;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.CDR.Building;
    #endregion

	/// <summary>
	/// Implementation of component BuildingInspectionAssignmentGroup.
	/// <br>(Implementation class)</br>
	/// </summary>
	[System.Serializable]
	public class BuildingInspectionAssignmentGroup : BuildingInspectionAssignmentGroupBase, IBuildingInspectionAssignmentGroup
	{
		#region Construction/Initialization
		public BuildingInspectionAssignmentGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
		{
		}
		public BuildingInspectionAssignmentGroup()            
		{
        }
		#endregion

        #region Business Methods

        /// <summary>
        /// Returns the AssignmentGroups effective today and not expired.
        /// 
        /// </summary>
        /// <returns>(DataSetPager) Pager for the valid assignment groups.</returns>
        public DataSetPager LoadValidAssignmentGroups()
        {
            // Starts as null and is passed by ref, so Select_AsSingleTable is what fills it.
            DataSetPager pager = null;
            try
            {
              
                // The "where" collection picks the table through the component's common ID, and
                // the date filters go in the separate criteria collection.
                DBOperativeCollection where = new DBOperativeCollection();

                where.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignmentGroup"));
                // Today's date is fetched once so that both date tests compare against the same
                // value.
                DateTime today = ServerApplication.GetDateNow();

                // effective date <= today OR effective date IS NULL, expire date >= today OR expire date IS NULL
                DBOperativeCollection criteria = new DBOperativeCollection();
                // The two tests in each nested collection are joined with OR, and each nested
                // collection is joined to the rest with AND, so a row passes only when both date
                // windows hold.
                DBOperativeCollection effectiveCriteria = new DBOperativeCollection();
                effectiveCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignmentGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
                // The comparison is inclusive, so a group whose effective date is today already
                // counts as valid.
                effectiveCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignmentGroup.EffectiveDate", ComparisonOperator.LessThanOrEqualTo, today));
                criteria.Add(new IDOpNestCollection(effectiveCriteria, Concatinator.OR, Concatinator.AND));
                DBOperativeCollection expireCriteria = new DBOperativeCollection();
                expireCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignmentGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
                // This is also inclusive: an expire date of today or tomorrow passes, and
                // yesterday fails even when the effective date is null.
                expireCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignmentGroup.ExpireDate", ComparisonOperator.GreaterThanOrEqualTo, today));
                criteria.Add(new IDOpNestCollection(expireCriteria, Concatinator.OR, Concatinator.AND));

                //execute select query and retrieve data
                DataSrc.Select_AsSingleTable(where, criteria, null, ref pager);
                return pager;
               
            }
            catch (Exception ex)
            {
                // On any exception an error Result with code 4020999 is built and null is
                // returned, which callers such as LoadAssignmentGroupCollection treat as nothing
                // loaded.
                new Result(4020999, ResultSeverity.Error, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Checks if Assignment group already exist.
        /// 
        /// </summary>
        /// <returns>(Result) A <see cref="Result"/> indicating the success or failure of the check.</returns>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            // Both outputs get their defaults first, so the out flag is false when the collection
            // cannot be created or an exception occurs before a match.
            Result status = Result.Success;
            bRecordFound = false;
            try
            {
                // The collection is created by the factory from its type name and receives the
                // current UserInfo.
                IBuildingInspectionAssignmentGroupCollection assignmentGroupItems = (IBuildingInspectionAssignmentGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingInspectionAssignmentGroupCollection", null, UserInfo);

                if (assignmentGroupItems!=null)
                {
                    // This loads only groups valid today, so an expired or not-yet-effective group
                    // with the same name is not found.
                    status = assignmentGroupItems.LoadAssignmentGroupCollection();
                    // The scan is skipped when loading failed or returned the no-data code, and
                    // that status is returned unchanged with the flag still false.
                    if ((status.IsSuccess)&& (status.Code != Result.NoDataFound.Code))
                    {
                        foreach (IBuildingInspectionAssignmentGroup assignment in assignmentGroupItems)
                        {
                            // Both names are lowercased, so "Team A" matches "team a", and the
                            // loop stops at the first match.
                            if ((sAssignmentGroup.ToLower().CompareTo(assignment.AssignmentGroup.ToLower()) == 0))
                            {
                                bRecordFound = true;
                                break;
                            }
                        }
                        
                    }
                    
                }                
            }
            catch (Exception ex)
            {
                // The exception's error 4020997 is combined into the status, and the flag keeps
                // whatever value it had before the throw.
                status += new Result(4020997, ResultSeverity.Error, ex.Message, ex);
            }
            return status;
        }

        /// <summary>
        /// Adds the current assignment group to the database within a single transaction.
        /// </summary>
        /// <returns>A <see cref="Result"/> object containing the results of the Add operation.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name is used for begin, commit and rollback.
            result = BeginTransaction("AddBldgInspAssgnGrp");
            if (result.IsSuccess)
            {
                try
                {
                    // AddInternal does the insert inside the open transaction.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit's result replaces the internal result, so the
                        // caller sees the outcome of the commit.
                        result = CommitTransaction("AddBldgInspAssgnGrp");
                    }
                    else
                    {
                        // On failure the rollback result is combined with the failing result
                        // instead of replacing it.
                        result += RollBackTransaction("AddBldgInspAssgnGrp");
                    }
                }
                catch (Exception ex)
                {
                    // After an exception the transaction is rolled back first, and error 2031 is
                    // then added to the result.
                    result += RollBackTransaction("AddBldgInspAssgnGrp");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the current assignment group in the database within a single transaction.
        /// </summary>
        /// <returns>A <see cref="Result"/> object containing the results of the Update operation.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("UpdateBldgInspAssgnGrp");
            if (result.IsSuccess)
            {
                try
                {
                    // UpdateInternal runs inside the transaction, and the commit and rollback
                    // handling follows the pattern used in Add.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("UpdateBldgInspAssgnGrp");
                    }
                    else
                    {
                        result += RollBackTransaction("UpdateBldgInspAssgnGrp");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("UpdateBldgInspAssgnGrp");
                    // Error 2032 marks an exception during the update.
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the current assignment group from the database within a single transaction.
        /// </summary>
        /// <returns>A <see cref="Result"/> object containing the results of the Delete operation.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("DeleteBldgInspAssgnGrp");
            if (result.IsSuccess)
            {
                try
                {
                    // DeleteInternal runs inside the transaction, with the same commit and
                    // rollback handling.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeleteBldgInspAssgnGrp");
                    }
                    else
                    {
                        result += RollBackTransaction("DeleteBldgInspAssgnGrp");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("DeleteBldgInspAssgnGrp");
                    // Error 2033 marks an exception during the delete.
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion
	}
}
