using System;
using System.Data;					// Defines data type definitions that are public, unsealed, standard systems types
using System.Runtime.Serialization;	// Contains classes that support serialization of properties and fields classes to serialization
using System.Linq;

using Welririx.Core;					// Base class for all the core objects
using Welririx.Core.Business;			// Base business objects
using Welririx.Core.Data;				// Base data for all the core server side objects
using Welririx.Core.AccessControl;	// Defines access control information
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data.Paging;
using Welririx.Core.Configuration;

using Welririx.CDR;
using Welririx.CDR.Project;
using Welririx.CDR.Building;

using Welririx.Property;				// Defines Parcel, ParcelType, ParcelCollection classes
using Welririx.AssetManagement;		// Defines Asset, AssetType, AssetCollection classes
using Welririx.AssetManagement.Building;// Defines Building Asset, Floor & Room class
using Welririx.Resources;				// Defines Contact, Customer, ContactClass, Customer class
using Welririx.GISLib;



namespace Welririx.CDR.Building
{
    /// <summary>
    /// Summary description for Application.
    /// </summary>
    [Serializable]
    public partial class BuildingApplication : BuildingApplicationBase
                                        , IBuildingApplication, IFeeRecalc, ICommonApplication
    {
        //definition of constants
        private const string m_PENDING = "Pending";
        private const string m_SUCCESS = "Success";
        private const string m_COMPLETE = "Complete";
        private const string m_NOCHECKS = "NoChecks";
        private const string m_NOAPPRVCODE = "NoApprovalCode";
        /// <summary>
        /// This message code is used for fee descriptions.
        /// </summary>
        private const string m_FEEDESC = "FeeDesc";
        private const string m_NOFEESTAT = "NoFeeStatus";
        private const string m_NORESCODE = "NoResultCode";
        private const string m_REQUIRED = "Required";
        private const string m_REQCONSTRAINTS = "RequiredConstraints";
        private const string m_NOTFOUND = "NotFound";
        private const string m_NOTVALID = "NotValid";
        private const string m_FOUNDVALID = "FoundValid";
        private const string m_LICDELIMITER = "LicenseDelimiter";
        private const string m_CHECKPLANCOND = "CheckPlanCondition";
        private const string m_PLANCONDMET = "PlanConditionMet";
        private const string m_PLANCONDDELETED = "PlanConditionDeleted";
        private const string m_PLANCONDNA = "PlanConditionNotApplicable";
        private const string m_PLANCONDNOTMET = "PlanConditionNotMet";
        private const string m_PLANCONDINFO = "PlanConditionInformational";
        private const string m_PLANCONDNOTACTIVE = "PlanConditionNotActive";
        public const string SCOMPONENTMONIKER = "Welririx.CDR.Building.BuildingApplication";

        //member variables for Financials
        private bool m_StartApplicationDetailsFlag = false;
        private ILocation m_ModelHomeLocation = null;
        private bool m_HaltProcessNextStage = false;

        /// <summary>
        /// The two deposit fee caches are keyed by _primaryKeyCache and rebuilt when the
        /// application key changes.
        /// </summary>
        private IFeeCollection _nonzeroDepositAccounts;
        private IFeeCollection _depositAccounts;
        /// <summary>
        /// Holds the application key for which the fee caches were built. 0 means nothing has been
        /// cached yet.
        /// </summary>
        private int _primaryKeyCache = 0;

        /// <summary>
        /// Perform a duplicate check by checking the primary applicant contact against any conditions that may exist in the ApplicationType setup
        /// </summary>
        /// <param name="applicant">Any object that implements ICommonApplicant</param>
        /// <returns>A <c>Success</c> result or a failure response code with message that has a severity to indicate success or not</returns>
        public Result IsDuplicateApplicant(ICommonApplicant applicant)
        {
            Result res = Result.Success;
            // Finds the first linked applicant whose CompareApplicant matches the given one. If
            // the match has the same ApplicantKey, it is the same record being saved again, so it
            // is not reported as a duplicate.
            IApplicant acA = this.Applicants.Cast<IApplicant>().FirstOrDefault(x => ((ICommonApplicant)x).CompareApplicant(applicant));
            // A match is only a Warning with FOUND_EXISTING_CONTACT_SAVE_ANYWAY, so the caller can
            // still choose to save. If there is no match, the result is Success.
            if (acA != null && acA.ApplicantKey != ((IApplicant)applicant).ApplicantKey)
                res = new Result(CommonResponseCode.FOUND_EXISTING_CONTACT_SAVE_ANYWAY, ResultSeverity.Warning, "Duplicate contact");
            return res;
        }

        /// <summary>
        /// Figure out the account type and the resp account holder and fill the parameters object accordingly.
        /// </summary>
        /// <param name="accountParams"></param>
        /// <param name="applicant">The applicant object which can be null if it does edit/save</param>
        /// <returns>A <c>Success</c> result or a failure response code with message that has a severity to indicate success or not</returns>
        public Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
        {
            Result res = Result.Success;
            IApplicant acA;

            //applicant could be null, in which case we need to take the responsible contact holder
            if (applicant == null || applicant.IsRespAccountHolder == false)
                res += Applicants.GetRespAccountHolder(out acA);
            else
                acA = (IApplicant)applicant;

            //if applicant is not null, we have the respaccountHolder to find out the account details
            if (acA != null)
            {
                // Every key is read from the application's own address, parcel, property and
                // asset. Only the contact, identity and capacity come from the chosen account
                // holder.
                accountParams.contactKey = acA.Contact.ContactKey; 
                accountParams.nAddressKey = Address.AddressKey;
                accountParams.nParcelKey = Parcel.ParcelKey;
                accountParams.nPropertyKey = Property.PropertyKey; 
                accountParams.nAssetKey = Asset.AssetKey;
                accountParams.nIdentityKey = acA.Contact.Identity.IdentityKey;
                accountParams.sIdentityCapacity = acA.ApplicantType.ToString();
                // The account type to load depends on the applicant type, and the applicant type
                // is also passed as the identity capacity string.
                accountParams.nAccoutTypeToLoad = GetAccountTypeToLoad(acA.ApplicantType);
            }
            else
                res = new Result(CommonResponseCode.RESPONSIBLE_ACCOUNT_REQUIRED, ResultSeverity.Failure, "There is no responsible account holder on the application");

            return res;
        }


        /// <summary>
        /// Gets the primary applicant from the application
        /// </summary>
        /// <param name="primaryApplicant">the object that is returned from this method</param>
        /// <returns>A <c>Success</c> result or a failure response code with message that has a severity to indicate success or not</returns>
        public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant)
        {
            Result res = Result.Success;
            IApplicant acA = null;
            res = Applicants.GetPrimaryApplicant(out acA);
            // A success that carries "no data found" leaves the ref argument untouched. Callers
            // should check the result and not rely on the argument being set to null.
            if (res.IsSuccess && !res.IsNoDataFound)
                primaryApplicant = acA as ICommonApplicant;
            return res;
        }

