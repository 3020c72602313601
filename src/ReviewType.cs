using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    /// <summary>   The REVIEWTYPE component is used for defining building application review types.
    /// </summary>
	[Serializable]
	public class ReviewType : ReviewTypeBase, IReviewType
	{
		#region Constructors


		/// <summary>   Constructor used by the SerializationInfo class when deserializing the object.   </summary>
		///
		/// <param name="info">     The SerializationInfo for the component.    </param>
		/// <param name="context">  The StreamingContext for the component. </param>
		public ReviewType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>   Constructor used to create a new component.
		///             </summary>
        public ReviewType()
			: base()
		{
		}
		#endregion
		#region Custom Methods
        #region Methods to support front end

        #region GetDistinctReviewTypes
        /// <summary>   Overloaded method to get the distinct result set of review types for list of values.
        ///             </summary>
        ///
		/// <param name="dsRet">        The data set returned.  </param>
		/// <param name="sReviewType">  Review Type filter. </param>
		/// <param name="ProcessStateKey">  Process State filter. </param>
		///
        /// <returns>   A Result.  </returns>
		public Result GetDistinctReviewTypes(out DataSet dsRet,
			string sReviewType, int ProcessStateKey)
		{
			Result result = Result.Success;
			dsRet = null;

			string sql = "SELECT DISTINCT R.REVIEWTYPE, R.EFFDATE, R.EXPDATE, R.DESCRIPT, R.APBLDGREVIEWTYPEKEY";
			sql += " FROM " + "CDR_Building" + ".BLDGREVIEWTYPE R";
			// Only currently active rows are listed. Note that EFFDATE must be strictly before now
			// here, while the other ValidateReviewType overload accepts an effective date equal to
			// now.
			sql += " WHERE (R.EFFDATE < GETDATE()";
			sql += " OR R.EFFDATE IS NULL)";
			sql += " AND (R.EXPDATE > GETDATE()";
			sql += " OR R.EXPDATE IS NULL)";

			// The filter is matched as a suffix: the LIKE pattern has a leading % only. A single
			// space is treated as no filter. Quotes are doubled because the value is concatenated
			// into the SQL text. sReviewType must not be null, since Length is read without a
			// check.
			if (sReviewType.Length > 0 &&
				sReviewType.CompareTo(" ") != 0)
				sql += " AND R.REVIEWTYPE LIKE '%" + sReviewType.Replace("'", "''") + "'";
			// Keys of 1 or less mean "no process state filter".
			if (ProcessStateKey > 1)
				sql += " AND R.APBLDGPROCESSSTATEKEY = " + ProcessStateKey.ToString();

			sql += " ORDER BY R.REVIEWTYPE";
			DataSet dsTemp = null;
			result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, ref dsTemp);
			if (result.IsSuccess)
				dsRet = dsTemp;
			return result;
		}
		#endregion

		#region ValidateReviewType
		/// <summary> Method to load and validate review type by review type code.</summary>
		/// <returns> A Result.  </returns>
		public Result ValidateReviewType()
		{
			Result Result = Result.Success;
			
			// return field
			//
			DBOperativeCollection retFields = new DBOperativeCollection();
			retFields.Add(new IDOperativeByCommonID("CDR.Building", "ReviewType.ReviewTypeKey"));

			// where clause
			//
			DBOperativeCollection where = new DBOperativeCollection();
			// Application type keys of 1 or less add no condition, so the lookup spans all
			// application types.
			if (ApplicationType.ApplicationTypeKey > 1)
				where.Add(new IDOperativeByCommonID("CDR.Building", "ReviewType.ApplicationType", ComparisonOperator.EqualTo,ApplicationType.ApplicationTypeKey));
			// Null, empty and single-space values are ignored, so with neither a Code nor a
			// Description the lookup can match any active review type.
			if (Code != null &&
				Code.Length > 0 &&
				Code.CompareTo(" ") != 0)
				where.Add(new IDOperativeByCommonID("CDR.Building", "ReviewType.Code", ComparisonOperator.EqualTo, Code));
			if (Description != null &&
				Description.Length > 0 &&
				Description.CompareTo(" ") != 0)
				where.Add(new IDOperativeByCommonID("CDR.Building", "ReviewType.Description", ComparisonOperator.EqualTo, Description));

			// effective date <= today OR effective date IS NULL
			//
			DBOperativeCollection effectiveCriteria = new DBOperativeCollection();
			effectiveCriteria.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Building", "ReviewType.EffectiveDate", Welririx.Core.Data.ComparisonOperator.IsNull, "null"));
			effectiveCriteria.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Building", "ReviewType.EffectiveDate", Welririx.Core.Data.ComparisonOperator.LessThanOrEqualTo, ServerApplication.GetDateNow()));
			where.Add(new Welririx.Core.Data.IDOpNestCollection(effectiveCriteria, Concatinator.OR, Concatinator.AND));

			// expire date > today OR expire date IS NULL
			//
			DBOperativeCollection expireCriteria = new DBOperativeCollection();
			expireCriteria.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Building", "ReviewType.ExpireDate", Welririx.Core.Data.ComparisonOperator.IsNull, "null"));
			expireCriteria.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Building", "ReviewType.ExpireDate", Welririx.Core.Data.ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
			where.Add(new Welririx.Core.Data.IDOpNestCollection(expireCriteria, Concatinator.OR, Concatinator.AND));

			// order by field
			//
			DBOperativeCollection orderbyFields = new DBOperativeCollection();
			orderbyFields.Add(new IDOperativeByCommonID("CDR.Building", "ReviewType.ReviewTypeKey"));

			// datasource
			//
			DataSource ds = new DataSource();
			DataSetPager pager = null;

			// schema
			//
			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema sc =  null;
			Result = loader.GenerateSchemaByCommonID("CDR.Building","ReviewType",ref sc);
			if (Result.IsSuccess)
				Result = ds.Init(sc, UserInfo.UsersDefaultProvider);

			// execute
			//
			if (Result.IsSuccess)
				Result = ds.Select_AsSingleTable(retFields, where, orderbyFields, ref pager);
			// ReviewTypeKey is set from the first non-null key in key order. When no row is found
			// it keeps its previous value, so a caller must check the result rather than the key.
			if (Result.IsSuccess && !Result.IsNoDataFound)
			{	
				// pager is only filled by Select_AsSingleTable; this loop relies on a successful,
				// non-empty result having set it.
				foreach (System.Data.DataRow r in pager.Tables[0].Rows)
				{
					if (r[0] != System.DBNull.Value)
					{
						ReviewTypeKey = GetProvider().GetInt(r[0]);
						break;
					}
				}
			}

			return Result;
		}
		#endregion

		#region ValidateReviewType
		/// <summary> Method to load and validate review type by review type code.</summary>
		/// <returns> A Result.  </returns>
		public Result ValidateReviewType(int nProcessStateKey)
		{
			Result Result = Result.Success;
			string sql;
			DataSet myDst = null;

			sql = "SELECT DISTINCT R.APBLDGREVIEWTYPEKEY";
			sql += " FROM " + "CDR_Building" + ".BLDGREVIEWTYPE R";
			sql += " WHERE (R.EFFDATE < GETDATE()";
			sql += " OR R.EFFDATE IS NULL)";
			sql += " AND (R.EXPDATE > GETDATE()";
			sql += " OR R.EXPDATE IS NULL)";

			// The code is upper-cased before the comparison, so lookups by this overload depend on
			// the stored REVIEWTYPE values being upper case.
			if (Code != null &&
				Code.Length > 0 &&
				Code.CompareTo(" ") != 0)
				sql += " AND R.REVIEWTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
			// Process state keys of 1 or less add no condition.
			if (nProcessStateKey > 1)
				sql += " AND R.APBLDGPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			sql += " ORDER BY R.APBLDGREVIEWTYPEKEY";

			Result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, ref myDst);

			// The first non-null key in ascending order wins. When nothing matches, ReviewTypeKey
			// is left unchanged.
			if (Result.IsSuccess && !Result.IsNoDataFound)
            {
				foreach(System.Data.DataRow r in myDst.Tables[0].Rows)
				{
					if (r[0] != System.DBNull.Value)
					{
						ReviewTypeKey = GetProvider().GetInt(r[0]);
						break;
					}
				}
			}

			return Result;
		}
		#endregion

        #endregion

		/// <summary> Check collection constraints against other collections and return string for presentation.
		/// </summary>
		/// <returns>A string representing objects in other collections referencing this collection</returns>
		public string CheckCollectionConstraints()
		{
			// Each check runs only while every earlier load succeeded, so a failed load stops the
			// later checks. The string is then built from the names found so far only if the
			// result is still a success; otherwise it carries a message saying the references
			// could not be checked.
			Result result = Result.Success;
			ArrayList itemList = new ArrayList();
			string itemString = "";

			///////////////////////////////////////////////////
			// check Assignments
			//
			if (result.IsSuccess)
			{
				IBuildingReviewAssignmentCollection assignmentCollection = (IBuildingReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingReviewAssignmentCollection", null, this.UserInfo);
				// A component that could not be created is skipped, so that kind of reference is
				// not counted.
				if (assignmentCollection != null)
				{
					assignmentCollection.ReviewType = this.ReviewTypeKey;
					result = assignmentCollection.Load();
					if (result.IsSuccess && assignmentCollection.Count > 0)
						itemList.Add("Assignments");
				}
			}

			///////////////////////////////////////////////////
			// check Fee Types
			//
			if (result.IsSuccess)
			{
				IFeeReviewTypeLinkCollection feeReviewTypeLinkCollection = (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Building.FeeReviewTypeLinkCollection", null, this.UserInfo);
				if (feeReviewTypeLinkCollection != null)
				{
					feeReviewTypeLinkCollection.ReviewType = ReviewTypeKey;
					result = feeReviewTypeLinkCollection.Load();
					if (result.IsSuccess && feeReviewTypeLinkCollection.Count > 0)
						itemList.Add("fee types");
				}
			}

			///////////////////////////////////////////////////
			// check Status Checks
			//
			if (result.IsSuccess)
			{
				IProcessStateReviewStatusCheckCollection processStateReviewStatusCheckCollection = (IProcessStateReviewStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateReviewStatusCheckCollection", null, this.UserInfo);
                if (processStateReviewStatusCheckCollection != null)
				{
                    processStateReviewStatusCheckCollection.ReviewType = this.ReviewTypeKey;
					result = processStateReviewStatusCheckCollection.Load();
					if (result.IsSuccess && processStateReviewStatusCheckCollection.Count > 0)
						itemList.Add("status checks");
				}
			}

			///////////////////////////////////////////////////
			// check Code Violations
			//
			if (result.IsSuccess)
			{
				IReviewTypeCodeViolationGroupCollection reviewTypeCodeViolationGroupCollection = (IReviewTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ReviewTypeCodeViolationGroupCollection", null, this.UserInfo);
				if (reviewTypeCodeViolationGroupCollection != null)
				{
					reviewTypeCodeViolationGroupCollection.ReviewType = this.ReviewTypeKey;
					result = reviewTypeCodeViolationGroupCollection.Load();
					if (result.IsSuccess && reviewTypeCodeViolationGroupCollection.Count > 0)
						itemList.Add("code violations");
				}
			}

			// Returns an empty string when no collection references this review type, and a
			// message when a load failed; callers treat a non-empty string as the reason to
			// refuse deletion.
			if (!result.IsSuccess)
			{
				itemString = "Unable to delete Review Type. Associated records could not be checked.";
			}
			else if (itemList.Count > 0)
			{
				// The message joins names as a list: one gives "A.", two give "A and B.", three or
				// more give "A, B, ... and D." with commas between all but the last pair. For
				// example, Assignments, fee types and status checks yield "Review Assignments, fee
				// types and status checks."
				itemString = "Unable to delete Review Type. Must first delete associated Review " + itemList[0].ToString();
				if (itemList.Count > 2)
				{
					itemString += ", ";
					for (int i = 1; i < itemList.Count - 1; ++i)
					{
						itemString += itemList[i].ToString() + ", ";
					}
				}

				if (itemList.Count > 1)
				{
					itemString += " and " + itemList[itemList.Count - 1].ToString();
				}

				itemString += ".";
			}

			return itemString;
		}

        /// <summary>   Inserts this component.
        ///             </summary>
        /// <returns>   A Result.  </returns>
        public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name has to be passed to Begin, Commit and RollBack so that
			// they pair up.
			result = BeginTransaction("A_1037_2950");
			if (result.IsSuccess)
			{
				try
				{
					// A failed insert is rolled back, and the rollback result is appended so the
					// original failure is kept. An exception is also rolled back and then reported
					// as result 2031 with Warning severity.
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1037_2950");
					else
						result += RollBackTransaction("A_1037_2950");
				}
				catch(Exception eUnhandled)
				{
					result += RollBackTransaction("A_1037_2950");
					result += new Result(2031L, ResultSeverity.Warning, eUnhandled);
				}
			}
			return result;
		}

		/// <summary>    Update   this component.
		///              </summary>
		/// <returns>    A Result.  </returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1037_2950");
			if (result.IsSuccess)
			{
				try
				{
					// Same pattern as Add: a failure or an exception rolls back, and an exception
					// is reported as 2032.
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1037_2950");
					else
						result += RollBackTransaction("U_1037_2950");
				}
				catch(Exception eUnhandled)
				{
					result += RollBackTransaction("U_1037_2950");
					result += new Result(2032L, ResultSeverity.Warning, eUnhandled);
				}
			}
			return result;
		}

		/// <summary> Delete   this component.
		///           </summary>
		/// <returns> A Result.  </returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1037_2950");
			if (result.IsSuccess)
			{
				try
				{					
					// Deletion does not call CheckCollectionConstraints itself, so callers run
					// that check first. A failure or an exception rolls back, and an exception is
					// reported as 2033.
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1037_2950");
					else
						result += RollBackTransaction("D_1037_2950");
				}
				catch(Exception eUnhandled)
				{
					result += RollBackTransaction("D_1037_2950");
					result += new Result(2033L, ResultSeverity.Warning, eUnhandled);
				}
			}
			return result;
		}
		#endregion
	}
}
