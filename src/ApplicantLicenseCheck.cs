/*
 * Adds, updates and deletes a building application's license check, running each in a named
 * transaction that commits on success and rolls back on failure or exception. Add first loads the
 * parent application's existing checks and refuses the new one when an existing check names the
 * same contractor license and both licensees, loaded as applicants, share a capacity code. The
 * deprecated methods only forward to Add, Update and Delete. Failures are combined with += so a
 * rollback result travels alongside the error that caused it.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
    [Serializable] 
    public class ApplicantLicenseCheck : ApplicantLicenseCheckBase, IApplicantLicenseCheck
    {
        /// <summary>
        /// This constructor is used for serialization and for creating a child object.
        /// It is required by the framework even though it may appear to not be used.
        /// It is recommended to not delete or modify this constructor.
        /// </summary>
        public ApplicantLicenseCheck(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Unless this class is acting as a child object, this is the constructor
        /// that should always be used.
        /// </summary>
        public ApplicantLicenseCheck() { }

        /// <summary>
        /// Kept for older callers, this forwards to Add and returns its result unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicantLicenseCheck()
        {
            return this.Add();
        }

        /// <summary>
        /// The Success set first is always overwritten by Update's result.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicantLicenseCheck()
        {
            Result myResult = Result.Success;
            myResult = Update();
            return myResult;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicantLicenseCheck()
        {
            Result myResult = Result.Success;
            myResult = Delete();
            return myResult;
        }

        #region InternalMethods - additional methods

        /// <summary>
        /// The parent collection is loaded inside the transaction, so a failed load, a duplicate or
        /// a failed insert all end in the rollback branch.
        /// </summary>
        public override Result Add()
        {
            Result operationResult = Result.Success;
            // will begin a transaction if not one in existence
            operationResult = BeginTransaction("AddApplicLicChk");
            if (operationResult.IsSuccess)
            {
                try
                {
                    // block duplicates
                    operationResult = this.BuildingApplication.ApplicantLicenseChecks.Load();
                    // If the load fails, the scan is skipped and the failed result also blocks
                    // AddInternal below.
                    if (operationResult.IsSuccess)
                    {
                        foreach (ApplicantLicenseCheck applicLicCheck in this.BuildingApplication.ApplicantLicenseChecks)
                        {
                            // A matching license key alone is not enough; the licensees' applicant
                            // records decide whether the check counts as a duplicate.
                            if (applicLicCheck.RequiredContractorLicense.ContractorsLicenseKey
                                == this.RequiredContractorLicense.ContractorsLicenseKey)
                            {
                                // Each comparison loads two Applicant components by licensee
                                // identity key, so every matching check costs two extra loads.
                                Applicant reqLicenseApplicant = ServerApplication.NewComponent<Applicant>();
                                reqLicenseApplicant.Contact.Identity.IdentityKey = this.RequiredContractorLicense.Licensee.IdentityKey;
                                reqLicenseApplicant.Load();
                                Applicant alreadyExistCheckApplicant = ServerApplication.NewComponent<Applicant>();
                                alreadyExistCheckApplicant.Contact.Identity.IdentityKey = applicLicCheck.RequiredContractorLicense.Licensee.IdentityKey;
                                alreadyExistCheckApplicant.Load();
                                // For example, if an existing check and this one both name license
                                // key 500 and both licensees' applicants have the same capacity
                                // code, the check is a duplicate; different codes let the add
                                // proceed.
                                if (reqLicenseApplicant.Capacity.Code == alreadyExistCheckApplicant.Capacity.Code)
                                {
                                    // The loop stops at the first duplicate, and this error result
                                    // then skips AddInternal and triggers the rollback.
                                    operationResult = new Result(4201999L, ResultSeverity.Error, "Duplicate Item Found");
                                    break;
                                } 
                            }
                        }
                    }

                    if (operationResult.IsSuccess)
                    {
                        operationResult = this.AddInternal();
                    }

                    // Commit uses = so its outcome replaces the earlier success, while rollback
                    // uses += so the original error is kept.
                    if (operationResult.IsSuccess)
                    {
                        // Commit the transaction
                        operationResult = CommitTransaction("AddApplicLicChk");
                    }
                    else
                    {
                        // Rollback the transaction
                        operationResult += RollBackTransaction("AddApplicLicChk");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back and then adds a severe result wrapping it; Add uses
                    // code 2031, Update 2032 and Delete 2033, which tells the three apart.
                    operationResult += RollBackTransaction("AddApplicLicChk");
                    operationResult += new Result(2031L, ResultSeverity.Severe, ex);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Unlike Add, no duplicate scan runs here, so changing the required license through Update
        /// is not checked against sibling checks.
        /// </summary>
        public override Result Update()
        {
            Result operationResult = Result.Success;
            // will begin a transaction if not one in existence
            operationResult = BeginTransaction("UpdateApplicLicChk");
            if (operationResult.IsSuccess)
            {
                try
                {
                    operationResult = this.UpdateInternal();
                    if (operationResult.IsSuccess)
                    {
                        // Commit the transaction
                        operationResult = CommitTransaction("UpdateApplicLicChk");
                    }
                    else
                    {
                        // Rollback the transaction
                        operationResult += RollBackTransaction("UpdateApplicLicChk");
                    }
                }
                catch (Exception ex)
                {
                    operationResult += RollBackTransaction("UpdateApplicLicChk");
                    operationResult += new Result(2032L, ResultSeverity.Severe, ex);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Delete runs DeleteInternal in its own named transaction and follows the same commit,
        /// rollback and exception handling as Update.
        /// </summary>
        public override Result Delete()
        {
            Result operationResult = Result.Success;
            // will begin a transaction if not one in existence
            operationResult = BeginTransaction("DeleteApplicLicChk");
            if (operationResult.IsSuccess)
            {
                try
                {
                    operationResult = this.DeleteInternal();
                    if (operationResult.IsSuccess)
                    {
                        // Commit the transaction
                        operationResult = CommitTransaction("DeleteApplicLicChk");
                    }
                    else
                    {
                        // Rollback the transaction
                        operationResult += RollBackTransaction("DeleteApplicLicChk");
                    }
                }
                catch (Exception ex)
                {
                    operationResult += RollBackTransaction("DeleteApplicLicChk");
                    operationResult += new Result(2033L, ResultSeverity.Severe, ex);
                }
            }
            return operationResult;
        }
        #endregion
    }
}
