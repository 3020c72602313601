using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	/// <summary>
    /// The ConditionType class is used for managing a single condition type.  It inherits from ConditionTypeBase.
	/// </summary>
	/// <remarks>
    /// This file can be used to add additional fields to the component. This class is unlocked for modification.
	/// </remarks>
	[Serializable]
	public class ConditionType : ConditionTypeBase, IConditionType
	{
		/// <summary>
		/// Serialization constructor. 
		/// </summary>
		public ConditionType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for the ConditionType class.
		/// </summary>
		public ConditionType() : base()
		{
		}

		/// <summary>
		/// Reads the Condition Types defined in the CDR_Building..BLDGCONDTYPE table based upon the query parameters and returns a dataset.
		/// </summary>
		/// <param name="dsRet">The dataset returned.</param>
		/// <param name="sCondType">The Condition Type used as query criteria.</param>
		/// <param name="ProcessStateKey">The Process State Key used as query criteria.</param>
		/// <returns>The result of the action.</returns>
		public Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey)
		{
			Result result = Result.Success;
			dsRet = null;

			/* Start building the main SQL query. */
			string strSQL = "SELECT DISTINCT C.CONDTYPE, C.EFFDATE, C.EXPDATE, C.DESCRIPT, C.APBLDGCONDTYPEKEY";
			strSQL += " FROM CDR_Building.BLDGCONDTYPE C";
			// A type is active only when today falls strictly between its effective and expiration
			// dates; a null date on either side leaves that side open.
			strSQL += " WHERE (C.EFFDATE < GETDATE()";
			strSQL += " OR C.EFFDATE IS NULL)";
			strSQL += " AND (C.EXPDATE > GETDATE()";
			strSQL += " OR C.EXPDATE IS NULL)";
			// A blank or single-space code means no code filter. The match is a suffix match: a
			// leading '%' only, so "ABC" also matches "XABC" but not "ABCX". Quotes are doubled so
			// the value stays inside the SQL literal.
			if (sCondType.Length > 0 && sCondType.CompareTo(" ") != 0)
			{
				strSQL += " AND C.CONDTYPE LIKE '%" + sCondType.Replace("'", "''") + "'";
			}
			// Process state keys of 1 or less, zero included, add no process state filter, so all
			// active types are listed.
			if (ProcessStateKey > 1)
			{
				strSQL += " AND C.APBLDGPROCESSSTATEKEY = " + ProcessStateKey.ToString();
			}
			strSQL += " ORDER BY C.CONDTYPE";

			DataSet oDs = null;
			result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, null, ref oDs);
			if (result.IsSuccess)
			{
				dsRet = oDs;
			}
			return (result);
		}

		/// <summary>
		/// Customized method to check on the validity of the condition type.
		/// </summary>
		public Result ValidateConditionType()
		{
			Result result = Result.Success;

			/* Set up the needed fields to be returned */
			DBOperativeCollection orFieldCollection = new DBOperativeCollection();
			orFieldCollection.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.ConditionTypeKey"));
			/* Setup the where statements. */
			DBOperativeCollection orWhereAndCollection = new DBOperativeCollection();
			/* ApplicationType */
			if (ApplicationType.ApplicationTypeKey > 1)
			{
				// Application type keys of 1 or less add no application type filter, so the lookup
				// spans every application type.
				orWhereAndCollection.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.ApplicationType", ComparisonOperator.EqualTo, ApplicationType.ApplicationTypeKey));
			}
			/* Code */
			if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
			{
				orWhereAndCollection.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.Code", ComparisonOperator.EqualTo, Code));
			}
			/* Effective date */
			DBOperativeCollection orWhereOrCollection1 = new DBOperativeCollection();
			// These two terms are joined with OR and nested, so a null effective date or one on or
			// before now counts as active. This is inclusive, unlike the strict comparison in the
			// SQL methods.
			orWhereOrCollection1.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.EffectiveDate", ComparisonOperator.Is, "null"));
			orWhereOrCollection1.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			orWhereAndCollection.Add(new IDOpNestCollection(orWhereOrCollection1, Concatinator.Or, Concatinator.None));
			/* Expiration date */
			DBOperativeCollection orWhereOrCollection2 = new DBOperativeCollection();
			orWhereOrCollection2.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.ExpireDate", ComparisonOperator.Is, "null"));
			orWhereOrCollection2.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
			orWhereAndCollection.Add(new IDOpNestCollection(orWhereOrCollection2, Concatinator.Or, Concatinator.None));
			/* Set up the order by statements. */
			DBOperativeCollection orOrderByCollection = new DBOperativeCollection();
			orOrderByCollection.Add(new IDOperativeByCommonID("CDR.Building", "ConditionType.ConditionTypeKey"));
			/* Set up the pager. */
			DataSource oDs = new DataSource();
			DataSetPager oDsP = null;
			/* Set up the schema. */
			SchemaLoader schLoad = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema dbs = null;
			result = schLoad.GenerateSchemaByCommonID("CDR.Building", "ConditionType", ref dbs);
			/* Initialize the datasource. */
			if (result.IsSuccess)
			{
				result = oDs.Init(dbs, this.UserInfo.UsersDefaultProvider);
			}

			if (result.IsSuccess)
			{
				result = oDs.Select_AsSingleTable(orFieldCollection, orWhereAndCollection, orOrderByCollection, ref oDsP);
			}

			/* Retrieve the first record from the results. */
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				// Only the first row with a non-null key is used; the rows are ordered by key, so
				// this is the lowest matching key. When nothing is found, ConditionTypeKey keeps
				// its previous value.
				foreach (DataRow row in oDsP.Tables[0].Rows)
				{
					if (row[0] != DBNull.Value)
					{
						ConditionTypeKey = base.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return (result);
		}

		/// <summary>
		/// Customized method to check on the validity of the condition type.
		/// </summary>
		/// <param name="nProcessStateKey">The ProcessStateKey.</param>
		public Result ValidateConditionType(int nProcessStateKey)
		{
			Result result = Result.Success;

			/* Start building the main SQL query. */
			string strSQL = "SELECT DISTINCT C.APBLDGCONDTYPEKEY";
			strSQL += " FROM CDR_Building.BLDGCONDTYPE C";
			strSQL += " WHERE (C.EFFDATE < GETDATE()";
			strSQL += " OR C.EFFDATE IS NULL)";
			strSQL += " AND (C.EXPDATE > GETDATE()";
			strSQL += " OR C.EXPDATE IS NULL)";
			// Code is read with a null check here, as in the parameterless overload.
			if (this.Code != null && this.Code.Length > 0 && this.Code.CompareTo(" ") != 0)
			{
				// Code is upper-cased before the exact match, so the lookup finds a stored
				// upper-case code whatever case was entered.
				strSQL += " AND C.CONDTYPE = '" + this.Code.ToUpper().Replace("'", "''") + "'";
			}
			if (nProcessStateKey > 1)
			{
				strSQL += " AND C.APBLDGPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			}
			strSQL += " ORDER BY C.APBLDGCONDTYPEKEY";

			DataSet oDs = null;
			result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, null, ref oDs);
			/* Retrieve the first record from the results. */
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				// The lowest active key for the code wins; with no rows, ConditionTypeKey is left
				// unchanged.
				foreach (DataRow odr in oDs.Tables[0].Rows)
				{
					if (odr[0] != DBNull.Value)
					{
						ConditionTypeKey = base.GetProvider().GetInt(odr[0]);
						break;
					}
				}
			}

			return (result);
		}

		/// <summary>
		/// Customized method to check on the Add that the condition type does not already exist.
		/// </summary>
		protected override Result CheckBeforeAdd()
		{
			Result result = Result.Success;

			result = base.CheckBeforeAdd();
			if (result.IsSuccess)
			{
				IConditionTypeCollection ctc = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ConditionTypeCollection", null, this.UserInfo);
				if (ctc != null)
				{
					// Only types under the same application type are compared, so the same code
					// and description may exist under another application type.
					ctc.ApplicationType = this.ApplicationType.ApplicationTypeKey;
					ctc.Load();
					if (ctc.Count > 0)
					{
						foreach (IConditionType ct in ctc)
						{
							// A duplicate needs both code and description to match exactly, case
							// included. The same code with a different description is allowed.
							if (ct.Code == this.Code && ct.Description == this.Description)
							{
								result = new Result(2967998L, ResultSeverity.Error, "Condition Type/Description already exists.");
								break;
							}
						}
					}
				}
			}

			return (result);
		}

		/// <summary>
		/// Customized method to check on the Update that the condition type does not already exist.
		/// </summary>
		protected override Result CheckBeforeUpdate()
		{
			Result result = Result.Success;

			result = base.CheckBeforeUpdate();
			if (result.IsSuccess)
			{
				IConditionTypeCollection ctc = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ConditionTypeCollection", null, this.UserInfo);
				if (ctc != null)
				{
					ctc.ApplicationType = this.ApplicationType.ApplicationTypeKey;
					ctc.Load();
					foreach (IConditionType ct in ctc)
					{
						// The record being updated is skipped by key, so saving it unchanged does
						// not count as a duplicate of itself.
						if (ct.ConditionTypeKey != this.ConditionTypeKey && ct.Code == this.Code && ct.Description == this.Description)
						{
							result = new Result(2967998L, ResultSeverity.Error, "Condition Type/Description already exists.");
							break;
						}
					}
				}
			}

			return (result);
		}

		/// <summary>
		/// Customized Add method that performs the add within a transaction.
		/// </summary>
		/// <returns>The result of the action.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The transaction name must be the same at begin, commit and rollback so the right
			// transaction is closed.
			result = BeginTransaction("A_1037_2967");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1037_2967");
					}
					else
					{
						// On failure the rollback result is added to the failing result, so the
						// original error is kept.
						result += RollBackTransaction("A_1037_2967");
					}
				}
				catch (Exception e)
				{
					// An exception rolls back and then adds a severe result carrying the
					// exception, so callers get a Result instead of a throw.
					result += RollBackTransaction("A_1037_2967");
					result += new Result(2031, ResultSeverity.Severe, e);
				}
			}

			return (result);
		}

		/// <summary>
		/// Customized Update method that performs the update within a transaction.
		/// </summary>
		/// <returns>The result of the action.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			// The same begin/commit/rollback pattern as Add, under its own transaction name.
			result = BeginTransaction("U_1037_2967");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1037_2967");
					}
					else
					{
						result += RollBackTransaction("U_1037_2967");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1037_2967");
					result += new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return (result);
		}

		/// <summary>
		/// Customized Delete method that performs the delete within a transaction.
		/// </summary>
		/// <returns>The result of the action.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			// The same begin/commit/rollback pattern as Add, under its own transaction name.
			result = BeginTransaction("D_1037_2967");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_2967");
					}
					else
					{
						result += RollBackTransaction("D_1037_2967");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1037_2967");
					result += new Result(2033, ResultSeverity.Severe, e);
				}
			}

			return (result);
		}
	}
}
