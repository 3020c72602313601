/*
 * Adds a site's current owners to this building application as applicants, and deletes the
 * application's license checks, details, employees, associated properties and conditions. It also
 * adds, updates and deletes conditions inside named transactions, and counts conditions by type,
 * approval code and approval state. Owner filling runs from FillPrimarySiteCurrentOwners through
 * RemoveSiteOwners and FillSiteOwners. Both of those call GetSiteOwners for a list of contact
 * keys, and FillSiteOwners turns each key into an applicant through CreateBldgApplicant.
 * Applicants created this way are flagged as auto-populated, which is how RemoveSiteOwners later
 * tells them apart from applicants entered by hand. The single-condition add, update and delete
 * methods reload the application first and call ProcessNextState only after their transaction has
 * committed.
 */
#region Using directives
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;

using Welririx.GISLib;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.CDR;
using Welririx.Core.Attachments;

using Welririx.Property;
using Welririx.Resources;



#endregion


namespace Welririx.CDR.Building

{
    /// <summary>
    /// BuildingApplication.
    /// </summary>
    public partial class BuildingApplication : Welririx.CDR.Building.BuildingApplicationBase, System.Xml.Serialization.IXmlSerializable, Welririx.CDR.IFeeRecalc
    {

        #region Private Functions

        /// <summary>
        /// Fills CurrentOwners with owner contact keys for one site. The list is always created
        /// new, so it is never null, and an unmatched option leaves it empty with Success. An
        /// address first asks its own contact links, and a parcel asks the parcel links. Only when
        /// that yields no owners does it fall back to the sites linked through AddressParcelLinks.
        /// Each lookup result is combined with + so that problems from several lookups add up. Keys
        /// can repeat across the fallback lookups, and FillSiteOwners removes the duplicates.
        /// </summary>
        private Result GetSiteOwners(ApplicationSiteOption SiteOption, int key, out ArrayList CurrentOwners)
        {
            Result oRes = Result.Success;
            CurrentOwners = new ArrayList();
            switch (SiteOption)
            {
                case ApplicationSiteOption.Address:
                    // If the component factory returns null, this case is skipped and the method
                    // returns Success with an empty list.
                    IAddress oAddress = (IAddress)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.Address", null, base.UserInfo);
                    if (oAddress != null)
                    {
                        oAddress.AddressKey = key;
                        // Loading recursively fills AddressParcelLinks, which the fallback loop
                        // below enumerates.
                        oAddress.ProcessCollectionsRecursively = true;
                        oRes = oAddress.LoadByKey();

                        // An address key that loads nothing finds no owners, and the load result
                        // is what gets returned.
                        if (oRes.IsSuccess && !oRes.IsNoDataFound)
                        {
                            IAddressContactLinkCollection oAddressContactLinkCollection = (IAddressContactLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.AddressContactLinkCollection", null, base.UserInfo);
                            if (oAddressContactLinkCollection != null)
                            {
                                oRes = oRes + oAddressContactLinkCollection.GetCurrentOwners(CurrentOwners, key);
                            }

                            // Fallback only. Every linked parcel with a key above 1 adds its
                            // owners to the same list.
                            if (CurrentOwners.Count == 0)
                            {
                                foreach (IAddressParcelLink oAddressParcelLink in oAddress.AddressParcelLinks)
                                {
                                    // Keys of 1 or below are treated as "no parcel" here, as with
                                    // the other key checks in this file.
                                    if (oAddressParcelLink.Parcel.ParcelKey > 1)
                                    {
                                        IParcelContactLinkCollection oParcelContactLinkCollection = (IParcelContactLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.ParcelContactLinkCollection", null, base.UserInfo);
                                        if (oParcelContactLinkCollection != null)
                                        {
                                            oRes = oRes + oParcelContactLinkCollection.GetCurrentOwners(CurrentOwners, oAddressParcelLink.Parcel.ParcelKey, true);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case ApplicationSiteOption.Parcel:
                    IParcel oParcel = (IParcel)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.Parcel", null, base.UserInfo);
                    if (oParcel != null)
                    {
                        oParcel.ParcelKey = key;
                        oParcel.ProcessCollectionsRecursively = true;
                        oRes = oParcel.LoadByKey();

                        // As in the address case, a parcel that is not found ends the lookup with
                        // the load result.
                        if (oRes.IsSuccess && !oRes.IsNoDataFound)
                        {
                            IParcelContactLinkCollection oParcelContactLinkCollection = (IParcelContactLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.ParcelContactLinkCollection", null, base.UserInfo);
                            if (oParcelContactLinkCollection != null)
                            {
                                oRes = oRes + oParcelContactLinkCollection.GetCurrentOwners(CurrentOwners, key, true);
                            }

                            // Fallback for a parcel with no direct owners: the owners of each
                            // linked address are appended.
                            if (CurrentOwners.Count == 0)
                            {
                                foreach (IAddressParcelLink oAddressParcelLink in oParcel.AddressParcelLinks)
                                {
                                    if (oAddressParcelLink.Parcel.ParcelKey > 1)
                                    {
                                        IAddressContactLinkCollection oAddressContactLinkCollection = (IAddressContactLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.AddressContactLinkCollection", null, base.UserInfo);
                                        if (oAddressContactLinkCollection != null)
                                        {
                                            oRes = oRes + oAddressContactLinkCollection.GetCurrentOwners(CurrentOwners, oAddressParcelLink.Address.AddressKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case ApplicationSiteOption.Business:
                    // For the Business option the key is passed straight to the
                    // property-information contact lookup, with no entity load first.
                    IPropertyInformationContactCollection oPropertyInformationContactCollection = (IPropertyInformationContactCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Property.PropertyInformationContactCollection", null, base.UserInfo);
                    if (oPropertyInformationContactCollection != null)
                    {
                        oRes = oRes + oPropertyInformationContactCollection.GetCurrentOwners(CurrentOwners, key);
                    }
                    break;

            }
            return oRes;
        }

        /// <summary>
        /// Removes the applicants that were auto-populated from the owners of the given site, so
        /// that a later refill does not pile up stale owners. It only removes Applicant-type
        /// applicants with IsAutoPopulated set; hand-entered applicants and other types stay. An
        /// Unknow option or a key of 1 or below does nothing and returns Success.
        /// </summary>
        private Result RemoveSiteOwners(ApplicationSiteOption SiteOption, int SiteKey)
        {
            Result oRes = Result.Success;
            if ((SiteOption != ApplicationSiteOption.Unknow) && (SiteKey > 1))
            {
                ArrayList CurrentOwners = new ArrayList();
                oRes = GetSiteOwners(SiteOption, SiteKey, out CurrentOwners);
                if (oRes.IsSuccess && CurrentOwners.Count > 0)
                {
                    // Matches are collected in a separate collection first, so that
                    // this.Applicants is not changed while it is being enumerated.
                    IApplicantCollection oApplicantCollection = (IApplicantCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ApplicantCollection", null, base.UserInfo);
                    if (oApplicantCollection != null)
                    {
                        // The nested loops compare every owner key with every applicant. An
                        // applicant whose contact appears twice in the owner list is collected
                        // twice.
                        foreach (int iContactKey in CurrentOwners)
                        {
                            foreach (IApplicant oAppl in this.Applicants)
                            {
                                if (oAppl.Contact.ContactKey == iContactKey && oAppl.ApplicantType == BuildingApplicantType.Applicant && oAppl.IsAutoPopulated == true)
                                {
                                    oApplicantCollection.Add(oAppl);
                                }
                            }
                        }

                        foreach (IApplicant oAppl in oApplicantCollection)
                        {
                            // A saved applicant is deleted from storage; one not yet saved is only
                            // dropped from the in-memory collection. The loop goes on after a
                            // failed delete, and oRes holds the result of the last delete.
                            if (oAppl.IsLoaded == true)
                            {
                                oRes = oAppl.Delete();
                            }
                            else
                            {
                                this.Applicants.Remove(oAppl);
                            }
                        }
                    }
                }
            }
            return oRes;
        }

        /// <summary>
        /// Picks the first site with a key above 1 in the order Address, Parcel, Property, and adds
        /// its owners as applicants. For example, with address key 0 and parcel key 57, the owners
        /// of parcel 57 are used. With no usable site the list stays empty, nothing is added, and
        /// Success is returned.
        /// </summary>
        private Result FillSiteOwners()
        {
            Result oRes = Result.Success;
            ArrayList CurrentOwners = new ArrayList();

            if (this.Address.AddressKey > 1)
            {
                oRes = GetSiteOwners(ApplicationSiteOption.Address, this.Address.AddressKey, out CurrentOwners);
            }
            else if (this.Parcel.ParcelKey > 1)
            {
                oRes = GetSiteOwners(ApplicationSiteOption.Parcel, this.Parcel.ParcelKey, out CurrentOwners);
            }
            else if (this.Property.PropertyKey > 1)
            {
                oRes = GetSiteOwners(ApplicationSiteOption.Business, this.Property.PropertyKey, out CurrentOwners);

            }

            if (oRes.IsSuccess && CurrentOwners.Count > 0)
            {
                // The first owner becomes primary only if no existing applicant is primary
                // already. The scan that clears the flag runs only when the factory returns a
                // collection component.
                bool bPrimaryOwner = true;
                IApplicantCollection oApplicantCollection = (IApplicantCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ApplicantCollection", null, base.UserInfo);
                if (oApplicantCollection != null)
                {
                    foreach (IApplicant oAppl in this.Applicants)
                    {
                        if (oAppl.IsPrimaryApplicant)
                        {
                            bPrimaryOwner = false;
                            break;
                        }
                    }
                }

                // Remove duplicates from list of contact keys
                CurrentOwners = SortingUtils.RemoveDuplicates<int>(CurrentOwners);
                bool bFound = false;
                foreach (int iContactKey in CurrentOwners)
                {
                    // A fresh applicant component is created for each owner key;
                    // CreateBldgApplicant fills in its contact and flags.
                    IApplicant oNewAppl = (IApplicant)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", null, base.UserInfo);
                    // Once any result fails, the remaining owner keys are passed over without
                    // creating applicants.
                    if (oRes.IsSuccess)
                    {
                        oRes = CreateBldgApplicant(oNewAppl, iContactKey, bPrimaryOwner);
                        this.Applicants.AutoPage = false;
                        foreach (IApplicant oAppl in this.Applicants)
                        {
                            // An owner whose contact is already an applicant is not added again.
                            // If the primary slot is still open, that existing applicant is
                            // promoted to primary instead.
                            if (oAppl.Contact.ContactKey == oNewAppl.Contact.ContactKey)
                            {
                                if (bPrimaryOwner)
                                {
                                    oAppl.IsPrimaryApplicant = true;
                                    bPrimaryOwner = false;
                                }

                                bFound = true;
                                break;
                            }
                        }

                        // Only owners not yet present are added. The IsAutoPopulated flag set here
                        // is what RemoveSiteOwners later matches on.
                        if (!bFound)
                        {
                            if (oRes.IsSuccess)
                            {
                                oNewAppl.IsAutoPopulated = true;
                                oNewAppl.BuildingApplication = this;
                                oRes = this.Applicants.Add(oNewAppl);
                            }
                            // An Add result with code 3510995 is turned back into Success, so the
                            // remaining owners are still processed.
                            if (oRes.Code == 3510995) oRes = Result.Success;

                            // After the first new owner, later ones are not primary. For example,
                            // owners [12, 40] with no existing primary: 12 is added as primary and
                            // 40 as non-primary.
                            bPrimaryOwner = false;

                        }
                        else
                        {
                            // Resets the match flag so the next owner key is tested fresh.
                            bFound = false;
                        }
                    }
                }
            }

            return oRes;

        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Adds owners of the current site without first removing applicants auto-populated
        /// earlier.
        /// </summary>
        public Result FillPrimarySiteCurrentOwners()
        {
            this.Applicants.AutoPage = false;
            return FillSiteOwners();
        }

        /// <summary>
        /// Removes the auto-populated owners of the given site first, then refills from the
        /// application's current Address, Parcel or Property. The refill is skipped if the removal
        /// fails.
        /// </summary>
        public Result FillPrimarySiteCurrentOwners(ApplicationSiteOption siteOption, int siteKey)
        {
            this.Applicants.AutoPage = false;
            Result oRes = Result.Success;
            oRes = RemoveSiteOwners(siteOption, siteKey);
            if (oRes.IsSuccess)
            {
                oRes = FillSiteOwners();
            }
            return oRes;
        }

        /// <summary>
        /// Loads the contact for iContactKey. If it is found, the applicant is set up as an
        /// Applicant-type entry effective today, with the given primary flag. If the contact is not
        /// found, the applicant is left unset and the NoDataFound result is returned. If either
        /// component is null, nothing is set and Success is returned.
        /// </summary>
        private Result CreateBldgApplicant(IApplicant oNewAppl, int iContactKey, bool bPrimaryOwner)
        {
            Result oRes;
            oRes = Result.Success;

            IContact oContact = (IContact)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Contact", null, base.UserInfo);

            if (oContact != null && oNewAppl != null)
            {
                oContact.ContactKey = iContactKey;
                oRes = oRes + oContact.LoadByKey();

                if (!oRes.IsNoDataFound)
                {
                    oNewAppl.Contact.ContactKey = oContact.ContactKey;
                    oNewAppl.ApplicantType = BuildingApplicantType.Applicant;
                    oNewAppl.EffectiveDate = Welririx.Core.ServerApplication.GetDateToday();
                    oNewAppl.IsPrimaryApplicant = bPrimaryOwner;
                }
            }
            return oRes;

        }


        /// <summary>
        /// Deletes each license check in turn and stops at the first failure, adding error 3512997.
        /// No transaction is opened here, so checks deleted before the failure stay deleted.
        /// </summary>
        public Result DeleteApplicantLicenseChecks()
        {
            Result oRes;
            oRes = Result.Success;

            foreach (IApplicantLicenseCheck oAppEmp in this.ApplicantLicenseChecks)
            {
                if (oAppEmp.Delete().HasFailed)
                {
                    oRes = oRes.Add(3512997, ResultSeverity.Error, "An error occurred during APBLDGLICCHK delete");
                    break;
                }
            }

            return oRes;
        }



        /// <summary>
        /// Deletes the license checks whose required contractor license belongs to the given
        /// identity. Keys are collected first, then each check is reloaded by key and deleted
        /// through a fresh component, so the ApplicantLicenseChecks collection is not changed
        /// during enumeration. A null identity does nothing and returns Success.
        /// </summary>
        public Result DeleteApplicantLicenseChecks(IContactIdentity contactIdentity)
        {
            Result oRes = Result.Success;

            if (contactIdentity != null)
            {
                ArrayList arrLicensCheckToDelete = new ArrayList();

                foreach (IApplicantLicenseCheck oLicCheck in this.ApplicantLicenseChecks)
                {
                    if (oLicCheck.RequiredContractorLicense.Licensee.IdentityKey == contactIdentity.IdentityKey)
                    {
                        arrLicensCheckToDelete.Add(oLicCheck.LicenseCheckKey);
                    }

                }

                foreach (int oLicChKey in arrLicensCheckToDelete)
                {
                    // After a failed load or delete, the remaining keys are skipped.
                    if (oRes.IsSuccess)
                    {
                        IApplicantLicenseCheck oTmpLicenseCheck = (IApplicantLicenseCheck)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ApplicantLicenseCheck", base.UserInfo);

                        if (oTmpLicenseCheck != null)
                        {
                            oTmpLicenseCheck.LicenseCheckKey = oLicChKey;
                            oRes = oTmpLicenseCheck.LoadByKey();

                            // A key that no longer loads anything is skipped, and its NoDataFound
                            // result is kept.
                            if (oRes.IsSuccess && !oRes.IsNoDataFound)
                            {
                                oRes = oTmpLicenseCheck.Delete();
                            }
                        }
                    }

                }
            }


            return oRes;

        }


        /// <summary>
        /// Deletes the first license check whose contractor license key equals
        /// ContractorLicenseKey, both from storage and from the collection. The break right after
        /// Remove ends the enumeration of the collection it just changed.
        /// </summary>
        private Result DeleteApplicantLicenseCheck(int ContractorLicenseKey)
        {
            Result oRes = Result.Success;

            foreach (IApplicantLicenseCheck oLicCheck in this.ApplicantLicenseChecks)
            {
                // The contractor license is loaded on every pass so its ContractorsLicenseKey can
                // be compared.
                oLicCheck.RequiredContractorLicense.Load();

                if (oRes.IsSuccess && oLicCheck.RequiredContractorLicense.ContractorsLicenseKey == ContractorLicenseKey)
                {
                    oRes = oLicCheck.Delete();
                    this.ApplicantLicenseChecks.Remove(oLicCheck);
                    break;
                }

            }

            return oRes;

        }



        /// <summary>
        /// Deletes each application detail through DeleteApplicationDetail and stops at the first
        /// failure, adding error 3778997. Details deleted before that point stay deleted.
        /// </summary>
        public Result DeleteApplicationDetails()
        {
            Result oRes;
            oRes = Result.Success;

            foreach (IApplicationDetail oAppEmp in this.ApplicationDetails)
            {
                if (oAppEmp.DeleteApplicationDetail().HasFailed)
                {
                    oRes = oRes.Add(3778997, ResultSeverity.Error, "An error occurred during BLDGAPPLDETAIL delete");
                    break;
                }
            }

            return oRes;
        }

        /// <summary>
        /// Same pattern for application employees: stop at the first failed delete and add error
        /// 2986999.
        /// </summary>
        public Result DeleteApplicationEmployees()
        {
            Result oRes;
            oRes = Result.Success;

            foreach (IApplicationEmployee oAppEmp in this.ApplicationEmployees)
            {
                if (oAppEmp.Delete().HasFailed)
                {
                    oRes = oRes.Add(2986999, ResultSeverity.Error, "An error occurred during BLDGEMP delete");
                    break;
                }
            }

            return oRes;
        }

        /// <summary>
        /// Same pattern for associated properties: stop at the first failure and add error 3950997.
        /// </summary>
        public Result DeleteAssociatedProperties()
        {
            Result oRes;
            oRes = Result.Success;

            foreach (IAssociatedProperty oAssocProps in this.AssociatedProperties)
            {
                if (oAssocProps.DeleteAssociatedProperty().HasFailed)
                {
                    oRes = oRes.Add(3950997, ResultSeverity.Error, "An error occurred during BLDGASSOCPROP delete");
                    break;
                }
            }

            return oRes;
        }

        /// <summary>
        /// Reloads the application by key when the key is above 1, else by application number when
        /// one is set; otherwise the in-memory state is used. It then validates and adds the
        /// condition inside the "AddBuildingCondition" transaction. The same name is used for
        /// begin, commit and rollback. ProcessNextState runs only after the commit, so it sees the
        /// saved condition. A failure there is returned, but the condition stays saved.
        /// </summary>
        public Result AddCondition(ICondition oCond)
        {
            Result oRes = Result.Success;

            if (this.BuildingApplicationKey > 1)
            {
                oRes = LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oRes = LoadByID();
            }

            if (oRes.IsSuccess)
            {
                // No transaction is opened if the reload failed, and that reload result is
                // returned.
                oRes = base.BeginTransaction("AddBuildingCondition");
            }


            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = CheckBeforeAddOrUpdateCondition(oCond, true);
                    if (oRes.IsSuccess)
                    {
                        oRes = oCond.Add();
                        if (oRes.IsSuccess)
                        {
                            oRes = base.CommitTransaction("AddBuildingCondition");
                            // process the state after commiting the transaction
                            if (oRes.IsSuccess)
                            {
                                oRes = ProcessNextState();
                            }
                        }
                        else
                        {
                            // The rollback result is added to the failure, so the caller sees
                            // both.
                            oRes = oRes + base.RollBackTransaction("AddBuildingCondition");
                        }
                    }
                    else
                    {
                        oRes = oRes + base.RollBackTransaction("AddBuildingCondition");
                    }
                }
                catch (Exception e)
                {
                    // On an exception the rollback result replaces the current one, and exception
                    // result 2968999 is then added.
                    oRes = base.RollBackTransaction("AddBuildingCondition");
                    oRes = oRes + new Result(2968999, ResultSeverity.Exception, e.Message, e);
                }
            }
            return oRes;

        }
        /// <summary>
        /// Works like the condition-adding method, under the "UpdateBuildingCondition" transaction
        /// with validation in update mode. Exceptions add result 2968998.
        /// </summary>
        public Result UpdateCondition(ICondition oCond)
        {
            Result oRes = Result.Success;

            if (this.BuildingApplicationKey > 1)
            {
                oRes = LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oRes = LoadByID();
            }

            if (oRes.IsSuccess)
            {
                oRes = base.BeginTransaction("UpdateBuildingCondition");
            }


            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = CheckBeforeAddOrUpdateCondition(oCond, false);
                    // A NoDataFound result from validation also leads to rollback, so the update
                    // is not attempted.
                    if (oRes.IsSuccess && !oRes.IsNoDataFound)
                    {
                        oRes = oCond.Update();
                        if (oRes.IsSuccess)
                        {
                            oRes = base.CommitTransaction("UpdateBuildingCondition");
                            // process the state after commiting the transaction
                            if (oRes.IsSuccess)
                            {
                                oRes = ProcessNextState();
                            }
                        }
                        else
                        {
                            oRes = oRes + base.RollBackTransaction("UpdateBuildingCondition");
                        }
                    }
                    else
                    {
                        oRes = oRes + base.RollBackTransaction("UpdateBuildingCondition");
                    }
                }
                catch (Exception e)
                {
                    oRes = base.RollBackTransaction("UpdateBuildingCondition");
                    oRes = oRes + new Result(2968998, ResultSeverity.Exception, e.Message, e);
                }
            }
            return oRes;
        }

        /// <summary>
        /// Deletes every condition in Conditions and stops at the first failure, adding error
        /// 2968997. No transaction is opened here.
        /// </summary>
        public Result DeleteConditions()
        {
            Result oRes;
            oRes = Result.Success;

            foreach (ICondition oCondition in this.Conditions)
            {
                if (oCondition.Delete().HasFailed)
                {
                    oRes = oRes.Add(2968997, ResultSeverity.Error, "An error occurred during APBLDGCOND delete");
                    break;
                }
            }

            return oRes;

        }


        /// <summary>
        /// Reloads the application, then loads and deletes the given condition under the
        /// "DeleteBuildingCondition" transaction. Unlike add and update, the ProcessNextState
        /// result is combined with the commit result rather than replacing it.
        /// </summary>
        public Result DeleteCondition(ICondition oCond)
        {
            Result oRes = Result.Success;

            if (this.BuildingApplicationKey > 1)
            {
                oRes = LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oRes = LoadByID();
            }

            if (oRes.IsSuccess)
            {
                oRes = base.BeginTransaction("DeleteBuildingCondition");
            }


            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = oCond.LoadByKey();
                    if (oRes.IsSuccess)
                    {
                        oRes = oCond.Delete();
                    }
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("DeleteBuildingCondition");
                        // process the state after commiting the transaction
                        if (oRes.IsSuccess)
                        {
                            oRes = oRes + ProcessNextState();
                        }
                    }
                    else
                    {
                        // Here the rollback result is not kept; the returned result is the failed
                        // load or delete.
                        base.RollBackTransaction("DeleteBuildingCondition");
                    }
                }
                catch (Exception e)
                {
                    oRes = base.RollBackTransaction("DeleteBuildingCondition");
                    // Exceptions here also use code 2968997, the same code as the failure in
                    // DeleteConditions.
                    oRes = oRes + new Result(2968997, ResultSeverity.Exception, e.Message, e);
                }
            }
            return oRes;
        }

        /// <summary>
        /// Adds the condition types linked to a process state as computer-generated conditions. The
        /// state is looked up by code within this application's type. The application type then
        /// returns the condition types for that state as DictionaryEntry items whose Value is the
        /// condition type. No lookup runs for a null or empty code.
        /// </summary>
        public Result AddProcessStateConditions(string sProcessState)
        {
            Result oRes = Result.Success;
            IApplicationProcessState oApplicationProcessState = (IApplicationProcessState)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, base.UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && oApplicationProcessState != null)
            {
                oApplicationProcessState.Code = sProcessState;
                oApplicationProcessState.ApplicationType = this.ApplicationType;
                oRes = oApplicationProcessState.LoadByID();
            }

            // Continues only for a found state with a key above 1.
            if (oRes.IsSuccess && oRes.Code != Welririx.Core.Result.NoDataFound.Code && oApplicationProcessState.ProcessStateKey > 1)
            {
                ComponentList oComponentList = null;
                oRes = this.ApplicationType.GetProcessStateConditionTypes(oApplicationProcessState.ProcessStateKey, out oComponentList);
                if (oRes.IsSuccess && oComponentList != null)
                {
                    foreach (object oObject in oComponentList)
                    {
                        IConditionType oCondType = (IConditionType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ConditionType", null, base.UserInfo);
                        System.Collections.DictionaryEntry oDicEntry = (System.Collections.DictionaryEntry)oObject;
                        if (oCondType != null)
                        {
                            // The entry's Value replaces the newly created component; the null
                            // check above only gates whether the entry is processed.
                            oCondType = (IConditionType)oDicEntry.Value;
                            //Additional service is added
                            bool blAddCondition = true;
                            // A type with an add-on formula handler (key above 1) is added only if
                            // the invoked event returns boolean true. If the event fails or
                            // returns a non-boolean, the default true stands and the condition is
                            // still added.
                            if (oCondType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object evalValue = false;
                                oRes = Welririx.Core.ServerApplication.InvokeSpecificEvent(oCondType.AddOnConditionFormula.HandlerKey, base.UserInfo, out evalValue, this);
                                if (oRes.IsSuccess && evalValue != null && evalValue.GetType() == typeof(bool))
                                {
                                    blAddCondition = (bool)evalValue;
                                }
                            }
                            if (blAddCondition)
                            {
                                ICondition oCond = (ICondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.Condition", null, base.UserInfo);
                                if (oCond != null)
                                {
                                    // Each added condition is unapproved and computer-generated,
                                    // applied now by the current user's employee, and copies the
                                    // supervisor-approval flag from its type.
                                    oCond.BuildingApplication = this;
                                    oCond.ConditionType = oCondType;
                                    oCond.IsSupervisorRequired = oCondType.IsSupervisorApprovalRequired;
                                    oCond.AppliedBy = base.UserInfo.Employee;
                                    oCond.AppliedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                                    oCond.IsComputerGenerated = true;
                                    oCond.IsApproved = false;
                                    oRes = this.Conditions.Add(oCond);
                                    if (!oRes.IsSuccess)
                                    {
                                        // Stops at the first failed add. Conditions added before
                                        // it stay in the collection.
                                        break;
                                    }

                                }
                            }
                        }
                    }

                }

            }

            return oRes;
        }

        /// <summary>
        /// Loads the condition type by code within this application's type and adds one unapproved,
        /// computer-generated condition of that type, provided the type is in effect now. A type
        /// that is not yet in effect, or has expired, adds nothing, and the load result is
        /// returned.
        /// </summary>
        public Result AddCondition(string sConditionType)
        {
            Result oRes = Result.Success;
            IConditionType oCondType = (IConditionType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ConditionType", null, base.UserInfo);
            if (oCondType != null)
            {
                oCondType.Code = sConditionType;
                oCondType.ApplicationType = this.ApplicationType;
                oRes = oCondType.LoadByID();
            }

            if (oRes.IsSuccess && oCondType != null)
            {
                // A type applies when it has no effective date (year 1 or below), or when it is
                // already effective and has either no expiry date or one still in the future. For
                // example, a type effective last month that expires next month applies. One that
                // expired yesterday does not.
                if (oCondType.EffectiveDate.Year <= 1 || (oCondType.EffectiveDate < Welririx.Core.ServerApplication.GetDateNow() && (oCondType.ExpireDate.Year <= 1 || oCondType.ExpireDate > Welririx.Core.ServerApplication.GetDateNow())))
                {
                    ICondition oCond = (ICondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.Condition", null, base.UserInfo);
                    if (oCond != null)
                    {
                        oCond.BuildingApplication = this;
                        oCond.ConditionType = oCondType;
                        oCond.IsSupervisorRequired = oCondType.IsSupervisorApprovalRequired;
                        oCond.AppliedBy = base.UserInfo.Employee;
                        oCond.AppliedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                        oCond.IsComputerGenerated = true;
                        oCond.IsApproved = false;
                        oRes = this.Conditions.Add(oCond);
                    }

                }
            }

            return oRes;
        }
        /// <summary>
        /// With a null Conditions collection the count is 0.
        /// </summary>
        public int CheckConditionStatus()
        {
            //return count of unapproved conditions
            int iCount = 0;
            if (this.Conditions != null)
            {
                foreach (ICondition oCondition in this.Conditions)
                {
                    if (!oCondition.IsApproved)
                    {
                        iCount++;
                    }
                }
            }

            return iCount;
        }
        /// <summary>
        /// Counts conditions whose approval state equals bIsApproved; null Conditions gives 0.
        /// </summary>
        public int CheckConditionStatus(bool bIsApproved)
        {
            int iCount = 0;
            if (this.Conditions != null)
            {
                foreach (ICondition oCondition in this.Conditions)
                {
                    if (oCondition.IsApproved == bIsApproved)
                    {
                        iCount++;
                    }
                }
            }

            return iCount;
        }


        /// <summary>
        /// An empty or single-space type means any type. Otherwise codes are matched
        /// case-insensitively, so "fire" matches "FIRE". Only conditions of that type whose
        /// approval state equals bIsApproved are counted.
        /// </summary>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved)
        {
            int iCount = 0;
            if (this.Conditions != null)
            {
                foreach (ICondition oCondition in this.Conditions)
                {
                    if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0 ||
                        (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0 && oCondition.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                    {
                        if (oCondition.IsApproved == bIsApproved)
                        {
                            iCount++;
                        }
                    }

                }
            }

            return iCount;
        }

        /// <summary>
        /// Takes one of three paths. With an approval code given, it counts conditions with that
        /// approval code (case-insensitive) and the requested approval state, restricted to the
        /// type when a type is given. With only a type given, it uses the type-and-state count.
        /// With neither given, it counts conditions whose approval code or type code is empty or a
        /// single space, whatever their approval state.
        /// </summary>
        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
        {
            int iCount = 0;
            if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
            {
                if (this.Conditions != null)
                {
                    foreach (ICondition oCondition in this.Conditions)
                    {
                        // A blank type (empty or one space) means the approval code alone decides
                        // the match.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
                        {
                            if (oCondition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && oCondition.IsApproved == bIsApproved)
                            {
                                iCount++;
                            }
                        }
                        else if (sConditionType.Length > 0 && oCondition.ConditionType.Code.ToUpper() == sConditionType.ToUpper() && oCondition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && oCondition.IsApproved == bIsApproved)
                        {
                            iCount++;
                        }

                    }
                }
            }
            else if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
            {
                iCount = CheckConditionStatus(sConditionType, bIsApproved);
            }
            else
            {
                if (this.Conditions != null)
                {
                    foreach (ICondition oCondition in this.Conditions)
                    {
                        // In this path bIsApproved is not used.
                        if (oCondition.ApprovalCode.Code.Length == 0 || oCondition.ApprovalCode.Code.CompareTo(" ") == 0 || oCondition.ConditionType.Code.Length == 0 || oCondition.ConditionType.Code.CompareTo(" ") == 0)
                        {
                            iCount++;
                        }
                    }
                }

            }
            return iCount;
        }

        /// <summary>
        /// Leaves out passed conditions and tags every row with status check key "1".
        /// </summary>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved, ref DataTable dtStatus)
        {
            return CheckConditionStatus(false, "1", sConditionType, bIsApproved, ref dtStatus);
        }

        /// <summary>
        /// Counts conditions of the requested type whose approval state equals bIsApproved, and
        /// adds a "Failed" row to dtStatus for each one. With bShowAll, the other conditions of
        /// that type add "Passed" rows and are counted too. dtStatus must already have eleven
        /// columns in the order written below. Example: bIsApproved false, bShowAll true, one
        /// unapproved and one approved condition: the first gives "Failed", the second "Passed",
        /// and 2 is returned.
        /// </summary>
        public int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, bool bIsApproved, ref DataTable dtStatus)
        {
            int iCount = 0;
            if (this.Conditions != null)
            {
                string sState = "";
                foreach (ICondition oCondition in this.Conditions)
                {
                    // The state text describes the condition itself, so a "Passed" row can still
                    // read "Not Approved" when bIsApproved is true.
                    sState = "";
                    if (oCondition.IsApproved)
                    {
                        sState = "Approved";
                    }
                    else
                    {
                        sState = "Not Approved";
                    }

                    if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0 ||
                        (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0 && oCondition.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                    {
                        if (oCondition.IsApproved == bIsApproved)
                        {
                            iCount++;
                            dtStatus.Rows.Add("Failed", "N", oCondition.ConditionType.Code.ToString() + " - " + oCondition.ConditionType.Description, sState, "Condition", oCondition.ConditionKey.ToString(), oCondition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "");
                            // The continue stops a condition that already produced a "Failed" row
                            // from also producing a "Passed" row.
                            continue;
                        }
                    }
                    if (bShowAll)
                    {
                        // The same type filter is applied again, so with bShowAll only conditions
                        // of the requested type are listed.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0 ||
                        (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0 && oCondition.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                        {
                            iCount++;
                            dtStatus.Rows.Add("Passed", "N", oCondition.ConditionType.Code.ToString() + " - " + oCondition.ConditionType.Description, sState, "Condition", oCondition.ConditionKey.ToString(), oCondition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "");
                        }
                    }
                }
            }

            return iCount;
        }
        #endregion
    }

}
