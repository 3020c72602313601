using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using System.Resources;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Configuration;

using Welririx.Core.Attachments;

namespace Welririx.CDR.Building
{
    [Serializable] 
	/// <summary>
    /// Represents a collection of Welririx.CDR.Building.BuildingApplication objects in the System.Collections.Sorted list structure, plus additional members and methods that give extended functionality.
    /// </summary>
    /// <remarks>
    /// <para>Typically created by the class loader using either the assembly qualified name &quot;Welririx.CDR.Building.BuildingApplicationCollection,BuildingApplication,Version=8.5.0.0,Culture=neutral,PublicKeyToken=67eebfbf9b37edc9&quot; or the assembly friendly name &quot;Welririx.CDR.Building.BuildingApplicationCollection,BuildingApplication&quot;</para>
    /// <code>
    /// using System.Data;
    /// using Welririx.CDR.Building;
    /// 
    /// using Welririx.Core;
    /// using Welririx.Core.UserSupport;
    /// 
    /// // Load all Welririx.CDR.Building.BuildingApplication components into a collection using the class loader:
    /// BuildingApplicationCollection oCollection = (BuildingApplicationCollection)ServerApplication.NewComponent
    ///     ( &quot;Welririx.CDR.Building.BuildingApplicationCollection,BuildingApplication&quot;, oCurrentUserInfo) ;
    /// 
    /// Result oResult = oCollection.Load ( ) ;
    /// if ( oResult.IsSuccess )
    /// {
    ///     .
    ///     .
    /// }
    /// else
    /// {
    ///     // Handle the unsuccessful outcome of the Load method here.
    /// }
    /// </code>
    /// </remarks>
    public class BuildingApplicationCollection : BuildingApplicationCollectionBase, IBuildingApplicationCollection
    {
        #region Constructors

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">Specifies the serialization information.</param>
        /// <param name="context">Specifies the serialization context.</param>
        public BuildingApplicationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Default constructor.
        /// </summary>
        public BuildingApplicationCollection()
        {
        }

        #endregion

        /// <summary>
        /// Creates a copy of a DBOperativeCollection
        /// </summary>
        /// <param name="oWhere">The DBOperativeCollection to copy</param>
        /// <returns>A copy of the DBOperativeCollection</returns>
        private DBOperativeCollection CopyOperatives(DBOperativeCollection oWhere)
        {
            // Only the references to the operatives are added, so the new collection holds the
            // same operative objects as oWhere. Adding to one collection does not change the
            // other. A null oWhere gives an empty collection.
            DBOperativeCollection oRetVal = new DBOperativeCollection();

            if ((oRetVal != null) && (oWhere != null))
            {
                foreach (IDOperative oDBOperative in oWhere)
                {
                    oRetVal.Add(oDBOperative);
                }
            }

            return oRetVal;
        }

        #region IBuildingApplicationCollection Members