        /// <summary>
        /// gets the resp APH from the application
        /// </summary>
        /// <param name="accountHolder">the object that is returned from this method</param>
        /// <returns>a <c>Success</c> result or a failure response code with message that has a severity to indicate success or not</returns>
        public Result GetRespAccountHolder(ref ICommonApplicant accountHolder)
        {
            Result res = Result.Success;
            IApplicant acA = null;
            res = Applicants.GetRespAccountHolder(out acA);
            // As with the primary applicant, the ref argument is only assigned when a holder was
            // actually found.
            if (res.IsSuccess && !res.IsNoDataFound)
                accountHolder = acA as ICommonApplicant;
            return res;
        }

        /// <summary>
        /// Add an applicant/contact to the application
        /// </summary>
        /// <param name="applicant">the ICommonApplicant object to be added</param>
        /// <param name="checkForDuplicates">if duplicates are not allowed, this is the flag used to get the database to do a verification</param>
        /// <returns>a <c>Success</c> result or a failure response code with message that has a severity to indicate success or not</returns>
        public Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates)
        {
            // The cast to IApplicant yields null for an applicant that does not implement it, and
            // that null is passed on unchanged.
            return AddApplicant(applicant as IApplicant, checkForDuplicates);
        }

        /// <summary>
        /// Update the contact for who this is based
        /// </summary>
        /// <param name="applicant">the ICommonApplicant object to be updated</param>
        /// <returns>a <c>Success</c> result or a failure response code with message that has a severity to indicate success or not</returns>
        public Result UpdateContactLink(ICommonApplicant applicant)
        {
            // The same as-cast applies here, so an ICommonApplicant that is not an IApplicant
            // reaches UpdateApplicant as null.
            return UpdateApplicant(applicant as IApplicant);
        }

        /// <summary>
        /// Gets the common applicationType object
        /// </summary>
        public ICommonApplicationType CommonApplicationType
        {
            get
            {
                return this.ApplicationType as ICommonApplicationType;
            }
            set
            {
				// This is a hard cast, so a value that is not an IApplicationType throws
				// InvalidCastException.
				this.ApplicationType = (IApplicationType)value;
            }
        }

        /// <summary>
        /// Gets the RespAccountHolder
        /// </summary>
        public CDRRespAccountHolder AccountHolderType
        {
            get
            {
                return this.ApplicationType.RespAccountHolder;
            }
        }

        /// <summary>
        /// Gets the AccountType
        /// </summary>
        public int AccountType
        {
            get
            {
                return (int)this.ApplicationType.AccountTypeConfiguration;
            }
        }

        /// <summary>
        /// Gets all the linked applicants/contacts
        /// </summary>
        public Welririx.Core.Business.IComponentCollection ContactLinks
        {
            get
            {
                return this.Applicants;
            }
        }
        #region Constructors
        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public BuildingApplication(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor for Building Application base entity and sets it to true
        /// </summary>
		public BuildingApplication()
			: base()
        {
        }

		private bool? _hasAsset = null;

		private bool HasAsset
		{
			get
			{
				// The result is cached for the lifetime of the object. A change to the BL template
				// setup or to the server licence is not seen until a new instance is created.
				if (_hasAsset == null)
				{
					ITemplateSetup objTemplateSetup = ServerApplication.NewComponent<ITemplateSetup>();
					objTemplateSetup.CDRProductFamily = CDRProductFamily.Building;
					objTemplateSetup.LoadByKey();

					// This is true only when the BL template shows assets and the "Asset
					// Management" server licence has been purchased. If either condition fails,
					// the cached value is false.
					_hasAsset = (objTemplateSetup.ShowAsset && UserInfo.HasPurchasedServerLicense("Asset Management") ? true : false);
				}

				return (bool)_hasAsset;
			}
		}


		#endregion Constructors

        #region properties
        /// <summary>
        /// Returns the Asset ID.
        /// </summary>
		public string AssetID
        {
			get
			{
				string strType = Asset.AssetType.Description;
				string strID = "";
			    
				// Keys of 1 or less mean no asset is linked, and in that case an empty string is
				// returned without the type description. Floor and room details take precedence
				// over linear feet, and linear feet take precedence over the plain asset ID. For
				// example, an asset type "Road" with feet 10 to 50 gives "Road - " followed by the
				// formatted ID for 10 and 50.
				if (Asset.AssetKey > 1)
				{
					if (BuildingFloor.FloorDetailKey > 1 || BuildingRoom.RoomDetailKey > 1)
						strID = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
					else if (LinearFromFeet > 0 || LinearToFeet > 0)
						strID = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
					else
						strID = Asset.GetFormattedAssetID();

                    return strType + " - " + strID;
				}
				else
					return strID;
			}
			// The empty setter only exists so that serialization succeeds, as noted below.
			// Assigned values are discarded and the getter always recomputes the ID.
			set
			{
				/********************
				The below lines are required to resole the serialization issue.
				note: public string AssetID { get; set; }
				Serialization has faild since the get/set was not implemented with bvelow lines or empty braces.
				public string AssetID { get; set; }
				********************/
			}
		}


        /// <summary>
        /// Returns the Address ID.
        /// </summary>
        public string AddressID
        {
            get
            {
                string strID = "";

                // An address is only formatted when its key is greater than INT_NOT_SET. Otherwise
                // the ID is an empty string.
                if (Address.AddressKey > NumericConstants.INT_NOT_SET)
                    Address.AsString(ref strID);

                return strID;
            }
            set
            {
                /********************
                The below lines are required to resole the serialization issue.
                note: public string AddressID { get; set; }
                Serialization has faild since the get/set was not implemented with bvelow lines or empty braces.
                public string AddressID { get; set; }
                ********************/
            }
        }

        /// <summary>
        /// Returns the linked sites associated with the building application.
        /// </summary>
		public IAssociatedPropertyCollection LinkedSites
        {
            get
            {
                // A new collection is built on every read from the current AssociatedProperties.
                // Adding to the returned collection does not change the application.
                IAssociatedPropertyCollection paProperties =
                    (IAssociatedPropertyCollection)ServerApplication.NewComponent(typeof(AssociatedPropertyCollection).ToString(), this, this.UserInfo);

                foreach (IAssociatedProperty aProp in AssociatedProperties)
				{
					// A linked site is one with isLinkedLocation set. Expired sites are excluded
					// both here and in AssociatedSites, which takes the non-linked ones.
					if (aProp.isLinkedLocation && !aProp.IsSiteExpired)
						paProperties.Add(aProp);
                }

                return paProperties;
            }
        }

        /// <summary>
        /// Returns the associated sites for the building application.
        /// </summary>
		public IAssociatedPropertyCollection AssociatedSites
        {
            get
            {
				IAssociatedPropertyCollection paProperties =
                    (IAssociatedPropertyCollection)ServerApplication.NewComponent(typeof(AssociatedPropertyCollection).ToString(), this, this.UserInfo);

				foreach (IAssociatedProperty aProp in AssociatedProperties)
				{
					// This is the complement of LinkedSites. Non-linked sites that have not
					// expired are returned here.
					if (!aProp.isLinkedLocation && !aProp.IsSiteExpired)
						paProperties.Add(aProp);
				}

				return paProperties;
            }
        }

        /// <summary>
        /// returns model options (type "OPTION") names
        /// </summary>
        public string ModelOptions
        {
            get
            {
                string strModelOption = "";

                // Titles of every MODELOPT model are joined with ", ". For example, two options
                // "Deck" and "Porch" give "Deck, Porch". If there are no options, the result is
                // empty.
                foreach (IModel building in BuildingModels)
                {
                    if (building.ProjectModel.ModelType == ModelType.Option)
                    {
                        if (strModelOption.Length > 0)
                            strModelOption += ", ";

                        strModelOption += building.ProjectModel.ModelTitle;
                    }
                }

                return strModelOption;
            }
        }

        /// <summary>
        /// returns Model (type "BASE") name.
        /// </summary>
        public string BaseModel
        {
            get
            {
                string strModelBase = "";

                foreach (IModel building in BuildingModels)
                {
                    // Only the first BASE model is used. Any later BASE models are ignored.
                    if (building.ProjectModel.ModelType == ModelType.Building)
                    {
                        strModelBase = building.ProjectModel.ModelTitle;
                        break;
                    }
                }

                return strModelBase;
            }
        }

        /// <summary>
        /// Gets the first project number.
        /// </summary>
        public string ProjectNumber
        {
            get
            {
                string strPrjNumber = "";

                // Only the first associated project application is used. When there are none, the
                // result is an empty string.
                if (AssociatedProjectApplications.Count > 0)
                    strPrjNumber = ((IProjectBuildingApplication)AssociatedProjectApplications[0]).ProjectApplication.ApplicationNumber;

                return strPrjNumber;
            }
        }

        /// <summary>
        /// Gets or sets the applications geocoded model home location.
        /// </summary>
        public ILocation ModelHomeLocation
        {
            get
            {
                // The getter lazily creates an empty Location, so it never returns null unless
                // null was assigned through the setter.
                if (m_ModelHomeLocation == null)
                {
                    m_ModelHomeLocation = new Location();
                }

                return m_ModelHomeLocation;
            }
            set
            {
                m_ModelHomeLocation = value;
            }
        }

        /// <summary>
        /// Gets PropertyDescription
        /// </summary>
        public string PropertyDescription
        {
            get
            {
                string strDescription = "";

                // The description prefers the address, then the parcel, then the property. The
                // first key above INT_NOT_SET wins. For example, parcel "P-12" with name "Lot A"
                // gives "P-12 - Lot A", and the name suffix is added only when the name is not
                // empty.
                if (Address.AddressKey > NumericConstants.INT_NOT_SET)
                    Address.AsString(ref strDescription);
                else if (Parcel.ParcelKey > NumericConstants.INT_NOT_SET)
                {
                    strDescription = Parcel.ParcelID;

                    if (Parcel.ParcelName.Length > 0)
                        strDescription += " - " + Parcel.ParcelName;
                }
                else if (Property.PropertyKey > NumericConstants.INT_NOT_SET)
                {
                    strDescription = Property.PropertyID;

                    if (Property.PropertyName.Length > 0)
                        strDescription += " - " + Property.PropertyName;
                }

                return strDescription;
            }
        }

        /// <summary>
        /// This property is a workaround for a CDR issue on weblet rendering for CaptureFees screen
        /// where new fee situation rows were added one after another each time it's loaded
        /// See Screen.cs.base, key := /Weblet0/Web/fee/capidt/GetFees
        /// </summary>
        public bool StartApplicationDetailsFlag
        {
            get
            {
                return m_StartApplicationDetailsFlag;
            }
            set
            {
                m_StartApplicationDetailsFlag = value;
            }
        }


        /// <summary>
        /// Gets the Contractors associated with the building application.
        /// </summary>
		public IApplicantCollection Contractors
        {
            get
            {
				IApplicantCollection paActs = (IApplicantCollection)ServerApplication.NewComponent(typeof(ApplicantCollection).ToString(), this, this.UserInfo);

				// Contractors are only collected when the applicant list has unsaved changes or
				// the application is saved. For a new application with no edits, an empty
				// collection is returned.
				if (Applicants.IsDirty() || BuildingApplicationKey > 1)
                {
                    if (paActs != null && Applicants != null)
                    {
						foreach (IApplicant act in Applicants)
						{
							if (act.ApplicantType == BuildingApplicantType.CONTRACTOR)
								paActs.Add(act);
						}
                    }
                }
                return paActs;
            }
        }

		#region Fees

        /// <summary>
        /// Implementation of Invoice.
        /// Gets the list of Deposit Accounts linked to the this Application fees
        /// </summary>
        public IFeeCollection DepositAccounts
        {
			get
			{
                CheckCacheKey();
				// The collection is built only once per key and only for a saved application (key
				// greater than 1). Until then this returns null, so callers must handle a null
				// collection for a new application.
				if (_depositAccounts == null && BuildingApplicationKey > 1)
				{
                    IFeeCollection feeColl = (IFeeCollection)ServerApplication.NewComponent(typeof(FeeCollection).ToString(), this, this.UserInfo);

                    if (feeColl != null && Application.Fees != null)
					{
                        // The out parameter replaces the collection created above. The two boolean
                        // flags are the only difference between this cache and
                        // NonzeroDepositAccounts.
                        GetInitialDepositFees(out feeColl, false, false);
                        _depositAccounts = feeColl;
					}
				}
				return _depositAccounts;
			}
			// The setter is intentionally a no-op. The value is always derived from the
			// application fees and cached, so assigning to it has no effect.
			set { }
		}

        /// <summary>
        /// Implementation of Invoice.
        /// Gets the list of Deposit Accounts linked to the this Application fees
        /// </summary>
        public IFeeCollection NonzeroDepositAccounts
        {
			get
			{
                CheckCacheKey();
				if (_nonzeroDepositAccounts == null && BuildingApplicationKey > 1)
				{
                    IFeeCollection feeColl = (IFeeCollection)ServerApplication.NewComponent(typeof(FeeCollection).ToString(), this, this.UserInfo);

                    if (feeColl != null && Application.Fees != null)
					{
                        // The last flag is true here and false in DepositAccounts. This is the
                        // only difference between the two cached collections.
                        GetInitialDepositFees(out feeColl, false, true);
                        _nonzeroDepositAccounts = feeColl;
					}
				}
				return _nonzeroDepositAccounts;
			}
			set { }
		}

        private void CheckCacheKey()
        {
            //Invalidate caches if Application Key has changed
            if (_primaryKeyCache != BuildingApplicationKey)
            {
                _depositAccounts = null;
                _nonzeroDepositAccounts = null;
            }
            _primaryKeyCache = BuildingApplicationKey;
        }

		public override Result Clear()
		{
            // Both fee caches are dropped before the base clear runs, so a cleared object never
            // returns deposit fees that belonged to the previous record.
            _depositAccounts = null;
            _nonzeroDepositAccounts = null;
			return base.Clear();
		}

		#endregion

        #endregion

        /// <summary>
        /// Apply the Prefix set on the Building Application Type's
        /// Application Number Prefix to the current Application Number.
        /// Both Application and Building Application tables are updated
        /// with the new Application Number.
        /// </summary>
        /// <returns></returns>
        public Result ApplyPrefix()
        {
            Result objResult = Result.Success;

            // Nothing happens, and nothing is saved, unless the application type defines a
            // non-empty prefix.
            if (ApplicationType.ApplicationNumberPrefix != null && ApplicationType.ApplicationNumberPrefix.Length > 0)
            {
                string strSystemGenerated = "";

                objResult += Application.CDRPrefix(this, CDRProductFamily.Building, ref strSystemGenerated);

                // The number is only rebuilt when CDRPrefix succeeds. For example, prefix "BLD-"
                // and generated "000123" give "BLD-000123". Update runs either way, and its result
                // is added to the result of the prefix call.
                if (objResult.IsSuccess)
                    ApplicationNumber = ApplicationType.ApplicationNumberPrefix + strSystemGenerated;

                // Set the properties in the Application and BuildingApplication tables.
                objResult += this.Update();
            }

            return objResult;
        }

        /// <summary>
        /// Updates LastActivityDateTime to current date on
        /// APPLICATION and BUILDING_APPLICATION tables.
        /// Unlike Building Application Valuation update call, this does not update
        /// ValuationCalculatedDate and ValuationCalculatedBy.
        /// This method is used to update last activity date of the building application
        /// when associated Event workflow actions are executing.
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the UpdateApplication_LastActivityDate method")]
        public Result UpdateApplicationValuation()
        {
            return UpdateApplication_LastActivity();
        }

        /// <summary>
        /// Updates LastActivityDateTime to current date on
        /// APPLICATION and BUILDING_APPLICATION tables.
        /// Unlike Building Application Valuation update call, this does not update
        /// ValuationCalculatedDate and ValuationCalculatedBy.
        /// This method is used to update last activity date of the building application
        /// when associated Event workflow actions are executing.
        /// </summary>
        /// <returns>Result</returns>
        public Result UpdateApplication_LastActivity()
        {
            Result objResult = Result.Success;
            // This name is also used for the begin, commit and rollback calls, so the three calls
            // must keep the same string to pair with each other.
            const string THIS_METHOD = "UpdateApplicationValuation";

            objResult = BeginTransaction(THIS_METHOD);

            if (objResult.IsSuccess)
            {
                try
                {
                    DateTime dtLastActivityDate = ServerApplication.GetDateNow();

                    if (objResult.IsSuccess)
                        LastActivityDateTime = dtLastActivityDate;

                    // UpdateInternal runs inside the transaction opened above. On failure or an
                    // exception the transaction is rolled back, and the rollback result is added
                    // to the error.
                    objResult = UpdateInternal();

                    if (objResult.IsSuccess)
                        objResult = CommitTransaction(THIS_METHOD);
                    else
                        objResult += RollBackTransaction(THIS_METHOD);
                }
                catch (Exception ex)
                {
                    objResult = new Result(CommonResponseCode.UPDATE_ERROR, ResultSeverity.Critical, ex.Message, ex);
                    objResult += RollBackTransaction(THIS_METHOD);
                }
            }

            return objResult;
        }

		/// <summary>
		/// Updates BuildingApplication and Application tables.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplication()
		{
			return Update();
		}

		/// <summary>
		/// Updates LastActivityDateTime to current date on
		/// APPLICATION and BUILDING_APPLICATION tables.
		/// </summary>
		/// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the UpdateApplication_LastActivity method")]
        public Result UpdateLastActivityForApplication()
		{
			return UpdateApplication_LastActivity();
		}

        #region Business process methods

        /// <summary>
        /// Used to record a status log change for the process state of this Application 
        /// IStatusLog Object
        /// </summary>
        /// 
        /// <param name="objStatusLog"> The Status logger
        /// </param>
        /// 
        public Result UpdateProcessState(IStatusLog objStatusLog)
        {
            Result result = Result.Success;

            // Load the DB record
            IBuildingApplication objBuildingApplication = (IBuildingApplication)ServerApplication.NewComponent(typeof(BuildingApplication).ToString(), null, UserInfo);
            if (objBuildingApplication != null)
            {
                objBuildingApplication.BuildingApplicationKey = BuildingApplicationKey;
                result = objBuildingApplication.LoadByKey();
            }

            if (result.IsSuccess)
            {

                // Set a blank process state to the default value
                if (ProcessState.Code.Length == 0 || ProcessState.Code.CompareTo(" ") == 0)
                {
                    // A blank or single-space code falls back to process state key 1 before the
                    // comparison. A cleared state is therefore treated as the default state.
                    ProcessState.ProcessStateKey = 1;
                }

                // Process State change and logging are related updates,
                // start a database transaction incase any operation fails
                result = BeginTransaction("UpdateProcessState");

                if (result.IsSuccess)
                {
                    try
                    {
                        // Only change the process state if it has changed
                        if (!(objBuildingApplication.ProcessState.Code.CompareTo(ProcessState.Code.ToString()) == 0))
                        {
                            // Load the new process state details, which includes Status and ResultCodes
                            // Some configured options are disabled for Weblets (such as SetNRDs, etc)
                            IApplicationProcessState objBuildingProcessState =
                                   (IApplicationProcessState)ServerApplication.NewComponent(typeof(ApplicationProcessState).FullName, null, UserInfo);

                            if (objBuildingProcessState != null && ProcessState.Code.Length > 0 && ProcessState.Code.CompareTo(" ") != 0)
                            {

                                objBuildingProcessState.Code = ProcessState.Code;
                                objBuildingProcessState.ApplicationType = ApplicationType;

                                result = objBuildingProcessState.LoadByID();

                                if (result.IsSuccess)
                                {
                                    // Reload the application - wipes out inner transactions
                                    result = Application.LoadByKey();
                                }
                                // Add the now process state fees to the application, without checking
                                // for existing fees of the same fee item
                                // Add all applicant and contracters to the applicant collection
                                if (result.IsSuccess)
                                    result = AddProcessStateActivitiesAndFees(objBuildingProcessState, true);
                            }
                        }

                        // Log the process state change
                        if (result.IsSuccess)
                        {
                            objStatusLog.BuildingApplication.BuildingApplicationKey = BuildingApplicationKey;
                            // Logs written through this overload are marked as user actions,
                            // unlike the other status updates, which set IsComputerGenerated to
                            // true.
                            objStatusLog.IsComputerGenerated = false;
                			objStatusLog.BuildingApplicationStatus = BuildingApplicationStatus;
                            objStatusLog.ProcessState = ProcessState;
                            objStatusLog.StatusBy = UserInfo.Employee;
                            objStatusLog.StatusDateTime = ServerApplication.GetDateNow();

                            result = objStatusLog.Add();
                        }

						if (result.IsSuccess && result.IsSuccess)
							result = this.Update();

                        // Close the transaction
                        if (result.IsSuccess)
                            result = CommitTransaction("UpdateProcessState");
                        else
                            result += RollBackTransaction("UpdateProcessState");
                    }
                    catch (Exception ex)
                    {
                        result += new Result(CommonResponseCode.UPDATE_ERROR, ResultSeverity.Critical, ex.Message, ex);
                        result += RollBackTransaction("UpdateProcessState");
                    }
                }

                // Fees are linked to deposit accounts only after the transaction has committed, so
                // a failure here does not undo the state change.
                if (result.IsSuccess)
                    result += LinkFeesToDepositAccount();

                // If this application type is PaidAtTime, change the status of PayAtTime fees to PA.
                if (result.IsSuccess)
                    result = PayAllAtCostFees();
            }

            return result;
        }

        /// <summary>
        /// Method used to record a status log change for the process state of this Application
        /// ApplicationProcessState Object
        /// </summary>
        /// 
        /// <param name="oProcessState"> The new process state to apply to the Application
        /// </param>
        /// 
        public Result UpdateProcessState(IApplicationProcessState oProcessState)
        {
            Result result = Result.Success;

            //Load the building application if not loaded
            if (BuildingApplicationKey > 1 && !IsLoaded)
                result += Load();

            if (result.IsSuccess)
            {
                //Create a new status log with the new process state and associate it with the building application
                IStatusLog objStatusLog = (IStatusLog)ServerApplication.NewComponent(typeof(StatusLog).FullName, null, UserInfo);

                if (StatusLog != null && objStatusLog != null)
                {
                    objStatusLog.BuildingApplication = this;
                    objStatusLog.BuildingApplicationStatus = BuildingApplicationStatus;
                    objStatusLog.ProcessState = oProcessState;
					objStatusLog.ProcessState = objStatusLog.ProcessState;

					objStatusLog.StatusBy = UserInfo.Employee;
					objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					objStatusLog.IsComputerGenerated = true;

					// The state on the application is only changed after its log entry has been
					// added, so a failed log leaves the state unchanged.
					result += StatusLog.Add(objStatusLog);

					if (result.IsSuccess)
					{
						// The state is taken from the log object after it has been added, so the
						// application holds the same instance that was logged.
						ProcessState = oProcessState;
						ProcessState = objStatusLog.ProcessState;

						if (result.IsSuccess && BuildingApplicationKey > 1)
							result += this.Update();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Method to change the Status Code and also associate a process step with the same.
		/// </summary>
		/// <param name="ApplStatus"></param>
		/// <param name="oProcessState"></param>
		/// <returns></returns>
		public Result UpdateApplicationStatusAndProcessState(IStatusCode ApplStatus, IApplicationProcessState oProcessState)
        {
			Result result = Result.Success;

			//Load the building application if not loaded
			if (BuildingApplicationKey > 1 && !IsLoaded)
				result += Load();

			if (result.IsSuccess)
			{
				//Create a new status log with the new process state and associate it with the building application
				IStatusLog objStatusLog = (IStatusLog)ServerApplication.NewComponent(typeof(StatusLog).FullName, null, UserInfo);

				if (StatusLog != null && objStatusLog != null)
				{
					objStatusLog.BuildingApplication = this;
					objStatusLog.BuildingApplicationStatus = ApplStatus;
					objStatusLog.ProcessState = oProcessState;
					objStatusLog.ProcessState = objStatusLog.ProcessState;

					objStatusLog.StatusBy = UserInfo.Employee;
					objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
					objStatusLog.IsComputerGenerated = true;

					result += StatusLog.Add(objStatusLog);

					if (result.IsSuccess)
					{
						// Both the status and the process step are changed only after the log
						// entry has been added.
						BuildingApplicationStatus = ApplStatus;
						ProcessState = oProcessState;
						ProcessState = objStatusLog.ProcessState;

						if (result.IsSuccess && BuildingApplicationKey > 1)
							result += this.Update();
					}
				}
			}

			return result;
		}

        /// <summary>
        /// Method used to set the Status Code for this Application
        /// </summary>
        /// 
        /// <param name="ApplStatus"> The status code to apply
        /// </param>
        /// 
        public Result UpdateApplicationStatus(IStatusCode ApplStatus)
        {
            Result result = Result.Success;

            //Load the building application if not loaded
            if (BuildingApplicationKey > 1 && !IsLoaded)
                result += Load();

            if (result.IsSuccess)
            {
                //Create a new status log with the new process state and associate it with the building application
                IStatusLog objStatusLog = (IStatusLog)ServerApplication.NewComponent(typeof(StatusLog).FullName, null, UserInfo);

                if (objStatusLog != null)
                {
                    objStatusLog.BuildingApplication = this;
                    objStatusLog.BuildingApplicationStatus = ApplStatus;
                    objStatusLog.ProcessState = ProcessState;
                    objStatusLog.StatusBy = UserInfo.Employee;
                    objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    objStatusLog.IsComputerGenerated = true;

                    result += StatusLog.Add(objStatusLog);

                    if (result.IsSuccess)
                    {
                        BuildingApplicationStatus = ApplStatus;
                        ProcessState = ProcessState;
                        // UpdateInternal is used here instead of Update, and no transaction is
                        // opened by this method.
                        result += UpdateInternal();
                    }
                }
            }

            return result;
        }

        #endregion


        #region methods used by Web Services

        /// <summary>
        /// returns an HTML list of the building applications associated with the given address.
        /// </summary>
        public Result GetGeneralAPInfoByAddressKey(out string strAPInfo)
        {
            Result result = Result.Success;
            DataSetPager dsPager = null;
            strAPInfo = "";

            string strOpenTag = "<UL>";
            string strLIFormat = "<LI><B>Application Number:</B> {0} <B> Application Type: </B> {1} <B> Application Name: </B> {2} <B> Application Date: </B> {3} <B> Issued Date: </B> {4} <B> Milestone: </B> {5} <B> Application Status: </B> {6}</LI>";
            string strCloseTag = "</UL>";

            // The lookup is done only for a real address (key greater than 1). Otherwise the
            // output stays empty and the result is Success.
            if (Address != null && Address.AddressKey > 1)
                result += LoadAPInfoByAddressKey(out dsPager);

            if (result.IsSuccess && dsPager != null && dsPager.Tables.Count > 0)
            {
                DataTablePager dtPgr = dsPager.Tables[0];

                // When the lookup returns no rows, plain text is returned instead of an empty
                // list.
                if (dtPgr.GetTotalCount() > 0)
                {
                    strAPInfo = strOpenTag;
                    string strInfo;

                    foreach (DataRow dr in dtPgr.Rows)
                    {
                        strInfo = "";
                        // The columns are read by position. Columns 0 to 4, 7 and 8 are used, and
                        // 5 and 6 are skipped, so the query's column order must not change. Values
                        // are inserted as raw text without HTML encoding.
                        strInfo = string.Format(strLIFormat, dr.ItemArray[0].ToString(), dr.ItemArray[2].ToString(),
                                        dr.ItemArray[1].ToString(), dr.ItemArray[3].ToString(), dr.ItemArray[4].ToString(),
                                        dr.ItemArray[7].ToString(), dr.ItemArray[8].ToString());

                        strAPInfo += strInfo;
                    }

                    // The closing tag is added only after all rows, so the output is always one UL
                    // element.
                    strAPInfo += strCloseTag;
                }
                else
                    strAPInfo = "No Building Applications are associated with the specified address";
            }

            return result;
        }

        #endregion
    }
}
