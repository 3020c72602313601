/*
 * Wraps each base add, update and delete of an inspection detail in a named transaction and
 * commits only when every step has succeeded. Add and Update run the base internal write, then
 * insert an InspectionDetailLog row stamped with the current user name and server time. Delete
 * removes any page-extension child component first, then the detail's log rows, then the detail
 * itself. Any exception rolls back and appends an error Result carrying that exception.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attachments;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Building
{
    /// <summary>
    /// InspectionDetail Business Object
    /// </summary>
    /// <remarks>
    /// This object inherits from InspectionDetailBase. To add to this class, modify
    /// InspectionDetailBase.cs and use the synchronize feature of the code generator wizard.
    /// </remarks>
    [Serializable]
    public class InspectionDetail : InspectionDetailBase, IInspectionDetail
    {
        public InspectionDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public InspectionDetail()
			: base() 
        {
				
		}
		
        /// <summary>
        /// The getter always returns "Log", and the setter ignores the value given.
        /// </summary>
        public string LogLabel
        {
             get
            {
                return "Log";
            }
            set
            {
            }
        }
        #region Add Processing Methods
		public override Result Add()
		{
			Result myResult = Result.Success;

			// Nothing is written unless the transaction begins; on failure its Result is returned
			// unchanged.
			myResult = BeginTransaction("A_1037_4007");
			if(myResult.IsSuccess)
			{
				try
				{
					myResult = AddInternal();

					if(myResult.IsSuccess)
					{					
					   // Add log
					   IInspectionDetailLog myLog = (IInspectionDetailLog)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.InspectionDetailLog",null,UserInfo);
					   // This key is read after AddInternal has run, so the log row points at the
					   // detail just added.
					   myLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
					   myLog.DetailLastModifiedBy = UserInfo.UserName ;    
					   myLog.DetailLastModifiedDateTime = Welririx.Core.ServerApplication.GetDateNow() ;
				       // The log's Result is combined into myResult, so a failed log insert leads
				       // to rollback below instead of commit.
				       myResult += myLog.Add();        
					}

					if(myResult.IsSuccess)
					{
						myResult = CommitTransaction("A_1037_4007");
					}
					else
					{
						myResult += RollBackTransaction("A_1037_4007");
					}

				}
				catch(System.Exception myEx)
				{
					// Rolls back before adding error 2031, so nothing from AddInternal or the log
					// insert stays in the database.
					myResult += RollBackTransaction("A_1037_4007");
					myResult += new Result(2031, ResultSeverity.Error, myEx);
				} 
			}
			return myResult;
		}
        #endregion    

		#region UpdateRetrieved Processing Methods
		public override Result Update()
		{
			Result myResult = Result.Success;

			myResult = this.BeginTransaction("U_1037_4007");
			if(myResult.IsSuccess)
			{
				try
				{
					myResult = this.UpdateInternal();

					if(myResult.IsSuccess)
					{					
                       // Add log
					   IInspectionDetailLog myLog = (IInspectionDetailLog)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.InspectionDetailLog",null,UserInfo);
					   myLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
					   myLog.DetailLastModifiedBy = UserInfo.UserName ;    
					   myLog.DetailLastModifiedDateTime = Welririx.Core.ServerApplication.GetDateNow() ;
				       // As in Add, a failed log insert makes the whole update roll back.
				       myResult += myLog.Add();
					}

					if(myResult.IsSuccess)
					{
						myResult += this.CommitTransaction("U_1037_4007");
					}
					else
					{
						myResult += RollBackTransaction("U_1037_4007");
					}
				}
				catch(System.Exception myEx)
				{
					myResult += RollBackTransaction("U_1037_4007");
					myResult += new Result(2032, ResultSeverity.Error, myEx);
				}
			}
			return myResult;
		}
		#endregion

		#region Delete Methods

		public override Result Delete()
		{
			Result myResult = Result.Success;
			myResult = this.BeginTransaction("U_1037_4007");
			if(myResult.IsSuccess)
			{
				try
				{


   					// Only the detail type's class name is looked up, and only when that name is
   					// not empty; otherwise no child component is deleted.
   					ArrayList  pageExtensions = new ArrayList();
					AgencyPageExtensionColl pageExtensionColl = null;
					IEnhancedComponent tabComponent = null;


					if (InspectionDetailType.ClassName.Length > 0)
					{
						pageExtensions.Add(InspectionDetailType.ClassName);
					}
					if (pageExtensions.Count > 0)
					{
						myResult = Welririx.Core.ServerApplication.GetPageExtensionCollection(pageExtensions, ref pageExtensionColl);

						// Only the first page-extension entry is used, and only when it names a
						// child moniker.
						if (pageExtensionColl != null && pageExtensionColl.List.Count >0 && pageExtensionColl[0].ChildMoniker.Length > 0)
						{
							tabComponent = (IEnhancedComponent) Welririx.Core.ServerApplication.NewComponent(pageExtensionColl[0].ChildMoniker,null,UserInfo);
							if (tabComponent != null)
							{
								tabComponent.ChildProperty = pageExtensionColl[0].ChildProperty;
								tabComponent.ParentProperty = pageExtensionColl[0].ParentProperty;

								// The child is deleted only when it loaded data; a no-data result
								// skips the delete but lets the rest of Delete go on.
								myResult = tabComponent.LoadForParent(InspectionDetailKey);

								if (myResult.IsSuccess && !myResult.IsNoDataFound)
								{
									myResult += tabComponent.Delete();
								}
							}
						}
					}



				

                    // Log rows are removed before the detail row, so none are left pointing at a
                    // deleted detail.
                    if(myResult.IsSuccess)
					{

						 //Delete Log
						 IInspectionDetailLogCollection myLogCollection = (IInspectionDetailLogCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.InspectionDetailLogCollection",null,UserInfo);
						 myLogCollection.InspectionDetail = this.InspectionDetailKey;
						 myResult = myLogCollection.Load();

						 if(myResult.IsSuccess)
						 {
							foreach (IInspectionDetailLog myLog in myLogCollection)
							{
								// After the first failed log delete the rest are skipped, and that
								// failure reaches the rollback below.
								if(myResult.IsSuccess)
								{
									myResult = myLog.Delete();
								}
							}
						 }
					}

					

					if(myResult.IsSuccess)
					{
					   // The detail row is deleted last, only when the child component and every
					   // log row were removed.
					   myResult = this.DeleteInternal();
					}



					if(myResult.IsSuccess)
					{
						myResult += this.CommitTransaction("U_1037_4007");
					}
					else
					{
						myResult += this.RollBackTransaction("U_1037_4007");
					}
				}
				catch(System.Exception myEx)
				{
					myResult += RollBackTransaction("U_1037_4007");
					// Rolls back the child, log and detail deletes together, then adds error 2033
					// with the exception.
					myResult += new Result(2033, ResultSeverity.Error, myEx);
				}
			}
			return myResult;
		}
		#endregion


	   /// <summary>
	   /// Does only what Update does and returns its Result.
	   /// </summary>
	   [Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateInspectionDetail()
		{
			 Welririx.Core.Result myResult = Welririx.Core.Result.Success;
			 myResult = Update();
 			 return myResult;
		}


	   [Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddInspectionDetail()
		{
			 Welririx.Core.Result myResult = Welririx.Core.Result.Success;
			 myResult = Add();
 			 return myResult;
		}
    }
}