        /// <summary>
        /// Load the collection with all the BuildingApplications that meet the search criteria (select, where, and enity search).
        /// </summary>
        /// <param name="oSelect">The Data.DBOperativeCollection selection criteria.</param>
        /// <param name="oWhere">The Data.DBOperativeCollection where criteria.</param>
        /// <param name="oAddressWhere">The Data.DBOperativeCollection search criteria for ActiveAddresses, BAs, and PAs.</param>
        /// <param name="oLinkedAddressWhere">The Data.DBOperativeCollection search criteria for LinkedPermits, if any.</param>
        /// <param name="MaxCount">Maximum number of items to return.  If this number is reached by the search, an error result is returned.</param>
        /// <returns>A result.</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>        
        public Welririx.Core.Result LoadByLinkedAssociatedAddress(Welririx.Core.Data.DBOperativeCollection oSelect, Welririx.Core.Data.DBOperativeCollection oWhere, Welririx.Core.Data.DBOperativeCollection oAddressWhere, Welririx.Core.Data.DBOperativeCollection oLinkedAddressWhere, int MaxCount)
        {
            Result lResult = Result.Success;
            int iCount = 0;
            
            // Create a copy of the oWhere criteria to use with the search for associated linked permits to source applications.
            DBOperativeCollection oLnkdApplicationWhere = CopyOperatives(oWhere);
            
            // Create a collection to contain the applications that meet the linked permit criteria.
            IBuildingApplicationCollection oLnkdPrmApplications = 
                (IBuildingApplicationCollection) ServerApplication.NewComponent ( "Welririx.CDR.Building.BuildingApplicationCollection" , UserInfo ) ;
            
            // Add the Associated Address search criteria to the BuildingApplication search criteria.
            if (lResult.IsSuccess)
            {
                if (oAddressWhere.Count > 0)
                {
                    // Because the BuildingApplication has a weak entity relationship with the activeaddress, bapropertyactivieaddressbean, badeterminationgroup, and bapropertyasstoaddress type beans, it can't cross query.
                    // Thus, the results are found independently through a separate subquery and then linked together.
                    oWhere.Add ( new IDOpNestCollection ( oAddressWhere ) ) ;
                }
            }
            
            // Perform the actual load for non-linked permits.
            if (lResult.IsSuccess)
            {
                // This runs with a null schema and is passed 1 and MaxCount as its last two
                // arguments. The base Count that follows is the number of direct matches used for
                // the cap.
                lResult = base.Load(oSelect, oWhere, null, true, true, 1, MaxCount);
                
                // Record number of applications found.
                iCount = base.Count ;
            }
            
            // If we haven't reached the max yet, continue the search looking for linked permits.
            if (lResult.IsSuccess)
            {
                // The linked permit search runs only when the direct search stayed below MaxCount
                // and oLinkedAddressWhere has entries. A null oAddressWhere or oLinkedAddressWhere
                // throws when its Count is read.
                if (iCount >= MaxCount)
                {
                    // Reaching MaxCount counts as too many results, so the message reports
                    // MaxCount-1 as the largest count allowed. For MaxCount 100 the user sees 99.
                    lResult = new Result(
                        2751989, 
                        ResultSeverity.Error, 
                        string.Format (LoadLocalString("TooManySearchResults"), (MaxCount-1) ) ) ;
                }
                
                // If there are now linked permit associated address search criteria, perform the extra search to get the linked permit applications.
                else if (oLinkedAddressWhere.Count > 0) 
                {
                    // Create the search criteria to look for associated BAs to LinkedPermits.
                    oLnkdApplicationWhere.Add ( new IDOpNestCollection ( oLinkedAddressWhere ) ) ;
                    
                    // Perform the load for linked permits.
                    lResult = oLnkdPrmApplications.Load(oSelect, oLnkdApplicationWhere, null, true, true, 1, MaxCount - iCount);
                    
                    // If we found new linked permits, add them to this collection, assuming we haven't reached the Max.
                    if (lResult.IsSuccess)
                    {
                        iCount += oLnkdPrmApplications.Count;
                        // The cap applies to the combined total. For example, with MaxCount 50, 30
                        // direct matches and 20 linked matches give 50, which is an error, and
                        // none of the linked applications are added.
                        if (iCount >= MaxCount)
                        {
                            lResult = new Result(
                                2751989, 
                                ResultSeverity.Error, 
                                string.Format (LoadLocalString("TooManySearchResults"), (MaxCount-1) ) ) ;
                        }
                        else
                        {
                            foreach (IBuildingApplication oSourceApplication in oLnkdPrmApplications)
                            {
                                Add(oSourceApplication);
                            }
                        }
                    }
                }
            }  
            
            
            return lResult;
        }


        /// <summary>
        /// Load the collection with all the BuildingApplications that meet the search criteria.
        /// </summary>
        /// <param name="select">The Data.DBOperativeCollection selection criteria.</param>
        /// <param name="where">The Data.DBOperativeCollection where criteria.</param>
        /// <param name="schema">The Data.CDBSchema.  This will be used instead of creating a new Schema using the passed select and where information.</param>
        /// <param name="Provider">The Data.CDBProvider.  This will be used instead of using the default provider.</param>
        /// <returns>A result.</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>        
        public Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, CDBProvider Provider)
        {
            Result lResult = Result.Success;
            DataSetPager oPager = null;
            DataSource oSource = new DataSource() ;
            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(Provider);

            // Add any information from a secondary place to our object collection.
            lResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication", ref schema );

            // Perform the load.
            if (lResult.IsSuccess)
            {
                lResult = oSource.Init(schema, Provider);
            }
            if (lResult.IsSuccess) 
            {
                lResult = oSource.Select_AsSingleTable(select,  where, null, ref oPager);
            }
			if (lResult.IsSuccess) 
			{
				// The item list is built before the row count is checked. An empty table leaves
				// the collection empty and returns NoDataFound instead of Success.
				MakeItemList(oPager.Tables[0]);
                if (oPager.Tables[0].Rows.Count == 0)
                    lResult = Result.NoDataFound;
			}
                        
            return lResult;
        }


