/*
 * Copies the inspection-type links of at-cost fees onto a newly cloned application type inside a
 * single transaction. For each link under each source fee, it finds the matching inspection type
 * and fee that already exist under the new application type and adds a new link between them.
 * Every result is merged into one Result, and the first failure stops both loops and rolls back
 * the whole clone.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Provides the object collection logic for BLDG_FEE_INSP_TYPE_LINK
	/// </summary>
	[System.Serializable]
	///<exclude/>
	public class FeeInspectionTypeLinkCollection : FeeInspectionTypeLinkCollectionBase, IFeeInspectionTypeLinkCollection
	{
		#region constructor
		/// <summary>
		/// FeeInspectionTypeLinkCollection constructor
		/// </summary>
		public FeeInspectionTypeLinkCollection()
		{
		}
		/// <summary>
		/// FeeInspectionTypeLinkCollection constructor
		/// </summary>
		public FeeInspectionTypeLinkCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

   
		/// <summary>
		/// CloneAtCostFeeInspType
		/// </summary>
		/// <returns></returns>
		public Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
        {
            Result myResult = Result.Success;

            try
            {
                // The begin result is merged rather than assigned, so the returned Result keeps
                // everything reported here.
                myResult = myResult + this.BeginTransaction("CloneAtCostFeeInspType");
                if (myResult.IsSuccess)
                {
                    // These two lookup objects are created once and reused on every pass, with
                    // their search keys overwritten before each load.
                    IInspectionType objInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Building.InspectionType", UserInfo);
                    IFeeType objClonedFee = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", UserInfo);

                    // If either component cannot be created, nothing is cloned, yet myResult stays
                    // successful and the empty transaction is committed.
                    if (objInspType != null && objClonedFee != null)
                    {
                        foreach (IFeeType objSrcFee in objAtCostFees)
                        {
                            // Checked at the top of both loops so that a failure from the previous
                            // link stops all further cloning before more rows are written.
                            if (!myResult.IsSuccess)
                            {
                                break;
                            }

                            foreach (IFeeInspectionTypeLink objSrcLink in objSrcFee.InspectionTypes)
                            {
                                if (!myResult.IsSuccess)
                                {
                                    break;
                                }

                                // The inspection type is matched by code and description under the
                                // new application type, not by the source key, because the clone
                                // has its own keys.
                                objInspType.Code = objSrcLink.InspectionType.Code;
                                objInspType.Description = objSrcLink.InspectionType.Description;
                                objInspType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;

                                // A separate result isolates this lookup's not-found state while
                                // still merging its messages into the overall result.
                                Result myTempResult = Result.Success;
                                myTempResult += objInspType.LoadByID();
                                myResult += myTempResult;

                                // A link whose inspection type has no counterpart under the new
                                // application type is skipped, not created.
                                if (myTempResult.IsSuccess && myTempResult.IsNoDataFound == false)
                                {
                                    // The fee is matched by its library fee type under the new
                                    // application type.
                                    objClonedFee.FeeLibraryType.FeeTypeKey = objSrcFee.FeeLibraryType.FeeTypeKey;
                                    objClonedFee.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;

                                    Result oResult = Result.Success;
                                    oResult += objClonedFee.LoadByID();
                                    myResult += oResult;

                                    if (oResult.IsSuccess && oResult.IsNoDataFound == false)
                                    {
                                        IFeeInspectionTypeLink objFIL = (IFeeInspectionTypeLink)ServerApplication.NewComponent("Welririx.CDR.Building.FeeInspectionTypeLink", UserInfo);                                    

                                        if (objFIL != null)
                                        {
                                            // The link holds the reused lookup objects that were
                                            // just loaded.
                                            objFIL.FeeType = objClonedFee;
                                            objFIL.InspectionType = objInspType;

                                            // Add opens and commits its own named transaction
                                            // while the clone's transaction is still open.
                                            myResult += objFIL.Add();
                                        }
                                        else
                                        {
                                            myResult += new Result(6659999, ResultSeverity.Error, "CloneAtCostFeeInspType: Could not create new FeeInspectionTypeLink object.");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Commit only if every lookup and every Add succeeded, so a partial clone is
                    // never kept.
                    if (myResult.IsSuccess)
                        myResult = myResult + this.CommitTransaction("CloneAtCostFeeInspType");
                    else
                        myResult = myResult + this.RollBackTransaction("CloneAtCostFeeInspType");
                }
            }
            catch (Exception err)
            {
                // An exception rolls back the transaction and appends an error that carries both
                // the message and the exception.
                myResult = myResult + this.RollBackTransaction("CloneAtCostFeeInspType");
                myResult = myResult + new Result(6659999, ResultSeverity.Error, err.Message, err);
            }

            return myResult;
		}
	}
}
