/*
 * Holds a serializable collection of applicants, checks additions for a matching applicant or a
 * second responsible account holder, and looks up the primary applicant, a duplicate applicant or
 * the responsible account holder. Add matches the input against existing members, then asks
 * IsDuplicateRespAccountHolder, links the applicant to the parent building application and hands
 * it to the base collection. SetRespAccountHolder moves the holder flag by clearing and saving the
 * current holder before flagging and saving the new one. CopyFrom points every copied applicant at
 * the parent once the base copy succeeds.
 */
#region

using System;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

#endregion

namespace Welririx.CDR.Building
{
    [Serializable]
    public class ApplicantCollection : ApplicantCollectionBase, IApplicantCollection
    {
        public ApplicantCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ApplicantCollection()
        {
        }

        /// <summary>
        /// Errors come back as a Result rather than an exception. Input that is neither an
        /// IApplicant nor an ICommonApplicant falls through and returns Success without being
        /// added.
        /// </summary>
        public new Result Add(IComponent oApplicant)
        {
            var oResult = Result.Success;
            IApplicant oFoundApplicant = null;
            var isDuplicateAccountHolder = false;
            try
            {
                var applicant = oApplicant as IApplicant;
                var commonApplicant = oApplicant as ICommonApplicant;

                if (applicant != null || commonApplicant != null)
                {
                    // A matching member is turned into a thrown exception further down, so a
                    // duplicate ends in the catch block as error 3510995.
                    oFoundApplicant =
                        Cast<IApplicant>().FirstOrDefault(x => x.CompareApplicant(oApplicant as ICommonApplicant));

                    if (oFoundApplicant == null)
                    {
                        // If another Responsible Account Holder already exists, we will return an error
                        oResult = IsDuplicateRespAccountHolder((IApplicant) oApplicant, ref isDuplicateAccountHolder);
                        if (oResult.IsSuccess)
                        {

                            if (!isDuplicateAccountHolder)
                            {
                                // We need to do this when using Add API and not creating a new collection from an array
                                if (Parent != null)
                                    ((IApplicant) oApplicant).BuildingApplication = (IBuildingApplication) Parent;
                                // The parent link is set before the base add, and the base
                                // collection's result is returned unchanged.
                                oResult = base.Add(oApplicant);
                            }
                            else
                            {
                                oResult = new Result(3510994, ResultSeverity.Error,
                                                     "Cannot add multiple Responsible Account Holders.");
                            }
                        }
                    }
                    else
                        throw new Exception("Duplicate Applicant Found.");
                }
            }
            catch (Exception e)
            {
                // Every exception, including the duplicate one thrown above, becomes an error
                // Result carrying its message instead of propagating to the caller.
                oResult = new Result(3510995, ResultSeverity.Error, e.Message);
            }
            return oResult;
        }

        public Result GetDuplicateApplicant(IApplicant oCheckApplicant, out IApplicant oFoundApplicant)
        {
            var oResult = Result.Success;
            bool foundApplicant = false;
            // With no match, the out value stays this blank, cleared applicant, not null,
            // alongside NoDataFound. If NewComponent returns null, the search is skipped and the
            // out value is null.
            oFoundApplicant = (IApplicant) ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", UserInfo);
            if (oFoundApplicant != null)
            {
                ((IReadOnlyComponent) oFoundApplicant).Clear();
                foreach (IApplicant oApplicant in this)
                {
                    if (oApplicant.IsDuplicateApplicant(oCheckApplicant))
                    {
                        oFoundApplicant = oApplicant;
                        foundApplicant = true;
                        break;
                    }
                }
            }

            if (!foundApplicant)
            {
                oResult = Result.NoDataFound;
            }

            return oResult;
        }

        public Result GetPrimaryApplicant(out IApplicant oFoundApplicant)
        {
            AutoPage = false;
            var oResult = Result.Success;
            bool foundApplicant = false;
            // Returns the first member flagged as primary; with none, the out value is null and
            // the result is NoDataFound.
            oFoundApplicant = null;
            foreach (IApplicant oApplicant in this)
            {
                if (oApplicant.IsPrimaryApplicant)
                {
                    oFoundApplicant = oApplicant;
                    foundApplicant = true;
                    break;
                }
            }

            if (!foundApplicant)
            {
                oResult = Result.NoDataFound;
            }

            return oResult;
        }

        public Result GetRespAccountHolder(out IApplicant applicant)
        {
            var result = Result.Success;
            applicant = null;
            // Takes the first flagged member, so an empty collection yields null and NoDataFound.
            applicant = Cast<IApplicant>().FirstOrDefault(x => x.IsRespAccountHolder);

            if (applicant == null) result = Result.NoDataFound;

            return result;
        }

        public Result SetRespAccountHolder(IApplicant applicant)
        {
            var result = Result.Success;

            IApplicant oRespAccountHolder = null;
            // When the current holder has the same ApplicantKey, nothing is updated and this
            // lookup's Success is returned. A NoDataFound here is replaced by the update result in
            // the else branch.
            result = GetRespAccountHolder(out oRespAccountHolder);
            if (oRespAccountHolder != null)
            {
                if (oRespAccountHolder.ApplicantKey != applicant.ApplicantKey)
                {
                    // The old holder is cleared and saved first. If that save fails, the new
                    // applicant is left unflagged and the failure is returned. If the second save
                    // fails, the old holder is already cleared.
                    oRespAccountHolder.IsRespAccountHolder = false;
                    result = oRespAccountHolder.Update();

                    if (result.IsSuccess)
                    {
                        applicant.IsRespAccountHolder = true;
                        result = applicant.Update();
                    }
                }
            }
            else
            {
                applicant.IsRespAccountHolder = true;
                result = applicant.Update();
            }

            return result;
        }


        /// <summary>
        /// The result is always Success and the answer is in the ref flag. The flag stays false
        /// unless the "CDR Billing" server license is purchased.
        /// </summary>
        public Result IsDuplicateRespAccountHolder(IApplicant applicant, ref bool isDuplicateAccountHolder)
        {
            var result = Result.Success;
            isDuplicateAccountHolder = false;

            // Check the license.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                IApplicant oRespAccountHolder =
                    Cast<IApplicant>().FirstOrDefault(accountHolder => accountHolder.IsRespAccountHolder);

                // Example: the current holder's identity key is 7 and the incoming applicant is
                // flagged with key 9, giving true. With key 7 or an unflagged applicant, the flag
                // is false.
                isDuplicateAccountHolder = applicant.IsRespAccountHolder && oRespAccountHolder != null &&
                                           oRespAccountHolder.Contact.Identity.IdentityKey !=
                                           applicant.Contact.Identity.IdentityKey;
            }

            return result;
        }

        #region IComponent Members

        /// <summary>
        /// Copies data from one IComponent to another.  If retainState 
        /// is true then the state of this object will be retained
        /// after the copy, otherwise it will be set to the state
        /// of the source object.
        /// </summary>
        /// <param name="source">The source IComponent to copy.</param>
        /// <param name="retainState">If true the state will be retained, else
        /// it will be set to the source IComponent state.</param>
        /// <returns>A Result object</returns>
        public override Result CopyFrom(IComponent source, bool retainState)
        {
            Result result = Result.Success;

            // The base copy runs first, and references are only reset when it succeeds.
            result = base.CopyFrom(source, retainState);

            if (result.IsSuccess)
            {
                //reset reference
                if (Parent != null)
                {
                    foreach (IApplicant applicant in this)
                    {
                        // Copied applicants are pointed back at this collection's parent building
                        // application.
                        applicant.BuildingApplication = (IBuildingApplication) Parent;
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
