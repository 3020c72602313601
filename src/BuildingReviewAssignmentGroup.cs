using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class BuildingReviewAssignmentGroup : BuildingReviewAssignmentGroupBase, IBuildingReviewAssignmentGroup
	{

		#region Constructors

		/// <summary>
		/// Used in .Net serialization.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public BuildingReviewAssignmentGroup(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public BuildingReviewAssignmentGroup() : base() { }

		#endregion
		#region LoadValidAssignmentGroups
		/// <summary>
		///  Retrieve the list of Active Assignment groups based on criteria
		/// </summary>
		public DataSetPager LoadValidAssignmentGroups()
		{
			DataSetPager pager = null;
			try
			{
				DBOperativeCollection dbOperativeCollection = new DBOperativeCollection();
				dbOperativeCollection.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignmentGroup"));
				DateTime today = ServerApplication.GetDateNow();

				// effective date <= today OR effective date IS NULL
				DBOperativeCollection where = new DBOperativeCollection();
				DBOperativeCollection effectiveCriteria = new DBOperativeCollection();
				effectiveCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignmentGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
				effectiveCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignmentGroup.EffectiveDate", ComparisonOperator.LessThanOrEqualTo, today));
				where.Add(new IDOpNestCollection(effectiveCriteria, Concatinator.OR, Concatinator.AND));

				// expire date >= today OR expire date IS NULL
				DBOperativeCollection expireCriteria = new DBOperativeCollection();
				expireCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignmentGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
				expireCriteria.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignmentGroup.ExpireDate", ComparisonOperator.GreaterThanOrEqualTo, today));
				where.Add(new IDOpNestCollection(expireCriteria, Concatinator.OR, Concatinator.AND));

				// The pager is passed by ref and filled by the select; it stays null if the select
				// does not assign it.
				DataSrc.Select_AsSingleTable(dbOperativeCollection, where, null, ref pager);
				return pager;
			}
			catch (Exception ex)
			{
				// The error Result is created but not returned; callers see only null, the same
				// value they get when nothing is found.
				new Result(3994999L, ResultSeverity.Error, ex.Message, ex);
				return null;
			}
		}
		#endregion
		#region CheckAssignmentGroupExist
		/// <summary>
		///  Check whether the Assignment Group exists or not.
		/// </summary>
		public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
		{
			Result result = Result.Success;
			bRecordFound = false;
			try
			{
				IBuildingReviewAssignmentGroupCollection itemColl = (IBuildingReviewAssignmentGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingReviewAssignmentGroupCollection", null, this.UserInfo);
				if (itemColl != null)
				{
					result = itemColl.LoadAssignmentGroupCollection();
					// A NoDataFound result still counts as success, so it is excluded here and
					// bRecordFound stays false when no groups are loaded.
					if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
					{
						foreach (IBuildingReviewAssignmentGroup item in itemColl)
						{
							// The name match ignores case by lowering both sides, so "Plans" and
							// "PLANS" count as the same group; the first match stops the scan.
							if ((sAssignmentGroup.ToLower()).CompareTo(item.AssignmentGroup.ToLower()) == 0)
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
				// The error is added to the load result rather than replacing it, and bRecordFound
				// keeps whatever value it had when the exception was thrown.
				result += new Result(3994997L, ResultSeverity.Error, ex.Message, ex);
			}
			return result;
		}
		#endregion
		#region Add
		/// <summary>
		/// Using this method you can add an new instance in this component to the database.
		/// </summary>
		/// <returns>Result, Success if successful, Error if not.</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// Begin, commit and rollback must all use the same transaction name; if the begin
			// fails, nothing is written and its result is returned.
			result = this.BeginTransaction("AddBldgRevAssgnGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("AddBldgRevAssgnGrp");
					}
					else
					{
						// When AddInternal fails, its own result is kept and the rollback result
						// is added to it, so the caller sees both.
						result += this.RollBackTransaction("AddBldgRevAssgnGrp");
					}

				}
				catch (Exception ex)
				{
					// The rollback runs before the error result is added, so the transaction is
					// closed even when AddInternal throws.
					result += this.RollBackTransaction("AddBldgRevAssgnGrp");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion

		#region Update
		/// <summary>
		/// Using this method you can update instance in this component to the database.
		/// </summary>
		/// <returns>Result, Success if successful, Error if not.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			// Same transaction pattern as Add, with its own transaction name and error code.
			result = this.BeginTransaction("UpdateBldgRevAssgnGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("UpdateBldgRevAssgnGrp");
					}
					else
					{
						result += this.RollBackTransaction("UpdateBldgRevAssgnGrp");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("UpdateBldgRevAssgnGrp");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Using this method you can delete the instance of this component as a row in the database.
		/// </summary>
		/// <returns>Result, Success if successful, Error if not.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Same transaction pattern as Add, with its own transaction name and error code.
			result = this.BeginTransaction("DeleteBldgRevAssgnGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteBldgRevAssgnGrp");
					}
					else
					{
						result += this.RollBackTransaction("DeleteBldgRevAssgnGrp");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("DeleteBldgRevAssgnGrp");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion
	}

}
