/*
 * Builds and maintains the sites and applicants attached to a building application.
 * FillAssociatedProperties finds the application's single primary site (parcel, address or
 * property) and follows its link collections to the other two site kinds. For an unsaved
 * application it adds them in memory; for a saved one it writes each of them and then reloads
 * AssociatedProperties. Both paths call isAssocPropADuplicate against AssociatedProperties before
 * adding, and ConvertDuplicateToLinkedSite works over the same collection. The applicant members
 * read the Applicants collection, and UpdateApplicant reloads this application, compares the
 * stored applicant with the incoming one and wraps the write in a named transaction.
 */
using System;
using System.Linq;
using System.Resources;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;


namespace Welririx.CDR.Building
{
  public partial class BuildingApplication : BuildingApplicationBase
  {
    /// <summary>
    /// Fill all associated properties for the building application
    /// </summary>
    /// <returns></returns>
    public Result FillAssociatedProperties()
    {
      // Starts as success. On the update path each load and add overwrites it, and the first
      // failure stops further work and is returned.
      Result FillAssocResult = Result.Success;
      int PrimaryPropertyCount = 0;
      string PrimaryPropertyType = "";

      // A primary key above 1 is taken as an already-saved application, which selects the path
      // that writes associated properties at once. A key of 0 or 1 selects the in-memory path.
      bool Update;
      if ((int)this.PrimaryKey > 1)
      {
        Update = true;
      }
      else
      {
        Update = false;
      }

      // Load from database / determine primary site.
      this.Parcel.Load();
      this.Address.Load();
      this.Property.Load();

      // A key of 0 or 1 counts as no site. Each present site raises the count and overwrites the
      // type. With parcel 5021, address 0 and property 1, the count is 1 and the type is "parcel".
      // If two are set, the later one's name wins, but the count of 2 is rejected below.
      if (this.Parcel.ParcelKey != 0 && this.Parcel.ParcelKey != 1)
      {
        PrimaryPropertyCount++;
        PrimaryPropertyType = "parcel";
      }

      if (this.Address.AddressKey != 0 && this.Address.AddressKey != 1)
      {
        PrimaryPropertyCount++;
        PrimaryPropertyType = "address";
      }

      if (this.Property.PropertyKey != 0 && this.Property.PropertyKey != 1)
      {
        PrimaryPropertyCount++;
        PrimaryPropertyType = "property";
      }

      // Ensure primary's exist.
      if (PrimaryPropertyCount > 1)
      {
       // Both error cases return the same code and leave AssociatedProperties untouched, so
       // callers can tell them apart only by the message.
       FillAssocResult = new Result(3536001L, ResultSeverity.Exception, "More than one primary site found. Unable to load associated properties.");
      }
      else if (PrimaryPropertyCount < 1)
      {
        FillAssocResult = new Result(3536001L, ResultSeverity.Exception, "No primary sites found. Unable to load associated properties.");
      }
      else
      {
        // Unsaved application: candidates are built with AutoLoad off and the next free collection
        // key, then added to AssociatedProperties only. Nothing is written, and the results of the
        // link loads are not checked on this path.
        if (!Update)
        {
          // A parcel primary contributes its linked addresses and properties. The address and
          // property blocks below do the same for the two site kinds other than their primary.
          if (PrimaryPropertyType.Equals("parcel"))
          {
            this.Parcel.AddressParcelLinks.Load();
            this.Parcel.Property_Parcels.Load();

            foreach (IAddressParcelLink oAddress in this.Parcel.AddressParcelLinks)
            {
              AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
              oProp.AutoLoad = false;
              oProp.Address.AddressKey = oAddress.Address.AddressKey;
              oProp.Type = ApplicationSiteOption.Address;
              oProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

              // isAssocPropADuplicate reports NoDataFound when no entry of the same type has the
              // same key, so only unseen sites are added. Because the collection grows inside the
              // loop, a site listed twice by the links is added once.
              if (isAssocPropADuplicate((IAssociatedProperty)oProp).IsNoDataFound == true)
              {
                this.AssociatedProperties.Add(oProp);
              }
            }

            foreach (IProperty_Parcel oProperty in this.Parcel.Property_Parcels)
            {
              AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
              oProp.AutoLoad = false;
              oProp.Property.PropertyKey = oProperty.PropertyKey.PropertyKey;
              oProp.Type = ApplicationSiteOption.Property;
              oProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

              if (isAssocPropADuplicate((IAssociatedProperty)oProp).IsNoDataFound == true)
              {
                this.AssociatedProperties.Add(oProp);
              }
            }
          }

          if (PrimaryPropertyType.Equals("address"))
          {
            this.Address.AddressParcelLinks.Load();
            this.Address.PropertyAddressLinks.Load();

            foreach (IAddressParcelLink oAddress in this.Address.AddressParcelLinks)
            {
              AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
              oProp.AutoLoad = false;
              oProp.Parcel.ParcelKey = oAddress.Parcel.ParcelKey;
              oProp.Type = ApplicationSiteOption.Parcel;
              oProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

              if (isAssocPropADuplicate((IAssociatedProperty)oProp).IsNoDataFound == true)
              {
                this.AssociatedProperties.Add(oProp);
              }
            }

            foreach (IPropertyAddressLink oProperty in this.Address.PropertyAddressLinks)
            {
              AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
              oProp.AutoLoad = false;
              oProp.Property.PropertyKey = oProperty.PropertyKey.PropertyKey;
              oProp.Type = ApplicationSiteOption.Property;
              oProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

              if (isAssocPropADuplicate((IAssociatedProperty)oProp).IsNoDataFound == true)
              {
                this.AssociatedProperties.Add(oProp);
              }
            }
          }

          if (PrimaryPropertyType.Equals("property"))
          {
            this.Property.Property_Parcels.Load();
            this.Property.PropertyAddressLinks.Load();

            foreach (IProperty_Parcel oParcel in this.Property.Property_Parcels)
            {
              AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
              oProp.AutoLoad = false;
              oProp.Parcel.ParcelKey = oParcel.ParcelKey.ParcelKey;
              oProp.Type = ApplicationSiteOption.Parcel;
              oProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

              if (isAssocPropADuplicate((IAssociatedProperty)oProp).IsNoDataFound == true)
              {
                this.AssociatedProperties.Add(oProp);
              }
            }

            foreach (IPropertyAddressLink oAddress in this.Property.PropertyAddressLinks)
            {
              AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
              oProp.AutoLoad = false;
              oProp.Address.AddressKey = oAddress.AddressKey.AddressKey;
              oProp.Type = ApplicationSiteOption.Address;
              oProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

              if (isAssocPropADuplicate((IAssociatedProperty)oProp).IsNoDataFound == true)
              {
                this.AssociatedProperties.Add(oProp);
              }
            }
          }
        }
        else
        {
          // Saved application: each link load must succeed before the next one runs. Each
          // non-duplicate candidate is written through AddAssociatedProperty with the
          // application's key set, and the loop stops at the first failed write.
          if (PrimaryPropertyType.Equals("parcel"))
          {
            FillAssocResult = this.Parcel.AddressParcelLinks.Load();

            if (FillAssocResult.IsSuccess)
              FillAssocResult = this.Parcel.Property_Parcels.Load();

            if (FillAssocResult.IsSuccess)
            {
              foreach (IAddressParcelLink oAddress in this.Parcel.AddressParcelLinks)
              {
                AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
                oProp.Address.AddressKey = oAddress.Address.AddressKey;
                oProp.Type = ApplicationSiteOption.Address;
                oProp.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

                // When the candidate is a duplicate, FillAssocResult keeps its prior success value
                // and the loop moves on without writing.
                if (isAssocPropADuplicate(oProp).IsNoDataFound == true)
                  FillAssocResult = oProp.AddAssociatedProperty();
                if (!FillAssocResult.IsSuccess)
                  break;
              }
            }

            if (FillAssocResult.IsSuccess)
            {
              foreach (IProperty_Parcel oProperty in this.Parcel.Property_Parcels)
              {
                AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
                oProp.Property.PropertyKey = oProperty.PropertyKey.PropertyKey;
                oProp.Type = ApplicationSiteOption.Property;
                oProp.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

                if (isAssocPropADuplicate(oProp).IsNoDataFound == true)
                  FillAssocResult = oProp.AddAssociatedProperty();
                if (!FillAssocResult.IsSuccess)
                  break;
              }
            }
          }

          // The IsSuccess guard skips this block after a failure in an earlier block. Since
          // PrimaryPropertyType holds one value, only one of the three blocks can run anyway.
          if (FillAssocResult.IsSuccess && PrimaryPropertyType.Equals("address"))
          {
            FillAssocResult = this.Address.AddressParcelLinks.Load();

            if (FillAssocResult.IsSuccess)
              FillAssocResult = this.Address.PropertyAddressLinks.Load();

            if (FillAssocResult.IsSuccess)
            {
              foreach (IAddressParcelLink oAddress in this.Address.AddressParcelLinks)
              {
                AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
                oProp.Parcel.ParcelKey = oAddress.Parcel.ParcelKey;
                oProp.Type = ApplicationSiteOption.Parcel;
                oProp.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

                if (isAssocPropADuplicate(oProp).IsNoDataFound == true)
                  FillAssocResult = oProp.AddAssociatedProperty();
                if (!FillAssocResult.IsSuccess)
                  break;
              }
            }

            if (FillAssocResult.IsSuccess)
            {
              foreach (IPropertyAddressLink oProperty in this.Address.PropertyAddressLinks)
              {
                AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
                oProp.Property.PropertyKey = oProperty.PropertyKey.PropertyKey;
                oProp.Type = ApplicationSiteOption.Property;
                oProp.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

                if (isAssocPropADuplicate(oProp).IsNoDataFound == true)
                  FillAssocResult = oProp.AddAssociatedProperty();
                if (!FillAssocResult.IsSuccess)
                  break;
              }
            }
          }

          if (FillAssocResult.IsSuccess && PrimaryPropertyType.Equals("property"))
          {
            FillAssocResult = this.Property.Property_Parcels.Load();

            if (FillAssocResult.IsSuccess)
              FillAssocResult = this.Property.PropertyAddressLinks.Load();

            if (FillAssocResult.IsSuccess)
            {
              foreach (IProperty_Parcel oParcel in this.Property.Property_Parcels)
              {
                AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
                oProp.Parcel.ParcelKey = oParcel.ParcelKey.ParcelKey;
                oProp.Type = ApplicationSiteOption.Parcel;
                oProp.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

                if (isAssocPropADuplicate(oProp).IsNoDataFound == true)
                  FillAssocResult = oProp.AddAssociatedProperty();
                if (!FillAssocResult.IsSuccess)
                  break;
              }
            }

            if (FillAssocResult.IsSuccess)
            {
              foreach (IPropertyAddressLink oAddress in this.Property.PropertyAddressLinks)
              {
                AssociatedProperty oProp = (AssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
                oProp.Address.AddressKey = oAddress.AddressKey.AddressKey;
                oProp.Type = ApplicationSiteOption.Address;
                oProp.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

                if (isAssocPropADuplicate(oProp).IsNoDataFound == true)
                  FillAssocResult = oProp.AddAssociatedProperty();
                if (!FillAssocResult.IsSuccess)
                  break;
              }
            }
          }

          if (FillAssocResult.IsSuccess)
          {
            // Written rows are not in the in-memory collection, so it is cleared and reloaded for
            // this application's key to pick them up. The reload's own result is not merged into
            // the returned result.
            this.AssociatedProperties.Clear();
            this.AssociatedProperties.BuildingApplication = this.BuildingApplicationKey;
            this.AssociatedProperties.Load();
          }
        }
      }

      return FillAssocResult;
    }

    /// <summary>
    /// Method to determine if associated properties being added is already a search result.
    /// </summary>
    /// <param name="oProp">The object being tested.</param>
    /// <returns>Whether the object is a duplicate</returns>
    public Result isAssocPropADuplicate(IAssociatedProperty oProp)
    {
      // AutoPage is switched off before the loop and is left off afterwards.
      this.AssociatedProperties.AutoPage = false;
      // The return values read inverted: NoDataFound means no duplicate exists, and Success is
      // returned as soon as one matching entry is found.
      Result result = Result.NoDataFound;

      foreach (IAssociatedProperty oTestProp in AssociatedProperties)
      {
        // An entry with the candidate's own AssociatedPropertyKey is skipped, so an item already
        // in the collection is not matched against itself. Entries of a different Type never
        // match.
        if (oTestProp.AssociatedPropertyKey != oProp.AssociatedPropertyKey && oTestProp.Type == oProp.Type)
        {
          switch (oProp.Type)
          {
            case ApplicationSiteOption.Address:
              if (oProp.Address.AddressKey == oTestProp.Address.AddressKey)
              {
                return Result.Success;
              }

              break;

            case ApplicationSiteOption.Parcel:
              if (oProp.Parcel.ParcelKey == oTestProp.Parcel.ParcelKey)
              {
                return Result.Success;
              }

              break;

            case ApplicationSiteOption.Property:
              if (oProp.Property.PropertyKey == oTestProp.Property.PropertyKey)
              {
                return Result.Success;
              }

              break;

            case ApplicationSiteOption.Asset:
              // Asset sites match only when the asset, floor and room keys agree and all four
              // linear measures agree after rounding to 4 places. For example, 12.34561 and
              // 12.34558 both become 12.3456 and count as equal.
              if (oProp.Asset.AssetKey == oTestProp.Asset.AssetKey &&
                  oProp.BuildingFloor.FloorDetailKey == oTestProp.BuildingFloor.FloorDetailKey &&
                  oProp.BuildingRoom.RoomDetailKey == oTestProp.BuildingRoom.RoomDetailKey &&
                  Math.Round(oProp.LinearFromFeet, 4) == Math.Round(oTestProp.LinearFromFeet, 4) &&
                  Math.Round(oProp.LinearFromMeters, 4) == Math.Round(oTestProp.LinearFromMeters, 4) &&
                  Math.Round(oProp.LinearToFeet, 4) == Math.Round(oTestProp.LinearToFeet, 4) &&
                  Math.Round(oProp.LinearToMeters, 4) == Math.Round(oTestProp.LinearToMeters, 4))
              {
                return Result.Success;
              }

              break;
          }
        }
      }

      // Reached for an empty collection, for types outside the four cases, or when nothing
      // matched.
      return result;
    }

    /// <summary>
    /// Convert duplicate sites to linked sites
    /// </summary>
    /// <remarks>
    /// Loops through existing associated sites and sets duplicate sites to linked sites
    /// </remarks>
    /// <param name="oProp">The search site to check if any duplicate associated sites</param>
    public void ConvertDuplicateToLinkedSite(IAssociatedProperty oProp)
    {
      // Unlike isAssocPropADuplicate, no entry is skipped by key, so if oProp is itself in the
      // collection it is flagged too.
      foreach (IAssociatedProperty oAssocProp in AssociatedProperties)
      {
        if (oAssocProp.Type == oProp.Type)
        {
          switch (oProp.Type)
          {
            case ApplicationSiteOption.Address:
              if (oProp.Address.AddressKey == oAssocProp.Address.AddressKey)
              {
                oAssocProp.isLinkedLocation = true;
              }

              break;
            case ApplicationSiteOption.Parcel:
              if (oProp.Parcel.ParcelKey == oAssocProp.Parcel.ParcelKey)
              {
                oAssocProp.isLinkedLocation = true;
              }

              break;
            case ApplicationSiteOption.Property:
              if (oProp.Property.PropertyKey == oAssocProp.Property.PropertyKey)
              {
                oAssocProp.isLinkedLocation = true;
              }

              break;
            case ApplicationSiteOption.Asset:
              // For assets, only a whole-asset entry is flagged. The existing entry must have
              // floor and room keys of 1 or less and all four linear measures exactly zero. The
              // candidate's own floor, room and measures are not compared.
              if (oProp.Asset.AssetKey == oAssocProp.Asset.AssetKey &&
                  oAssocProp.BuildingFloor.FloorDetailKey <= 1 &&
                  oAssocProp.BuildingRoom.RoomDetailKey <= 1 &&
                  oAssocProp.LinearFromFeet == 0 &&
                  oAssocProp.LinearFromMeters == 0 &&
                  oAssocProp.LinearToFeet == 0 &&
                  oAssocProp.LinearToMeters == 0)
              {
                oAssocProp.isLinkedLocation = true;
              }

              break;
          }

          // This tests the flag rather than the match, so a same-type entry flagged as linked
          // earlier is also cleared here. Clearing relationship, status, dates and comments leaves
          // a linked entry holding only its location.
          if (oAssocProp.isLinkedLocation)
          {
            oAssocProp.SiteRelationship.Clear();
            oAssocProp.SiteStatus.Clear();
            oAssocProp.StartDateTime = Welririx.Core.Business.NullDefault.DateTimeDefault;
            oAssocProp.EndDateTime = Welririx.Core.Business.NullDefault.DateTimeDefault;
            oAssocProp.Comments = "";
          }
        }
      }
    }

    /// <summary>
    /// Other Applicants
    /// </summary>
    public IApplicantCollection OtherApplicants
    {
      get
      {
        // A new collection is created on every get and filled from Applicants. It is not stored on
        // this object.
        IApplicantCollection ac = null;
        try
        {
          ac = (IApplicantCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicantCollection", UserInfo);
        }
        catch (Exception)
        {
          // Any creation error is replaced by a plain Exception with a fixed message, and the
          // original exception is not attached.
          throw new Exception("Could not create instance of OtherApplicants");
        }

        // For a new application whose Applicants are not dirty, the returned collection is empty.
        if (Applicants.IsDirty() || this.BuildingApplicationKey > 1)
        {
          // Collection is not brand new and hasn't been loaded yet, or it's been loaded and is dirty
          foreach (IApplicant applicant in Applicants)
          {
            if (!applicant.IsPrimaryApplicant)
            {
              ac.Add(applicant);
            }
          }
        }

        return ac;
      }
    }

    /// <summary>
    /// Adds an applicant to the building application
    /// </summary>
    /// <param name="oAppl">Applicant object</param>
    /// <returns>Result of add</returns>
    public Result AddApplicant(IApplicant oAppl)
    {
      Result result = Result.Success;
      result = AddApplicant(oAppl, false);

      return result;
    }

    /// <summary>
    /// Updates the attached applicant
    /// </summary>
    /// <param name="oAppl">Applicant object</param>
    /// <returns>Result of update</returns>
    public Result UpdateApplicant(IApplicant oAppl)
    {
      Result result = Result.Success;
      int originalContactKey = 0;
      // The identity is created up front and filled only once the stored applicant loads. It is
      // passed to DeleteApplicantLicenseChecks later.
      IContactIdentity contIdentity = (IContactIdentity)ServerApplication.NewComponent("Welririx.Resources.ContactIdentity", UserInfo);

      // Reloads this application by key when it has one above 1, otherwise by ApplicationNumber.
      // With neither, result stays Success and work continues on the current state.
      if (BuildingApplicationKey > 1)
      {
        result = LoadByKey();
      }
      else if (ApplicationNumber.Length > 0)
      {
        result = LoadByID();
      }

      // An incoming ApplicantKey of 0 or 1 means there is no stored applicant to compare with, so
      // the method returns the load result without updating.
      if (result.IsSuccess && oAppl.ApplicantKey > 1 && contIdentity != null)
      {
        // eAppOld is a separate instance loaded from storage, so its values are those from before
        // this update and can be compared with oAppl.
        IApplicant eAppOld = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", null, UserInfo);
        if (eAppOld != null)
        {
          eAppOld.ApplicantKey = oAppl.ApplicantKey;
          result = eAppOld.LoadByKey();

          if (result.IsSuccess)
          {
            //get the contactket from the original application so we can see if we need to create LicenseCheck records
            originalContactKey = eAppOld.Contact.ContactKey;

            //load the contact identity so we can create LicenseCheck records
            contIdentity.IdentityKey = eAppOld.Contact.Identity.IdentityKey;
            contIdentity.LoadByKey();
          }

          if (result.IsSuccess)
          {
            // The warning applies only when the CDR Billing server licence is present and the
            // applicant is losing responsible-account-holder status. The message text comes from a
            // local resource string.
            if (this.UserInfo.HasPurchasedServerLicense("CDR Billing")
                && eAppOld.IsRespAccountHolder  // Originally a Resp Account Holder
                && !oAppl.IsRespAccountHolder)  // Being changed to not be a Resp Account Holder
            {
              string tempMsg = "";
              LoadLocalString(ref tempMsg, "CannotUpdateRespAcountApplicantWarning", new string[0]);

              // Combines an informational message with the current result rather than replacing
              // it.
              result = result + new Welririx.Core.Result(3510999L, Welririx.Core.ResultSeverity.Information, tempMsg);
            }
          }

          if (result.IsSuccess)
          {
            // All writes from here to the commit share the named transaction, and each path after
            // it begins ends in a commit or a rollback under the same name.
            result = this.BeginTransaction("UpdBldgApplicant");

            if (result.IsSuccess)
            {
              oAppl.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

              try
              {
                string failedComponents = "";
                result = oAppl.Update();

                if (result.IsSuccess)
                {
                  // A key above 1 means the old applicant already had a contact, so the
                  // license-check rows tied to that identity are deleted inside the same
                  // transaction.
                  if (originalContactKey > 1)  //Contact already existed so need to replace LicenseCheck records
                    result = this.DeleteApplicantLicenseChecks(contIdentity);
                }

                // The commit needs both success and a severity other than Error or Information.
                // Any other outcome rolls back the applicant update and the license-check deletion
                // together.
                if (result.IsSuccess && result.Severity != Welririx.Core.ResultSeverity.Error && result.Severity != Welririx.Core.ResultSeverity.Information)
                {
                  result = this.CommitTransaction("UpdBldgApplicant");

                  if (result.IsSuccess)
                  {
                    // Refresh licenses to get the correct applicant number.
                    // These have to be refresheds since these operations might add more rows to the APBLDGLICH table.
                    Result autoFillResult = Result.Success;
                    // These steps run after the commit, so their failures do not undo the update.
                    // ProcessNextState runs even when the auto-fill failed, and each failure
                    // appends a name, so both failing gives "AutoFill,NextState".
                    autoFillResult = Applicants.Load();

                    if (autoFillResult.IsSuccess)
                      autoFillResult = this.AutoFillContractorLicenses();

                    if (!autoFillResult.IsSuccess)
                      failedComponents += "AutoFill";

                    autoFillResult = this.ProcessNextState();
                    if (!autoFillResult.IsSuccess)
                    {
                      failedComponents += failedComponents.Length > 0 ? "," : "";
                      failedComponents += "NextState";
                    }
                  }
                }
                else
                {
                  result = this.RollBackTransaction("UpdBldgApplicant");
                }

                if (failedComponents.Length > 0)
                {
                  // The collected names are merged into the result as a single Warning, keeping
                  // the commit result alongside it.
                  result = result + new Welririx.Core.Result(3510999L, Welririx.Core.ResultSeverity.Warning, failedComponents);
                }
              }
              catch (Exception exc)
              {
                // An exception's message and the exception object are kept in the result, and the
                // rollback result is merged onto it.
                result = new Welririx.Core.Result(3510999L, Welririx.Core.ResultSeverity.Exception, exc.Message, exc);
                result = result + this.RollBackTransaction("UpdBldgApplicant");
              }
            }
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Deletes the current applicants
    /// </summary>
    /// <returns>Result of deletion of applicants</returns>
    public Result DeleteApplicants()
    {
      Result result = Result.Success;

      // Applicants are deleted one by one with no transaction in this method, so those deleted
      // before a failure stay deleted. The loop stops at the first failure.
      foreach (IApplicant eApplicant in Applicants)
      {
        if (eApplicant.Delete().HasFailed)
        {
          // The failure does not identify which applicant failed.
          result = result.Add(3510998L, ResultSeverity.Error,
            "An error occurred during APBLDGAPL delete");
          // Leaving the loop here means later applicants are not attempted, and the single added
          // error is returned.
          break;
        }
      }

      return result;
    }
  }
}
