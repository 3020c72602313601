/*
 * Manages a building estimated valuation and its detail rows. Each detail method takes a flag:
 * when it is true, the method changes only the in-memory EstimatedValuationDetails collection;
 * when it is false, it saves the whole component inside a named transaction. When a detail is
 * added to or replaced in the collection, its CalculatedValuation is computed as setup multiplier
 * times building area times the loaded valuation modifier. CopyEstimatedValuationDetails pushes
 * this record's totals and each detail onto a building application as new Valuation components.
 * The Add, Update and Delete overrides wrap the base internal operations in begin, commit and
 * rollback calls that share one transaction name per operation.
 */
using System;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// A rule that represents a building estimated valuation
    /// </summary>
    [Serializable]
    public class EstimatedValuation : EstimatedValuationBase, IEstimatedValuation
    {
        public EstimatedValuation(SerializationInfo info, StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Constructor of class EstimatedValuation.
        /// </summary>
        public EstimatedValuation()
        {
        }


        /// <summary>
        /// Overridden InitComponent to ensure changes 
        /// are filtered down to child collection objects.
        /// </summary>
        /// <returns>Result object indicating success/fail</returns>
        protected override Result InitComponent()
        {
            // The flag is set before the base initialization runs, so that initialization already
            // sees child collections marked for recursive processing.
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

        /// <summary>
        /// A method to add a EstimatedValuation.
        /// </summary>
        [Obsolete("This method has been deprecated, use the AddEstimatedValuationDetail method")]
        public Result AddEstimatedValuation(bool bToCollection, IEstimatedValuationDetail oNew)
        {
            return this.AddEstimatedValuationDetail(bToCollection, oNew);
        }


        /// <summary>
        /// A method to add a EstimatedValuation.
        /// </summary>
        public Result AddEstimatedValuationDetail(bool bToCollection, IEstimatedValuationDetail oNew)
        {
            // Starting at success lets the persist branch go straight into BeginTransaction; the
            // in-collection branch returns success when oNew is null.
            Result oResult = Result.Success;

            // In this branch nothing is written to the database; a null oNew is ignored and the
            // method returns success.
            if (bToCollection)
            {
                if (oNew != null)
                {
                    // The modifier must be loaded before its value is read in the formula below.
                    // For example, a multiplier of 100, an area of 1500 and a modifier of 1.1 give
                    // 165000.
                    oNew.ValuationSetup.ValuationModifier.Load();

                    // The cast applies to the whole product, so the multiplication runs in the
                    // operands' own type and only the final value is converted to decimal.
                    oNew.CalculatedValuation = (decimal)((oNew.ValuationSetup.Multiplier * oNew.BuildingArea) * oNew.ValuationSetup.ValuationModifier.ValuationModifier);
                    oResult = EstimatedValuationDetails.Add(oNew);
                }
            }
            else
            {
                if (oResult.IsSuccess)
                    oResult = base.BeginTransaction("A_1037_3859");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        // An application type key of 1 or less causes a load by ID before the
                        // insert; if that load fails, the insert is skipped and the transaction is
                        // rolled back.
                        if (this.ApplicationType.ApplicationTypeKey <= 1)
                        {
                            oResult = this.ApplicationType.LoadByID();
                        }

                        if (oResult.IsSuccess)
                        {
                            // Recursive collection processing is switched on so that the insert
                            // also covers the child detail collection.
                            ProcessCollectionsRecursively = true;
                            oResult = AddInternal();

                            if (oResult.IsSuccess)
                            {
                                oResult = base.CommitTransaction("A_1037_3859");
                            }
                            else
                            {
                                // The += combines the failure with the rollback result, so the
                                // caller sees both.
                                oResult += base.RollBackTransaction("A_1037_3859");
                            }
                        }
                        else
                        {
                            oResult += base.RollBackTransaction("A_1037_3859");
                        }
                    }
                    catch (System.Exception oException)
                    {
                        // The exception is turned into a severe result with code 3859998,
                        // replacing any earlier result, and the rollback outcome is added to it.
                        oResult = new Result(3859998, ResultSeverity.Severe, oException.Message, oException);
                        oResult += base.RollBackTransaction("A_1037_3859");
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// A method to update an EstimatedValuation.
        /// </summary>
        [Obsolete("This method has been deprecated, use the UpdateEstimatedValuationDetail method")]
        public Result UpdateEstimatedValuation(bool bFromCollection, int nKey, IEstimatedValuationDetail oChange)
        {
            return this.UpdateEstimatedValuationDetail(bFromCollection, nKey, oChange);
        }

        /// <summary>
        /// A method to update an EstimatedValuation.
        /// </summary>
        public Result UpdateEstimatedValuationDetail(bool bFromCollection, int nKey, IEstimatedValuationDetail oChange)
        {
            Result oResult = Result.Success;
            // A replace is done as remove then add. If no detail has nKey, oChange is simply
            // added. If oChange is null, the matching detail is only removed.
            if (bFromCollection)
            {
                // Only the first detail whose key equals nKey is removed; the break stops the loop
                // after that.
                foreach (IEstimatedValuationDetail oEstimatedValuationDetail in EstimatedValuationDetails)
                    if (oEstimatedValuationDetail != null)
                        if (oEstimatedValuationDetail.EstimatedValuationDetailKey == nKey)
                        {
                            oResult = EstimatedValuationDetails.Remove(oEstimatedValuationDetail);
                            break;
                        }

                if (oChange != null)
                {
                    oChange.ValuationSetup.ValuationModifier.Load();

                    // Uses the same formula as the add path. When oChange is not null, the result
                    // of Add overwrites the result of Remove.
                    oChange.CalculatedValuation = (decimal)((oChange.ValuationSetup.Multiplier * oChange.BuildingArea) * oChange.ValuationSetup.ValuationModifier.ValuationModifier);
                    oResult = EstimatedValuationDetails.Add(oChange);
                }
            }
            else
            {
                if (oResult.IsSuccess)
                {
                    oResult = base.BeginTransaction("UpdEstimatedValuation");
                }

                if (oResult.IsSuccess)
                {
                    try
                    {
                        // Unlike the add path, the application type is not loaded before the
                        // update.
                        ProcessCollectionsRecursively = true;
                        oResult = UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            oResult = base.CommitTransaction("UpdEstimatedValuation");
                        }
                        else
                        {
                            oResult += base.RollBackTransaction("UpdEstimatedValuation");
                        }
                    }
                    catch (System.Exception oException)
                    {
                        // Code 3859997 marks an exception during update; the rollback result is
                        // combined with it.
                        oResult = new Result(3859997, ResultSeverity.Severe, oException.Message, oException);
                        oResult += base.RollBackTransaction("UpdEstimatedValuation");
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// A method to delete an EstimatedValuation.
        /// </summary>
        [Obsolete("This method has been deprecated, use the DeleteEstimatedValuationDetail method")]
        public Result DeleteEstimatedValuation(bool bFromCollection, int nKey)
        {
            return this.DeleteEstimatedValuationDetail(bFromCollection, nKey);
        }

        /// <summary>
        /// A method to delete an EstimatedValuation.
        /// </summary>
        public Result DeleteEstimatedValuationDetail(bool bFromCollection, int nKey)
        {
            Result oResult = Result.Success;
            // Only the first matching detail is removed. A key with no match leaves the collection
            // unchanged and returns success.
            if (bFromCollection)
            {
                foreach (IEstimatedValuationDetail oEstimatedValuationDetail in EstimatedValuationDetails)
                    if (oEstimatedValuationDetail != null)
                        if (oEstimatedValuationDetail.EstimatedValuationDetailKey == nKey)
                        {
                            oResult = EstimatedValuationDetails.Remove(oEstimatedValuationDetail);
                            break;
                        }
            }
            else
            {
                // The record is reloaded by its key first. If that load fails, no transaction is
                // started and the load failure is returned.
                oResult = LoadByKey();
                if (oResult.IsSuccess)
                {
                    oResult = base.BeginTransaction("DelEstimatedValuation");
                }

                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = DeleteInternal();

                        if (oResult.IsSuccess)
                        {
                            oResult = base.CommitTransaction("DelEstimatedValuation");
                        }
                        else
                        {
                            oResult += base.RollBackTransaction("DelEstimatedValuation");
                        }
                    }
                    catch (System.Exception oException)
                    {
                        // Code 3859999 marks an exception during delete; the rollback result is
                        // added to it.
                        oResult = new Result(3859999, ResultSeverity.Severe, oException.Message, oException);
                        oResult += base.RollBackTransaction("DelEstimatedValuation");
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// A method to copy Estimated Valuation Details.
        /// </summary>
        public Result CopyEstimatedValuationDetails(IBuildingApplication oBldg)
        {
            Result oResult = Result.Success;

            // A null oBldg is ignored. This method never changes oResult, so it returns success
            // whenever it returns normally.
            if (oBldg != null)
            {
                // The header totals, the area and the name (as ApplicationName) are copied before
                // the details, overwriting the building's current values.
                oBldg.DeclaredValuation = this.DeclaredValuation;
                oBldg.CalculatedValuation = this.CalculatedValuation;
                oBldg.BuildingArea = this.BuildingArea;
                oBldg.ApplicationName = this.Name;


                foreach (IEstimatedValuationDetail oEstimatedValuationDetail in this.EstimatedValuationDetails)
                    if (oEstimatedValuationDetail != null)
                    {
                        // Each Valuation is created by component name through ServerApplication,
                        // using this component's UserInfo. A null return skips that detail without
                        // any error.
                        IValuation oValuation = (IValuation)ServerApplication.NewComponent("Welririx.CDR.Building.Valuation", null, this.UserInfo);

                        if (oValuation != null)
                        {
                            oValuation.ValuationSetup = oEstimatedValuationDetail.ValuationSetup;
                            oValuation.BuildingArea = oEstimatedValuationDetail.BuildingArea;
                            oValuation.CalculatedValuation = oEstimatedValuationDetail.CalculatedValuation;
                            oValuation.Comments = oEstimatedValuationDetail.Comments;
                            oValuation.Description = oEstimatedValuationDetail.Description;
                            // The multiplier is read from the detail's setup at copy time; the
                            // detail itself does not store it.
                            oValuation.Multiplier = oEstimatedValuationDetail.ValuationSetup.Multiplier;
                            // New valuations are appended; this method does not remove entries
                            // already on oBldg.Valuations.
                            oBldg.Valuations.Add(oValuation);
                        }
                    }
            }

            return oResult;
        }

        /// <summary>
        /// Add process, adds the record to database.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // This transaction name is the same one used by the persist branch of
            // AddEstimatedValuationDetail.
            oResult = base.BeginTransaction("A_1037_3859");

            if (oResult.IsSuccess)
            {
                try
                {
                    // This calls the base AddInternal directly and does not set recursive
                    // collection processing, unlike AddEstimatedValuationDetail.
                    oResult = base.AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("A_1037_3859");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("A_1037_3859");
                    }
                }
                catch (System.Exception oException)
                {
                    // Here the rollback runs before the exception result is built, and both are
                    // added to the existing oResult rather than replacing it. Code 2031 marks an
                    // add failure.
                    oResult += base.RollBackTransaction("A_1037_3859");
                    oResult += new Result(2031, ResultSeverity.Severe, oException);
                }

            }

            return oResult;
        }

        /// <summary>
        /// Update process, updates the record in the database.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // Update uses its own transaction name, separate from the one
            // UpdateEstimatedValuationDetail uses.
            oResult = base.BeginTransaction("U_1037_3859");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("U_1037_3859");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("U_1037_3859");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += base.RollBackTransaction("U_1037_3859");
                    // Code 2032 marks an exception during update; it is added after the rollback
                    // result.
                    oResult += new Result(2032, ResultSeverity.Severe, oException);
                }

            }

            return oResult;
        }

        /// <summary>
        /// Delete process, deletes the record from the database.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Unlike DeleteEstimatedValuationDetail, this does not reload the record by key before
            // deleting.
            oResult = base.BeginTransaction("D_1037_3859");


            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1037_3859");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("D_1037_3859");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += base.RollBackTransaction("D_1037_3859");
                    // Code 2033 marks an exception during delete; it is added after the rollback
                    // result.
                    oResult += new Result(2033, ResultSeverity.Severe, oException);
                }

            }

            return oResult;
        }

    }
}
