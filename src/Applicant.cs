/*
 * Adapts the generated applicant base to the common applicant interface and keeps its primary and
 * responsible-account-holder flags in step with the application type's RespAccountHolder setting.
 * It also loads the building applications linked to the contact's contractor id, checks two
 * applicants for active duplicates, and wraps Add, Update and Delete in named transactions that
 * roll back on failure or exception. Delete refuses a responsible account holder when the "CDR
 * Billing" server license is purchased, checking once before and once inside its transaction.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.CDR;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Represents the CDR.Building.Applicant business component
    /// </summary>
    /// <stereotype>component</stereotype>
    [Serializable]
    public class Applicant : ApplicantBase, IApplicant, Welririx.CDR.ICommonApplicant
    {
        //CDR Common application
        public ICommonApplication CommonApplication
        {
            get
            {
                // The as cast yields null when the building application does not implement
                // ICommonApplication, instead of throwing.
                return this.BuildingApplication as ICommonApplication;
            }
            set
            {
                // The explicit cast throws InvalidCastException for a value that is not an
                // IBuildingApplication; null passes through and clears the link.
                this.BuildingApplication = (IBuildingApplication)value;
            }
        }

        public bool IsPrimary
        {
            // Setting IsPrimary goes through the IsPrimaryApplicant override, so it can also
            // change the responsible-account-holder flag.
            get { return this.IsPrimaryApplicant; }
            set { this.IsPrimaryApplicant = value; }
        }

        //Compare two applicants
        public bool CompareApplicant(Welririx.CDR.ICommonApplicant applicant)
        {
            // All four tests must pass: contact key, identity key, applicant type and capacity
            // code. The argument is cast to IApplicant, so an object that does not implement it
            // throws. The capacity test trims but keeps case, so " RES" matches "RES " while "res"
            // does not.
            bool isInSameSet = false;
            if (this.Contact.ContactKey == applicant.Contact.ContactKey && this.Contact.Identity.IdentityKey == applicant.Contact.Identity.IdentityKey
                && this.ApplicantType == ((IApplicant)applicant).ApplicantType && this.Capacity.Code.Trim() == ((IApplicant)applicant).Capacity.Code.Trim())
            {
                isInSameSet = true;
            }
            return isInSameSet;
        }

        #region IPrimaryApplicant properties
        /// <summary>
        /// Indicates the applicant is primary
        /// </summary>
        public override bool IsPrimaryApplicant
        {
            get 
			{ 
				bool isPrimary;
				isPrimary = base.IsPrimaryApplicant;
                return isPrimary;
			}
            // The responsible flag is written before the primary flag and through base, not
            // through the override below. That override reads IsPrimaryApplicant, which at this
            // point still holds the old value.
            set 			
			{ 
				// Make the respAccountHolder the same as the IsPrimary if the respAccountholder is Primary
                if ((this.BuildingApplication != null) && (this.BuildingApplication.ApplicationType != null)
                     && (this.BuildingApplication.ApplicationType.RespAccountHolder == CDRRespAccountHolder.IsPrimary))
				{
					base.IsRespAccountHolder = value;
				}

				base.IsPrimaryApplicant = value;
			}

        }


		public override bool IsRespAccountHolder
		{
			get
			{
				bool isRespAccountHolder;
				isRespAccountHolder = base.IsRespAccountHolder;
				return isRespAccountHolder;
			}
			set
			{
                // With no building application or no application type, the given value is stored
                // unchanged.
                if ((this.BuildingApplication != null) && (this.BuildingApplication.ApplicationType != null))
				{
					//1 - RespAccountHolder is Primary 
					//2 - RespAccountHolder is NOT Primary
                    base.IsRespAccountHolder = this.BuildingApplication.ApplicationType.RespAccountHolder == CDRRespAccountHolder.IsPrimary ? IsPrimaryApplicant : value;
			    }

			    else
			       base.IsRespAccountHolder = value;
		    }
		 }

        public string PrimaryDBA
        {
            get
            {
                // An empty string is returned when Contact is null.
                string primaryDBA = "";
                try
                {
                    if (this.Contact != null)
                    {
                        // Any exception here, such as a null Identity, is replaced by a plain
                        // Exception with a fixed message, and the original is not attached as
                        // inner exception.
                        primaryDBA = this.Contact.Identity.GetPrimaryDbaName();
                    }
                }
                catch (Exception)
                {
                    throw new Exception("Could not get the Primary DBA");
                }
                return primaryDBA;
            }
        }
        #endregion

        #region Auto Populate

        /// <summary>
        /// Plain in-memory flag; it starts false and setting it has no other effect.
        /// </summary>
        private bool _IsAutoPopulated = false;
        public bool IsAutoPopulated
        {
            get
            {
                return _IsAutoPopulated;
            }

            set
            {
                _IsAutoPopulated = value;
            }
        }


        #endregion

        #region Contractor Portal Only Methods
        /// <summary>
        /// Returns an AP collection based on the contractor (Trade) ID
        /// </summary>
        public Result LoadAPInfoByContractorID(out DataSetPager ReturnData)
        {
            // ReturnData stays null unless the filter check, schema build, data source init and
            // select all succeed.
            Result result = Result.Success;
            //Init the return parameter
            ReturnData = null;

            //Init Select clause collection
            DBOperativeCollection oSelectCollection = new DBOperativeCollection();
            // Eleven columns are selected, all under the CDR.Building common id, ending with the
            // application key.
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.ApplicationNumber"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.ApplicationName"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.ApplicationType.ApplicationType"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.ApplicationDateTime"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.PermitIssuedDateTime"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.FinalizedDateTime"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.COOIssuedDateTime"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.ProcessState.Code"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.BuildingApplicationStatus"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.Location"));
            oSelectCollection.Add(
                            new IDOperativeByCommonID("CDR.Building",
                            "BuildingApplication.BuildingApplicationKey"));

            //Wehere relationship
            DBOperativeCollection oWhereCollection = new DBOperativeCollection();
            // An empty or single-space contractor id is refused, so the query never runs
            // without the contractor filter.
            if ((this.Contact.Identity.ContractorId.Length > 0) && (this.Contact.Identity.ContractorId != " "))
            {
                // Matches applications that have any applicant whose contact identity carries the
                // same contractor id. A null ContractorId throws at the Length check above,
                // outside the try block.
                oWhereCollection.Add(new IDOperativeByCommonID("CDR.Building",
                                "BuildingApplication.Applicants.Contact.Identity.ContractorId", Welririx.Core.Data.ComparisonOperator.EqualTo, this.Contact.Identity.ContractorId));
            }
            else
            {
                // Returns before any schema work, so ReturnData is still null.
                return new Result(2820, this, ResultSeverity.Error, "The contact has no contractor id", "A DataSetPager could not be returned");
            }


            //Order by relationship
            DBOperativeCollection oOrderBy = new DBOperativeCollection();            
            // Rows come back sorted by application number.
            oOrderBy.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationNumber") );


            DataSetPager ds = null;
            DataSource oBPADS = new DataSource();

            //Init a component schema object
            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema oMonikerSchema = null;
			try
			{
				// Only this call's Result is kept; the three AddToSchema calls below do not assign
				// theirs, so only this outcome gates Init.
				result = oSchemaLoader.GenerateSchemaByCommonID("CDR.Building", "BuildingApplication", ref oMonikerSchema);

				//Add the related schemas to the specified schema
                oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.ApplicationType", ref oMonikerSchema);

                // The related schemas cover the ApplicationType, ProcessState and Applicants parts
                // named by the select, filter and sort paths.
                oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.ProcessState", ref oMonikerSchema);

                oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.Applicants", ref oMonikerSchema);
				//Init data source
				if (result.IsSuccess)
				{
					// Each later step runs only while result is still a success.
					result = oBPADS.Init(oMonikerSchema, UserInfo.UsersDefaultProvider);
				}
				//Load the component
				if (result.IsSuccess)
				{
					// Select_AsSingleTable fills ds through the ref argument.
					result = oBPADS.Select_AsSingleTable(oSelectCollection, oWhereCollection, oOrderBy,  ref ds);
				}
				if(result.IsSuccess)
				{
					// The pager is handed out only on a successful select.
					ReturnData = ds;
				}
			}
			catch(ExceptionBase e)
			{
				// Only ExceptionBase is caught and turned into error 2820, the same code as the
				// missing contractor id; other exception types propagate to the caller.
				result = new Result(2820, this, ResultSeverity.Error, e.Message, "A DataSetPager could not be returned");
			}
            return result;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Deserialization constructor; all state is restored by the base.
        /// </summary>
        public Applicant(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public Applicant()
        {
        }
        #endregion

        #region Deprecated methods
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicant()
        {
            // Each deprecated wrapper forwards to Add, Update or Delete; the initial Success is
            // always overwritten by that call.
            Result result = Result.Success;
            result = Add();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicant()
        {
            Result result = Result.Success;
            result = Update();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicant()
        {
            Result result = Result.Success;
            result = Delete();
            return result;
        }
        #endregion

        #region Duplicate checks
        //An applicant is active when it has started and has not yet expired
        private bool IsApplicantActive(IApplicant oCheckApplicant)
        {
            // Active means started on or before today and either not expired or never given an
            // expiry. An expiry of today already counts as inactive, because it must be strictly
            // later than today, while an EffectiveDate of MinValue counts as started.
            bool isActive = false;
            DateTime expireDate = oCheckApplicant.ExpireDate.Date;
            if (expireDate > DateTime.Now.Date || expireDate == DateTime.MinValue.Date)
            {
                if (oCheckApplicant.EffectiveDate.Date <= DateTime.Now.Date)
                {
                    isActive = true;
                }
            }
            return isActive;
        }

        /// <summary>
        /// Indicates whether the given applicant is an active duplicate of this one
        /// </summary>
        public bool IsDuplicateApplicant(IApplicant oCheckApplicant)
        {
            // Each test sets one bit (1, 2, 4, 8) and all four must be set to reach 15. Example:
            // same contact key, both active, capacities "res " and "RES", keys 12 and 40 give
            // 1|2|4|8 = 15, so true.
            uint matches = 0u;
            if (this.Contact.ContactKey == oCheckApplicant.Contact.ContactKey)
            {
                matches |= 1u;
            }
            if (IsApplicantActive(this) && IsApplicantActive(oCheckApplicant))
            {
                matches |= 2u;
            }
            // Unlike CompareApplicant, this capacity test ignores case as well as surrounding
            // spaces.
            if (this.Capacity.Code.Trim().ToUpper() == oCheckApplicant.Capacity.Code.Trim().ToUpper())
            {
                matches |= 4u;
            }
            // Comparing a saved applicant with itself fails this test because the keys are equal,
            // while two unsaved applicants with key 0 still pass.
            if (this.ApplicantKey != oCheckApplicant.ApplicantKey || (this.ApplicantKey == 0 && oCheckApplicant.ApplicantKey == 0))
            {
                matches |= 8u;
            }
            return matches == 15u;
        }
        #endregion

        #region Transactional methods
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name must be used for begin, commit and rollback. If
            // BeginTransaction fails, AddInternal never runs.
            result = BeginTransaction("A_1037_2946");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1037_2946");
                    }
                    else
                    {
                        // += keeps the failing AddInternal result and appends the rollback
                        // outcome.
                        result += RollBackTransaction("A_1037_2946");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1037_2946");
                    // An exception rolls back first and then adds error 2031 carrying the
                    // exception.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // Same shape as Add, with its own transaction name and error 2032 for exceptions.
            result = BeginTransaction("U_1037_2946");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1037_2946");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1037_2946");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1037_2946");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // result is still Success here, so the test depends only on the license and the
            // current flag.
            if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing") && IsRespAccountHolder)
            {
                string message = "The responsible account holder cannot be deleted";
                LoadLocalString(ref message, "CannotDeleteAccountHolderWarning", new string[0]);
                // The Fatal result stops the delete before any transaction begins. LoadLocalString
                // receives the message by ref, so the default text may be replaced by the local
                // string.
                result += new Result(3510993, ResultSeverity.Fatal, message);
            }
            if (result.IsSuccess)
            {
                result = BeginTransaction("D_1037_2946");
                if (result.IsSuccess)
                {
                    try
                    {
                        // The applicant and its building application are reloaded before the
                        // checks, so the second responsible-holder test below runs on the loaded
                        // flag.
                        result = LoadByKey();
                        if (result.IsSuccess)
                        {
                            result = this.BuildingApplication.Load();
                        }
                        if (UserInfo.HasPurchasedServerLicense("CDR Billing") && IsRespAccountHolder)
                        {
                            // This assignment replaces any earlier result, so the delete falls
                            // through to rollback.
                            result = new Result(2290979, ResultSeverity.Fatal, "Cannont remove the responsible account holder");
                        }
                        if (result.IsSuccess)
                        {
                            // The application's license checks for this contact's identity must
                            // pass before the row is deleted.
                            result = this.BuildingApplication.DeleteApplicantLicenseChecks(this.Contact.Identity);
                        }
                        if (result.IsSuccess)
                        {
                            result = DeleteInternal();
                        }
                        if (result.IsSuccess)
                        {
                            result = CommitTransaction("D_1037_2946");
                        }
                        else
                        {
                            result += RollBackTransaction("D_1037_2946");
                        }
                    }
                    catch (Exception ex)
                    {
                        result += RollBackTransaction("D_1037_2946");
                        // An exception rolls back and adds error 2033 carrying the exception.
                        result += new Result(2033, ResultSeverity.Error, ex);
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