        /// <summary>
        /// Load the collection with all the BuildingApplications that meet the search criteria.
        /// </summary>
        /// <param name="select">The Data.DBOperativeCollection selection criteria.</param>
        /// <param name="where">The Data.DBOperativeCollection where criteria.</param>
        /// <returns>A result.</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>
        public Result Load(DBOperativeCollection select, DBOperativeCollection where)
        {
            Result lResult = Result.Success ;
            
            lResult += Load(select, where, null, false, true);
            
            return lResult;
        }

		/// <summary>
		/// Loads the associated applications for the given address / parcel / property.
		/// </summary>
		/// <param name="sKeyName">One of the following Address, Parcel, Property.</param>
		/// <param name="sKeyValue">This value's used to match the -AssociatedPropertyBean. column name to return a list of 
		/// associated applications.</param>
		/// <returns>bResult indicating success or error condition.</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>
        public Result LoadAssociatedApplications(string sKeyName, string sKeyValue)
		{
			Result lResult = Result.Success;
			
			DBOperativeCollection oSelection = new DBOperativeCollection();
			oSelection.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication"));
			
			DBOperativeCollection oWhere =new DBOperativeCollection();
			
			// Key names are compared case-sensitively. Any other key name leaves oWhere empty, so
			// the load runs with no filter.
			if (sKeyName == "Address") 
				oWhere.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.AssociatedProperties.Address", 
					ComparisonOperator.Equal, sKeyValue));
			else if (sKeyName == "Parcel")
				oWhere.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.AssociatedProperties.Parcel", 
					ComparisonOperator.Equal, sKeyValue));
			else if (sKeyName == "Property")
				oWhere.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.AssociatedProperties.Property", 
					ComparisonOperator.Equal, sKeyValue));
			
			lResult = this.Load(oSelection, oWhere);
		
			return lResult ;
		}


        /// <summary>
        /// Loads Building Applications by a valid Application Type and a valid Address keys.
        /// </summary>
        /// <param name="iApplicationTypeKey">The Application Type Key.</param>
        /// <param name="iAddressKey">The Address Key of the parent.</param>
        /// <returns>Welririx.Core.Result lResult</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>                
        public Result LoadBuildingApplicationByAPType(int iApplicationTypeKey, int iAddressKey)
        {
            Result lResult = Result.Success;
            
            DBOperativeCollection oWhere = new DBOperativeCollection();
            // The application type and the address are both added as where conditions, so an
            // application has to match both keys to be loaded.
            oWhere.Add (new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationType",
                ComparisonOperator.Equal, iApplicationTypeKey));
            oWhere.Add (new IDOperativeByCommonID("CDR.Building", "BuildingApplication.Address",
                ComparisonOperator.Equal, iAddressKey));
            
            // The result of this load is returned, so the caller sees when nothing was found or
            // the load failed.
            lResult = this.Load(oWhere);
            return lResult;
        }


        /// <summary>
        /// Adds a new applicant to all buildingapplications in the collection.
        /// </summary>
        /// <param name="oAddApplicant">The applicant to be added to each BA.</param>
        /// <param name="oBillAcctChangeApproval">If transferring the new Resp Acct, this approval info will be used.</param>
        /// <param name="bTransferFeeTransactions">True - Fee transactions transferred, false - no fee transactions transferred.</param>
        /// <param name="oFailedApplications">This is an output parameter that contains the Building Applications that failed.</param>
        /// <returns>Welririx.Core.Result</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>
        /// <remarks>
        /// This method is obsolete.  Please use the comparable overload of this method.
        /// </remarks>
        [Obsolete ("This method has been deprecated, use the AddApplicantToAll method with the transferType parameter.")]        
        public Result AddApplicantToAll(IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, bool bTransferFeeTransactions, out IBuildingApplicationCollection oFailedApplications)
        {
            Result lResult = Result.Success;
            // In the obsolete overload, true maps to Transaction and false maps to Mixed, not to
            // None.
            BillingAccountChangeTransferType oTransferType = BillingAccountChangeTransferType.Mixed;
            if (bTransferFeeTransactions)
            {
                oTransferType = BillingAccountChangeTransferType.Transaction;
            }
            lResult += AddApplicantToAll(oAddApplicant, oBillAcctChangeApproval,oTransferType, out oFailedApplications);
        
            return lResult;
        }


        /// <summary>
        /// Adds a new applicant to all buildingapplications in the collection.
        /// </summary>
        /// <param name="oAddApplicant">The applicant to be added to each BA.</param>
        /// <param name="oBillAcctChangeApproval">If transferring the new Resp Acct, this approval info will be used.</param>
        /// <param name="transferType">One of the following Full, Item, None, Transaction, Mixed (default).  Full - Transfer everything including Open or Closed Accounts, Items, and Transactions; Item - Soft Close the Account or Hard Close if Item no longer valid; Transaction, - Transfers transactions; Mixed -- both Item and Transaction logic handled by caller; None - No Transfer.</param>
        /// <param name="oFailedApplications">This is an output parameter that contains the Building Applications that failed.</param>
        /// <returns>Welririx.Core.Result</returns>
        /// <note type="inheritinfo">
        /// This method can be overriden.
        /// </note>
        public Result AddApplicantToAll(IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, BillingAccountChangeTransferType transferType, out IBuildingApplicationCollection oFailedApplications)
        {
            Result lResult = Result.Success;
            string sAddApplicantToAllTransName = "AddApplicantToAll";
            
            oFailedApplications = (IBuildingApplicationCollection) ServerApplication.NewComponent ( "Welririx.CDR.Building.BuildingApplicationCollection" , UserInfo ) ;
            
            // If the applicant, the approval or the failed-application collection is null, nothing
            // is attempted and Success is returned with an empty failure list, even when no
            // billing transfer is requested.
            if ((oAddApplicant != null) && (oBillAcctChangeApproval != null) && (oFailedApplications != null))
            {
                //Perform Below For Each BA In Collection
                foreach (IBuildingApplication oApplication in this)
                {
                    Result lResult2 = Result.Success;
                    IApplicant oNewApplicant = (IApplicant) ServerApplication.NewComponent ( "Welririx.CDR.Building.Applicant" , UserInfo ) ;
                    bool bBadApplication = false;

                    // If the Applicant component cannot be created, this application is skipped
                    // silently. It is neither processed nor listed as failed.
                    if (oNewApplicant != null)
                    {
                        // Perform For BA - Within a Transaction
                        lResult2 += BeginTransaction(sAddApplicantToAllTransName);
                        
                        // Step # 1 - Add New Applicant
                        if (lResult2.IsSuccess)
                        {
                            // The freshly created Applicant component is replaced by the caller's
                            // object, so every application in the loop receives the same applicant
                            // instance, and its BuildingApplication is reassigned on each pass.
                            oNewApplicant = oAddApplicant;
                            oNewApplicant.BuildingApplication = oApplication;
                            lResult2 += oApplication.AddApplicant(oNewApplicant, true);
                            
                            // A result can be successful yet carry code 2751987 or Information
                            // severity; both are treated as failure here, so the applicant add is
                            // rolled back and the application is reported as failed.
                            if (lResult2.IsSuccess && lResult2.Code != 2751987 && lResult2.Severity != ResultSeverity.Information)
                            {
                                // The billing transfer is attempted only when the CDR Billing
                                // server license is held. It also requires a transfer type other
                                // than None and an applicant who is the responsible account
                                // holder.
                                if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                                {
                                    // Step # 2 - Transfer Billing/Contract, If Any - Needs Supervisor Approval
                                    if ((transferType != BillingAccountChangeTransferType.None)  && (oAddApplicant.IsRespAccountHolder))
                                    {
                                        lResult2 += oApplication.ProcessBillingAccountTransfer(oBillAcctChangeApproval, 
                                            transferType);
                                    }
                                }
                                
                                // The same success test is repeated after the billing transfer, so
                                // a transfer that returns code 2751987 or Information severity
                                // also rolls back the applicant that was just added.
                                if (lResult2.IsSuccess && 
                                    lResult2.Code != 2751987 && 
                                    lResult2.Severity != ResultSeverity.Information)
                                {
                                    lResult2 += CommitTransaction(sAddApplicantToAllTransName);
                                }
                                else
                                {
                                    lResult2 += RollBackTransaction(sAddApplicantToAllTransName);
                                    // Only failures are merged into the overall result, so a
                                    // successful commit on one application does not hide an
                                    // earlier failure.
                                    lResult += (lResult2);
                                    bBadApplication = true;
                                }
                            }
                            else
                            {
                                lResult2 += RollBackTransaction(sAddApplicantToAllTransName);
                                lResult += (lResult2);
                                bBadApplication = true;
                            }
                        }
                        else
                        {
                            // If the transaction cannot be started, the error is added to the
                            // overall result, but the application is not added to
                            // oFailedApplications.
                            lResult += lResult2;    
                        }
                        
                        if (bBadApplication)
                        {
                            oFailedApplications.Add(oApplication);
                        }
                    }
                }
            }
            
            return lResult;
        }


        #endregion

    }
}
