/*
 * Saves, updates and deletes one building application detail record, with each operation run
 * inside its own named transaction. Add and Update call the base insert or update routine. If that
 * succeeds, they add a log entry recording the current user and server time, then commit or roll
 * back depending on the combined result. Delete first removes any page-extension child record tied
 * to the detail type's class name, then every log entry for this detail, then the detail itself.
 * The obsolete methods simply delegate to Add, Update and Delete.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	#region ApplicationDetail Component

	[Serializable]
	public class ApplicationDetail : ApplicationDetailBase, IApplicationDetail
	{
		/// <summary>
		/// Deserialization constructor, which hands all state restoration to the base class.
		/// </summary>
		public ApplicationDetail (SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		public ApplicationDetail()
		{
		}

		
		#region CE 2.0 Local Language Support
		
		public string LogLabel 
		{ 		
			// The label is a fixed string.
			get { return "Log"; }
			// Assignments are discarded, so the label never changes.
			set { return; }
		}
		
		#endregion
        
        /// <summary>
        /// Adds this Building Application Detail (ApplicationDetail) to the Database
        /// </summary>
        /// <returns>Success or information on why the transaction failed</returns>
        public override Result Add() 
        {
            Result oResult = Result.Success;
            // Begin, commit and rollback must all use the same transaction name. If Begin fails,
            // its result is returned as is and nothing is written.
            oResult = BeginTransaction("A_1037_3778");
            
            if ( oResult.IsSuccess )
            {
                try
                {
                    // The log entry is created only after the insert succeeds, so it can point at
                    // this detail's key.
                    oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						IApplicationDetailLog oLog = (IApplicationDetailLog)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailLog", null, UserInfo);
						
						oLog.ApplicationDetail.ApplicationDetailKey = this.ApplicationDetailKey;
                        oLog.DetailLastModifiedBy = UserInfo.UserName;
                        oLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						
						// The += merges the log's result into the add result, so a failed log
						// write makes IsSuccess false and rolls back the insert as well.
						oResult += oLog.Add();

					}
                    // On success the commit result replaces the combined result. On failure the
                    // rollback result is appended, so the original failure details are kept.
                    if ( oResult.IsSuccess )
                        oResult = CommitTransaction("A_1037_3778");
                    else
                        oResult += RollBackTransaction("A_1037_3778");
                }
                catch( Exception ex )
                {
                    // Exceptions are caught and not rethrown. The transaction is rolled back, and
                    // critical result 2031 carries the exception back to the caller.
                    oResult += RollBackTransaction("A_1037_3778");
                    oResult += new Result(2031, ResultSeverity.Critical, ex);
                }
            }
            return oResult;
        }

        
        /// <summary>
        /// Updates this Building Application Detail (ApplicationDetail) in the Database
        /// </summary>
        /// <returns>Success or information on why the transaction failed</returns>
        public override Result Update() 
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("U_1037_3778");
            
            if ( oResult.IsSuccess )
            {
                try
                {
                    // Follows the same flow as Add, but with its own transaction name and
                    // exception code 2032.
                    oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						IApplicationDetailLog oLog = (IApplicationDetailLog)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailLog", null, UserInfo);
						
						oLog.ApplicationDetail.ApplicationDetailKey = this.ApplicationDetailKey;
                        oLog.DetailLastModifiedBy = UserInfo.UserName;
                        oLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						
						oResult += oLog.Add();

					}
                    if ( oResult.IsSuccess )
                        oResult = CommitTransaction("U_1037_3778");
                    else
                        oResult += RollBackTransaction("U_1037_3778");
                }
                catch( Exception ex )
                {
                    oResult += RollBackTransaction("U_1037_3778");
                    oResult += new Result(2032, ResultSeverity.Critical, ex);
                }
            }
            return oResult;
        }

        
        /// <summary>
        /// Delete this Building Application Detail (ApplicationDetail) from the Database
        /// </summary>
        /// <returns>Success or information on why the transaction failed</returns>
        public override Result Delete() 
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("D_1037_3778");

            if ( oResult.IsSuccess )
            {
                try
                {
					// get DL extension, and delete this extension before deleting the Detail
					ArrayList oClsNameList = new ArrayList();
					AgencyPageExtensionColl oPageExtList = null;
					IEnhancedComponent oLockDetail = null;

					// A detail type with an empty class name skips the extension lookup, so
					// oResult stays Success and deletion moves straight on to the logs.
					if (this.ApplicationDetailType.ClassName.Length > 0)
					{
						oClsNameList.Add(this.ApplicationDetailType.ClassName);
					}
					if (oClsNameList.Count > 0)
					{
						// This result replaces oResult, so a failed lookup stops the log and
						// detail deletes and leads to rollback.
						oResult = ServerApplication.GetPageExtensionCollection(oClsNameList, ref oPageExtList);
						// Only the first extension entry is used, and only when it names a child
						// moniker to create.
						if (oPageExtList != null && oPageExtList.List.Count > 0 && oPageExtList[0].ChildMoniker.Length > 0)
						{
							oLockDetail = (IEnhancedComponent)ServerApplication.NewComponent(oPageExtList[0].ChildMoniker, null, UserInfo);
							if (oLockDetail != null)
							{
								oLockDetail.ChildProperty = oPageExtList[0].ChildProperty;
								oLockDetail.ParentProperty = oPageExtList[0].ParentProperty;
								// Loads the child record linked to this detail's key. A
								// NoDataFound result still counts as success, but the child delete
								// is skipped because there is nothing to remove.
								oResult = oLockDetail.LoadForParent(this.ApplicationDetailKey);
								if (oResult.IsSuccess && !oResult.IsNoDataFound) 
								{
									oResult += oLockDetail.Delete();
								}
							}
						}
					}
					if (oResult.IsSuccess)
					{
						// Delete Logs First
						IApplicationDetailLogCollection oDetailLogs = (IApplicationDetailLogCollection) ServerApplication.NewComponent ("Welririx.CDR.Building.ApplicationDetailLogCollection", null, this.UserInfo);
						oDetailLogs.ApplicationDetail = this.ApplicationDetailKey;
						// This load replaces any earlier result, including one produced by the
						// child delete.
						oResult = oDetailLogs.Load();
						if (oResult.IsSuccess)
						{
							// The loop visits every log, but once a delete fails the remaining
							// ones are skipped and the first failure is kept.
							foreach (IApplicationDetailLog oDetailLog in oDetailLogs)
							{
								if (oResult.IsSuccess)
								{
									oResult = oDetailLog.Delete();
								}
							}
						}
					}
					// The detail row is deleted only after its extension child and logs, so that
					// nothing referring to its key is left behind.
					if (oResult.IsSuccess)
					{
						// Delete Detail
						oResult = DeleteInternal();
					}
                    if ( oResult.IsSuccess )
                        oResult = CommitTransaction("D_1037_3778");
                    else
                        oResult += RollBackTransaction("D_1037_3778");
                }
                catch( Exception ex )
                {
                    oResult += RollBackTransaction("D_1037_3778");
                    // The exception path mirrors Add, reporting critical code 2033.
                    oResult += new Result(2033, ResultSeverity.Critical, ex);
                }
            }
            return oResult;
        }

        #region Obsolated methods
        
        /// <summary>
        /// This method has been deprecated, please use the Add method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicationDetail() 
        {
            Result oResult = Result.Success;

            // The initial Success value is always overwritten by the delegated call's result.
            oResult = Add();
            
            return oResult;
        }

        
        /// <summary>
        /// This method has been deprecated, please use the Update method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicationDetail()
        {
            Result oResult = Result.Success;

            oResult = Update();
            
            return oResult;
        }

        
        /// <summary>
        /// This method has been deprecated, please use the Delete method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicationDetail() 
        {
            Result oResult = Result.Success;

            oResult = Delete();
            
            return oResult;
        }
        #endregion

    }
    #endregion
}
