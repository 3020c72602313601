/*
 * Looks up fee groups by application type and wraps the inherited add, update and delete
 * operations in named transactions. GetFeeGroupsByApplicationType joins fee groups to fee types,
 * keeps groups whose effective and expiry dates bracket the current server time or are null, and
 * runs the query through the user's default provider. Add, Update and Delete share one pattern:
 * begin a transaction, run the matching internal method, then commit on success or roll back on
 * failure or exception.
 */
namespace Welririx.CDR.Building
{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core;

	[Serializable]
	public class FeeGroup : Welririx.CDR.Building.FeeGroupBase, IFeeGroup
	{
		#region Construction and Termination
		public FeeGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		public FeeGroup() : base()
		{
		}
		#endregion Construction and Termination

		/// <summary>
		/// This is a method to get all fee groups assigned to a certain ApplicationType
		/// and return a dataset of the result.
		/// </summary>
		/// <param name="dsRet">the dataset to return</param>
		/// <param name="sApplicationTypeKey">the portal application type for which to 
		/// get the fee groups</param>
		/// <returns>Welririx.Core.Result</returns>
		public Welririx.Core.Result GetFeeGroupsByApplicationType(out DataSet dsRet
			, string sApplicationTypeKey)
		{
			Welririx.Core.Result  oResult = Welririx.Core.Result.Success;
			dsRet = null;

			string strSQL;
			DataSet oDS = null;

			// DISTINCT is needed because the join yields one row per matching fee type, so a group
			// used by several fee types would otherwise repeat.
			strSQL = "SELECT DISTINCT BFG.CODE, BFG.DESCRIPT";
			strSQL = strSQL+" FROM CDR_Building.BLDGFEEGROUP BFG,";
			strSQL = strSQL+" CDR_Building.BLDGFEETYPE T";
			strSQL = strSQL+" WHERE (BFG.EFFDATE < GETDATE()";
			strSQL = strSQL+" OR BFG.EFFDATE IS NULL)";
			strSQL = strSQL+" AND (BFG.EXPDATE > GETDATE()";
			strSQL = strSQL+" OR BFG.EXPDATE IS NULL)";
			strSQL = strSQL+" AND BFG.CODE = T.FEEGROUP";
			// A null key becomes an empty string, and single quotes are doubled so the value stays
			// inside the SQL literal; for example, O'Neil becomes O''Neil.
			strSQL = strSQL+" AND T.APBLDGDEFNKEY = '" + (sApplicationTypeKey ?? string.Empty).Replace("'", "''") + "'";
			strSQL = strSQL+" ORDER BY BFG.CODE";

			oResult = Welririx.Core.DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider
				,strSQL
				,null
				,ref oDS);

			// On failure dsRet keeps the null set at the start, and the caller sees the error
			// through the returned result.
			if(oResult.IsSuccess)
				dsRet = oDS;

			return (oResult);
		}//GetFeeGroupsByApplicationType

		public override Welririx.Core.Result Add()
		{
			Result oResult = Result.Success;

			// The same name is passed to begin, commit and rollback so the three calls refer to
			// one transaction.
			oResult = BeginTransaction("A_1037_3442");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("A_1037_3442");
					}
					else
					{
						// Using += keeps the failure from AddInternal and appends the rollback
						// outcome to it.
						oResult += this.RollBackTransaction("A_1037_3442");
					}
				}
				catch ( Exception objEx )
				{
					oResult += this.RollBackTransaction("A_1037_3442");
					// The exception is rolled back and wrapped with code 2031; Update and Delete
					// use 2032 and 2033.
					oResult += new Result( 2031, Welririx.Core.ResultSeverity.CompoundError, objEx );
				}
			}


			return oResult;
		}

		public override Welririx.Core.Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1037_3442");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1037_3442");
					}
					else
					{
						oResult += this.RollBackTransaction("U_1037_3442");
					}
				}
				catch ( Exception objEx )
				{
					oResult += this.RollBackTransaction("U_1037_3442");
					oResult += new Result( 2032, Welririx.Core.ResultSeverity.CompoundError, objEx );
				}
			}

			return oResult;
		}

		public override Welririx.Core.Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1037_3442");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("D_1037_3442");
					}
					else
					{
						oResult += this.RollBackTransaction("D_1037_3442");
					}
				}
				catch ( Exception objEx )
				{
					oResult += this.RollBackTransaction("D_1037_3442");
					oResult += new Result( 2033, Welririx.Core.ResultSeverity.CompoundError, objEx );
				}
			}


			return oResult;
		}


	}
	
}
