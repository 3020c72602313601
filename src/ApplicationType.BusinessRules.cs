using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR;
using System.Diagnostics;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// A single Application Type to be used when starting a building Application.
	/// </summary>
	[Serializable]
	public partial class ApplicationType : ApplicationTypeBase, IApplicationType
	{
		/// <summary>
		/// This exposes AccountTypeConfiguration as its numeric value. Assigned numbers are cast to
		/// the enum without any range check.
		/// </summary>
		public short AccountType 
		{
			get
			{ 
				return (short) AccountTypeConfiguration; 
			}
			set
			{
				AccountTypeConfiguration = (CDRAccountTypeConfiguration) value;
			}
		}
		/// <summary>
		/// When set, the constraints created by AddConstraints get SkipCheckBeforeDBActionFlag.
		/// This avoids repeating child checks during a batch.
		/// </summary>
		bool m_bSkipCheckChildrenFlag = false;

		/// <summary>
		/// This is the deserialization constructor required by ISerializable-based serialization of
		/// this [Serializable] type.
		/// </summary>
		public ApplicationType( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

		public ApplicationType() : base(){}


		/// <summary>
		/// The ability to set all child components to have the Skip check flag.  This is 
		/// so if a transaction must be aborted, all child components do not need to be checked
		/// multiple times.
		/// </summary>
		public bool SkipCheckChildrenFlag
		{
			get
			{
				return m_bSkipCheckChildrenFlag;
			}
			set
			{
				m_bSkipCheckChildrenFlag = value;
			}
		}

		/// <summary>
		/// Add the constraints for the application type
		/// </summary>
		/// <returns></returns>
		public Result AddConstraints()
		{
			Result success = Result.Success;
			IConstraint constraint;

			// setup object containing the Localized constraint names
			string [] ConstraintNames = new string[14];
			success +=  LoadLocalString(ref ConstraintNames[0],"PrimarySite"); 
			success +=  LoadLocalString(ref ConstraintNames[1],"AssociatedSites");
			success +=  LoadLocalString(ref ConstraintNames[2],"DeclaredValuation");
			success +=  LoadLocalString(ref ConstraintNames[3],"CalculatedValuation"); 
			success +=  LoadLocalString(ref ConstraintNames[4],"JobEstimation"); 
			success +=  LoadLocalString(ref ConstraintNames[5],"WorkType"); 
			success +=  LoadLocalString(ref ConstraintNames[6],"OccupancyType"); 
			success +=  LoadLocalString(ref ConstraintNames[7],"SquareFootage"); 
			success +=  LoadLocalString(ref ConstraintNames[8],"APName"); 
			success +=  LoadLocalString(ref ConstraintNames[9],"Priority"); 
			success +=  LoadLocalString(ref ConstraintNames[10],"Plans"); 
			success +=  LoadLocalString(ref ConstraintNames[11],"Pages"); 
			success +=  LoadLocalString(ref ConstraintNames[12],"DescriptionOfWork"); 
			success +=  LoadLocalString(ref ConstraintNames[13],"Applicants");
		
			// No constraint is created unless every localized name loaded. Any single failure
			// leaves Constraints unchanged.
			if (success.IsSuccess)
			{
				// BldgApp2 - Configuration : Added Constraints 
				for (int i = 0; i < ConstraintNames.Length; i++)
				{
					constraint = ServerApplication.NewComponent("Welririx.CDR.Building.Constraint", UserInfo) as IConstraint;

					if(SkipCheckChildrenFlag)
					{
						constraint.BatchFlags = ComponentBatchFlags.SkipCheckBeforeDBActionFlag;
					}

					if (constraint != null)
					{
						switch (i)	// BldgApp2 - Configuration : Added Constraints 
						{
							case 0:
								constraint.ConstraintControlType = CDRConstraintControlEnum.PrimarySite;
								// PrimarySite starts as Link only for the AccountAndSite
								// configuration. The check below keeps Link and sets every other
								// constraint to Single.
								if (AccountTypeConfiguration == CDRAccountTypeConfiguration.AccountAndSite)
								{
									constraint.Setting = CDRConstraintsEnum.Link;
								}
								break;
							case 1:
								constraint.ConstraintControlType = CDRConstraintControlEnum.AssociatedSites;
								break;
							case 2:
								constraint.ConstraintControlType = CDRConstraintControlEnum.DeclaredValuation;
								break;
							case 3:
								constraint.ConstraintControlType = CDRConstraintControlEnum.CalculatedValuation;
								break;
							case 4:
								constraint.ConstraintControlType = CDRConstraintControlEnum.JobEstimation;
								break;
							case 5:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.WorkType;
								break;
							case 6:	
								constraint.ConstraintControlType = CDRConstraintControlEnum.OccupancyType;
								break;
							case 7:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.SquareFootage;
								break;
							case 8:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.ApplicationName;
								break;
							case 9:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.Priority;
								break;
							case 10:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.Plans;
								break;
							case 11:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.Pages;
								break;
							case 12:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.DescriptionOfWork;
								break;
							case 13:		
								constraint.ConstraintControlType = CDRConstraintControlEnum.Applicants;
								break;
						}

						constraint.ApplicationTypeKey = this;
						// The standard constraints are created at type level, with no milestone.
						constraint.Milestone = null;

						if (constraint.Setting != CDRConstraintsEnum.Link)
						{
							constraint.Setting = CDRConstraintsEnum.Single;
						}

						constraint.ConstraintName = ConstraintNames[i];
						// A name that resolved to an empty string ends the loop with error 2090.
						// Constraints already added in earlier passes stay in the collection.
						if (constraint.ConstraintName == "")
						{
							success = new Result(2090,ResultSeverity.Error,"Resources do not exist for constraint name.");
							break;
						}

						success += Constraints.Add(constraint);
					}
				}
			}

			return success;
		}

		/// <summary>
		/// Used to return the specified constraint setting for this application type
		/// </summary>
		/// <param name="ctl">The constraint</param>
		/// <returns>The setting of the specified constraint</returns>
		public CDRConstraintsEnum GetConstraintSetting( CDRConstraintControlEnum ctl)
		{
			Result success = Result.Success;
			CDRConstraintsEnum ret = CDRConstraintsEnum.Null;

			// This component is used only as a loader for the matching constraint row. It is not
			// added to Constraints.
			IConstraint constraint = ServerApplication.NewComponent<IConstraint>();
			// A key of 1 or less is treated as a type with no stored row. No query is run in that
			// case, and the method returns CDRConstraintsEnum.Null.
			if (ApplicationTypeKey > 1)
			{
				DBOperativeCollection paramOperatives = new DBOperativeCollection();
				paramOperatives.Add( new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, ctl));
				paramOperatives.Add( new IDOperativeByCommonID("CDR.Building", "Constraint.ApplicationTypeKey.ApplicationTypeKey", ComparisonOperator.Equal, ApplicationTypeKey));

				success = constraint.Load(paramOperatives);
				// A lookup that succeeds but finds no constraint for this control type also
				// returns CDRConstraintsEnum.Null.
				if (success.IsSuccess && !success.IsNoDataFound)
				{
					ret = constraint.Setting;
				}
			}

			return ret;
		}
		
		/// <summary>
		/// Associate the status codes to this applcation type.
		/// </summary>
		/// <returns></returns>
		public Result AddStatusCodes()
		{
			Result success = Result.Success;
			IStatusCodeLink statusCodeLink;

			// The codes come from TheBuildingStatus. An empty or missing list returns NoDataFound,
			// and no links are added.
			ArrayList appStatCodes = TheBuildingStatus.StatusCodes;

			if (appStatCodes == null || appStatCodes.Count == 0)
			{
				success = Result.NoDataFound;
			} 
			else 
			{
				// build the new comp collection
				foreach (string sCode in appStatCodes)
				{
					statusCodeLink = ServerApplication.NewComponent("Welririx.CDR.Building.StatusCodeLink", UserInfo) as IStatusCodeLink;

					IStatusCode statusCode = ServerApplication.NewComponent("Welririx.CDR.Building.StatusCode", UserInfo) as IStatusCode;

					if (statusCodeLink !=null && statusCode !=null)
					{
						statusCode.Code = sCode;
						// A code that is not found in the database is skipped without error. A
						// failed load stops the loop, and its Result is returned.
						success = statusCode.Load();
						if (success.IsSuccess == false)
						{
							break;
						}
						if (success.IsSuccess == true && success.IsNoDataFound == false)
						{
							statusCodeLink.StatusCode = statusCode;
							statusCodeLink.BuildingTypeKey = this;
							StatusCodes.Add(statusCodeLink);
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Determine if the specified status code is valid for the current application type
		/// </summary>
		/// <param name="oStatusCode"></param>
		/// <returns></returns>
		public Result ValidateStatusCode(IStatusCode oStatusCode)
		{
			// The method starts from the "not defined" error and only switches to success when a
			// linked status code has the same Code. An empty StatusCodes collection therefore
			// always fails.
			Result result = new Result( 7110003, ResultSeverity.Error, "Application Status " + oStatusCode.Code + " isn't defined for " + ApplicationType);
			string sCode = oStatusCode.Code;
			foreach (IStatusCodeLink statusCodeLink in StatusCodes)
			{
				if (sCode == statusCodeLink.StatusCode.Code)
				{
					result = Result.Success;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Get the condition types for the given process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="collRetCondTypes">The condition types (pass this with the filled Condition components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes)
		{
			Result success = Result.Success;

			DBOperativeCollection collDbOps = new DBOperativeCollection();
			// Only the key column is selected. Each row is then loaded fully by key below, which
			// means one database call per returned type.
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.ConditionTypeKey"));

			// additional info
			DBOperativeCollection conditionTypeCollectionAND = new DBOperativeCollection();
			// Filtering by application type and by process state is applied only when the value is
			// above 1. A lower value widens the query to all types or all states rather than
			// matching nothing.
			if (ApplicationTypeKey > 1)
			{
				conditionTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.ApplicationType", ComparisonOperator.Equal, ApplicationTypeKey));
			}

			// Add On Process State condition
			if (nProcessState > 1)
			{
				conditionTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			}

			// Only return the condition that are effective
			DBOperativeCollection conditionStartEffectiveOr = new DBOperativeCollection();
			conditionStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			conditionStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			conditionTypeCollectionAND.Add( new IDOpNestCollection(conditionStartEffectiveOr, Concatinator.Or, Concatinator.And));

			// Only return the condition that have not expired
			DBOperativeCollection conditionApplyExpireOr = new DBOperativeCollection();
			conditionApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			conditionApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.ExpireDate", ComparisonOperator.Greater, ServerApplication.GetDateNow()));
			conditionTypeCollectionAND.Add( new IDOpNestCollection(conditionApplyExpireOr, Concatinator.Or, Concatinator.And));

			DBOperativeCollection collSorts = new DBOperativeCollection();
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "ConditionType.Code") );

			DataSource ds = new DataSource();
			DataSetPager outPager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// Generate the Schema and column lists...
			success = loader.GenerateSchemaByCommonID("CDR.Building", "ConditionType", ref schema);
			if( success.IsSuccess)
			{
				success = ds.Init(schema, UserInfo.UsersDefaultProvider);
			}
			if (success.IsSuccess)
			{
				success = ds.Select_AsSingleTable(collDbOps, conditionTypeCollectionAND, collSorts, ref outPager);
			}

			// Create the collection to return...
			collRetCondTypes = new ComponentList(UserInfo);
			if (collRetCondTypes != null && success.IsSuccess)
			{
				IConditionType condTyp;
				foreach (DataRow dr in outPager.Tables[0].Rows)
				{
					condTyp = ServerApplication.NewComponent("Welririx.CDR.Building.ConditionType", null, UserInfo) as IConditionType;
					if (condTyp != null)
					{
						if (dr[0] != DBNull.Value)
						{
							condTyp.ConditionTypeKey = GetProvider().GetInt(dr[0]);
						}
						// Now load the required information...
						success = condTyp.LoadByKey();
						// The first type that fails to load stops the loop. Types already added
						// stay in the returned list, and the failing Result is returned.
						if (success.IsSuccess)
						{
							collRetCondTypes.Add( condTyp, condTyp.ConditionTypeKey.ToString());
						}
						if (success.IsSuccess == false)
						{
							break;
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Get the inspection types for the given process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="collRetInspTypes">The inspection types (pass this with the filled InspectionType components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes)
		{
			Result success = Result.Success;

			DBOperativeCollection collDbOps = new DBOperativeCollection();
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.InspectionTypeKey"));

			// additional info
			DBOperativeCollection inspectionTypeCollectionAND = new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				inspectionTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.ApplicationType", ComparisonOperator.Equal, ApplicationTypeKey));
			}

			// Add On Process State condition
			if (nProcessState > 1)
			{
				inspectionTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			}

			// Only return the inspection type that are effective
			DBOperativeCollection inspStartEffectiveOr = new DBOperativeCollection();
			inspStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			inspStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			inspectionTypeCollectionAND.Add( new IDOpNestCollection(inspStartEffectiveOr, Concatinator.Or, Concatinator.And));

			// Only return the inspection types that have not expired
			DBOperativeCollection inspApplyExpireOr = new DBOperativeCollection();
			inspApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.ExpireDate", ComparisonOperator.IsNull, "null"));
			inspApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.ExpireDate", ComparisonOperator.Greater, ServerApplication.GetDateNow()));
			inspectionTypeCollectionAND.Add( new IDOpNestCollection(inspApplyExpireOr, Concatinator.Or, Concatinator.And));

			DBOperativeCollection collSorts = new DBOperativeCollection();
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "InspectionType.Code") );

			DataSource ds = new DataSource();
			DataSetPager outPager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// Generate the Schema and column lists...
			success = loader.GenerateSchemaByCommonID("CDR.Building", "InspectionType", ref schema);
			if( success.IsSuccess)
			{
				success = ds.Init(schema, UserInfo.UsersDefaultProvider);
			}
			if (success.IsSuccess)
			{
				success = ds.Select_AsSingleTable(collDbOps, inspectionTypeCollectionAND, collSorts, ref outPager);
			}

			// Create the collection to return...
			collRetInspTypes = new ComponentList(UserInfo);
			if (collRetInspTypes != null && success.IsSuccess)
			{
				IInspectionType inspTyp;
				foreach (DataRow dr in outPager.Tables[0].Rows)
				{
					inspTyp = ServerApplication.NewComponent("Welririx.CDR.Building.InspectionType", null, UserInfo) as IInspectionType;
					if (inspTyp != null)
					{
						if (dr[0] != DBNull.Value)
						{
							inspTyp.InspectionTypeKey = GetProvider().GetInt(dr[0]);
						}
						// Now load the required information...
						success = inspTyp.LoadByKey();
						if (success.IsSuccess)
						{
							collRetInspTypes.Add(inspTyp, inspTyp.InspectionTypeKey.ToString());
						}
						if (success.IsSuccess == false)
						{
							break;
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Get the application details for the given process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="collRetDetailTypes">The application detail types (pass this with the filled ApplicationDetailType components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes)
		{
			// The default overload sorts by description only.
			return GetProcessStateApplicationDetails(nProcessState, false, out collRetDetailTypes);
		}

		/// <summary>
		/// Get the application details for the given process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="bStartApplication">Are we getting the fields required for Start Application?</param>
		/// <param name="collRetDetailTypes">The application detail types (pass this with the filled ApplicationDetailType components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateApplicationDetails(int nProcessState,bool bStartApplication, out ComponentList collRetDetailTypes)
		{
			Result success = Result.Success;

			DBOperativeCollection collDbOps = new DBOperativeCollection();
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.ApplicationDetailTypeKey"));

			// additional info
			DBOperativeCollection appDetailTypeCollectionAND = new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				appDetailTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.ApplicationType", ComparisonOperator.Equal, ApplicationTypeKey));
			}

			// Add On Process State condition
			if (nProcessState > 1)
			{
				appDetailTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			}

			// Only return the application details that are effective
			DBOperativeCollection appDetailStartEffectiveOr = new DBOperativeCollection();
			appDetailStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			// Unlike the other lookups, detail types compare against today's date at midnight.
			// Their expiry test is inclusive, so a detail expiring today is still returned for the
			// whole day.
			appDetailStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow().Date));
			appDetailTypeCollectionAND.Add( new IDOpNestCollection(appDetailStartEffectiveOr, Concatinator.Or, Concatinator.And));

			// Only return the application details that have not expired
			DBOperativeCollection appDetailApplyExpireOr = new DBOperativeCollection();
			appDetailApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.ExpireDate", ComparisonOperator.IsNull, "null"));
			appDetailApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.ExpireDate", ComparisonOperator.GreaterOrEqual, ServerApplication.GetDateNow().Date));
			appDetailTypeCollectionAND.Add( new IDOpNestCollection(appDetailApplyExpireOr, Concatinator.Or, Concatinator.And));

			DBOperativeCollection collSorts = new DBOperativeCollection();
			// For Start Application the display order sorts first. Description only breaks ties,
			// and it is the only sort key otherwise.
			if (bStartApplication)
			{
				collSorts.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.DisplayOrder") );
			}
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationDetailType.Description") );

			DataSource ds = new DataSource();
			DataSetPager outPager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// Generate the Schema and column lists...
			success = loader.GenerateSchemaByCommonID("CDR.Building", "ApplicationDetailType", ref schema);
			if( success.IsSuccess)
			{
				success = ds.Init(schema, UserInfo.UsersDefaultProvider);
			}
			if (success.IsSuccess)
			{
				success = ds.Select_AsSingleTable(collDbOps, appDetailTypeCollectionAND, collSorts, ref outPager);
			}

			// Create the collection to return...
			collRetDetailTypes = new ComponentList(UserInfo);
			if (collRetDetailTypes != null && success.IsSuccess)
			{
				IApplicationDetailType appDetTyp;
				foreach (DataRow dr in outPager.Tables[0].Rows)
				{
					appDetTyp = ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailType", null, UserInfo) as IApplicationDetailType;
					if (appDetTyp != null)
					{
						if (dr[0] != DBNull.Value)
						{
							appDetTyp.ApplicationDetailTypeKey = GetProvider().GetInt(dr[0]);
						}
						// Now load the required information...
						success = appDetTyp.LoadByKey();
						if (success.IsSuccess)
						{
							collRetDetailTypes.Add( appDetTyp, appDetTyp.ApplicationDetailTypeKey.ToString());
						}
						if (success.IsSuccess == false)
						{
							break;
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Get the review types for the given process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="collRetReviewTypes">The review types (pass this with the filled ReviewType components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes)
		{
			Result success = Result.Success;

			DBOperativeCollection collDbOps = new DBOperativeCollection();
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.ReviewTypeKey"));

			// additional info
			DBOperativeCollection reviewTypeCollectionAND = new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				reviewTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.ApplicationType", ComparisonOperator.Equal, ApplicationTypeKey));
			}

			// Add On Process State condition
			if (nProcessState > 1)
			{
				reviewTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			}

			// Only return the review types that are effective
			DBOperativeCollection reviewStartEffectiveOr = new DBOperativeCollection();
			reviewStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			reviewStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			reviewTypeCollectionAND.Add( new IDOpNestCollection(reviewStartEffectiveOr, Concatinator.Or, Concatinator.And));

			// Only return the review types that have not expired
			DBOperativeCollection reviewApplyExpireOr = new DBOperativeCollection();
			reviewApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.ExpireDate", ComparisonOperator.IsNull, "null"));
			reviewApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.ExpireDate", ComparisonOperator.Greater, ServerApplication.GetDateNow()));
			reviewTypeCollectionAND.Add( new IDOpNestCollection(reviewApplyExpireOr, Concatinator.Or, Concatinator.And));

			DBOperativeCollection collSorts = new DBOperativeCollection();
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "ReviewType.Code") );

			DataSource ds = new DataSource();
			DataSetPager outPager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// Generate the Schema and column lists...
			success = loader.GenerateSchemaByCommonID("CDR.Building", "ReviewType", ref schema);
			if( success.IsSuccess)
			{
				success = ds.Init(schema, UserInfo.UsersDefaultProvider);
			}
			if (success.IsSuccess)
			{
				success = ds.Select_AsSingleTable(collDbOps, reviewTypeCollectionAND, collSorts, ref outPager);
			}

			// Create the collection to return...
			collRetReviewTypes = new ComponentList(UserInfo);
			if (collRetReviewTypes != null && success.IsSuccess)
			{
				IReviewType revTyp;
				foreach (DataRow dr in outPager.Tables[0].Rows)
				{
					revTyp = ServerApplication.NewComponent("Welririx.CDR.Building.ReviewType", null, UserInfo) as IReviewType;
					if (revTyp != null)
					{
						if (dr[0] != DBNull.Value)
						{
							revTyp.ReviewTypeKey = GetProvider().GetInt(dr[0]);
						}
						// Now load the required information...
						success = revTyp.LoadByKey();
						if (success.IsSuccess)
						{
							collRetReviewTypes.Add( revTyp, revTyp.ReviewTypeKey.ToString());
						}
						if (success.HasFailed)
						{
							break;
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Get the required licenses for the process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="collRetReqdLic">The license groups (pass this with the filled LicenseGroup components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateRequiredLicenses(int nProcessState, out ComponentList collRetReqdLic)
		{
			Result success = Result.Success;

			DBOperativeCollection collDbOps = new DBOperativeCollection();
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.LicenseGroupKey"));

			// additional info
			DBOperativeCollection licGroupCollectionAND = new DBOperativeCollection();
			if (ApplicationTypeKey > 1)
			{
				licGroupCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.ApplicationType", ComparisonOperator.Equal, ApplicationTypeKey));
			}

			// Add On Process State condition
			if (nProcessState > 1)
			{
				licGroupCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			}

			// Only return the license group that are effective
			DBOperativeCollection licGroupStartEffectiveOr = new DBOperativeCollection();
			licGroupStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
			licGroupStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			licGroupCollectionAND.Add( new IDOpNestCollection(licGroupStartEffectiveOr, Concatinator.Or, Concatinator.And));

			// Only return the license groups that have not expired
			DBOperativeCollection licGroupApplyExpireOr = new DBOperativeCollection();
			licGroupApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
			licGroupApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.ExpireDate", ComparisonOperator.Greater, ServerApplication.GetDateNow()));
			licGroupCollectionAND.Add( new IDOpNestCollection(licGroupApplyExpireOr, Concatinator.Or, Concatinator.And));

			DBOperativeCollection collSorts = new DBOperativeCollection();
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "LicenseGroup.Description") );

			DataSource ds = new DataSource();
			DataSetPager outPager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// Generate the Schema and column lists...
			success = loader.GenerateSchemaByCommonID("CDR.Building", "LicenseGroup", ref schema);
			if( success.IsSuccess)
			{
				success = ds.Init(schema, UserInfo.UsersDefaultProvider);
			}
			if (success.IsSuccess)
			{
				success = ds.Select_AsSingleTable(collDbOps, licGroupCollectionAND, collSorts, ref outPager);
			}

			// Create the collection to return...
			collRetReqdLic = new ComponentList(UserInfo);
			if (collRetReqdLic != null && success.IsSuccess)
			{
				ILicenseGroup licGroupType;
				foreach (DataRow dr in outPager.Tables[0].Rows)
				{
					licGroupType = ServerApplication.NewComponent("Welririx.CDR.Building.LicenseGroup", null, UserInfo) as ILicenseGroup;
					if (licGroupType != null)
					{
						if (dr[0] != DBNull.Value)
						{
							licGroupType.LicenseGroupKey = GetProvider().GetInt(dr[0]);
						}
						// Now load the required information...
						success = licGroupType.LoadByKey();
						if (success.IsSuccess)
						{
							collRetReqdLic.Add( licGroupType, licGroupType.LicenseGroupKey.ToString());
						}
						if (success.IsSuccess == false)
						{
							break;
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Get the fee types for the given process state (if any)
		/// </summary>
		/// <param name="nProcessState">The numeric process state</param>
		/// <param name="collRetFeeTypes">The fee types (pass this with the filled FeeType components)</param>
		/// <returns>The result object</returns>
		public Result GetProcessStateFeeTypes(int nProcessState, out ComponentList collRetFeeTypes)
		{
			Result success = Result.Success;

			DBOperativeCollection collDbOps = new DBOperativeCollection();
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey"));
			collDbOps.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));

			// additional info
			DBOperativeCollection feeTypeCollectionAND = new DBOperativeCollection();
			
			// Do not return the 'General' fee type!
			feeTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey", ComparisonOperator.GreaterThan, 1));
			
			
			if (ApplicationTypeKey > 1)
			{
				feeTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.ApplicationType", ComparisonOperator.Equal, ApplicationTypeKey));
			}

			// Add On Process State condition
			if (nProcessState > 1)
			{
				feeTypeCollectionAND.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.AddOnProcessState", ComparisonOperator.Equal, nProcessState));
			}

			// Only return the fee types that are effective
			DBOperativeCollection feeTypeStartEffectiveOr = new DBOperativeCollection();
			feeTypeStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			feeTypeStartEffectiveOr.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			feeTypeCollectionAND.Add( new IDOpNestCollection(feeTypeStartEffectiveOr, Concatinator.Or, Concatinator.And));

			// Only return the fee types that have not expired
			DBOperativeCollection feeTypeApplyExpireOr = new DBOperativeCollection();
			feeTypeApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
			feeTypeApplyExpireOr.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.Greater, ServerApplication.GetDateNow()));
			feeTypeCollectionAND.Add( new IDOpNestCollection(feeTypeApplyExpireOr, Concatinator.Or, Concatinator.And));

			// Sort - the Calculation Order, the Surcharge, and then the key
			DBOperativeCollection collSorts = new DBOperativeCollection();
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder") );
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.IsSurcharge") );
			collSorts.Add( new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey") );

			DataSource ds = new DataSource();
			DataSetPager outPager = null;

			SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			// Generate the Schema and column lists...
			success = loader.GenerateSchemaByCommonID("CDR.Building", "FeeType", ref schema);
			if( success.IsSuccess)
			{
				success = ds.Init(schema, UserInfo.UsersDefaultProvider);
			}
			if (success.IsSuccess)
			{
				success = ds.Select_AsSingleTable(collDbOps, feeTypeCollectionAND, collSorts, ref outPager);
			}

			// Create the collection to return...
			collRetFeeTypes = new ComponentList(UserInfo);
			if (collRetFeeTypes != null && success.IsSuccess)
			{
				IFeeType feeTyp;
				foreach (DataRow dr in outPager.Tables[0].Rows)
				{
					feeTyp = ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, UserInfo) as IFeeType;
					if (feeTyp != null)
					{
						if (dr[0] != DBNull.Value)
						{
							feeTyp.FeeTypeKey = GetProvider().GetInt(dr[0]);
						}
						// The fee types are not reloaded; only the key and the owning type are
						// set. Callers get partly filled components and must load them if they
						// need other fields.
						feeTyp.ApplicationType.ApplicationTypeKey = ApplicationTypeKey;
						// We don't need to load a new fee type here.. already have the data...
						collRetFeeTypes.Add( feeTyp, feeTyp.FeeTypeKey.ToString());
						if (success.IsSuccess == false)
						{
							break;
						}
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Find the process state that has been set as the current initial process state.
		/// </summary>
		/// <param name="nProcessStateKey">The key of the initial process state</param>
		/// <returns>True if one is found, false if not</returns>
		public bool CheckInitialState( out int nProcessStateKey)
		{
			bool initStateExists = false;

			nProcessStateKey = 0;

			// The first state marked as initial wins. If none is marked, the method returns false
			// and the key stays 0.
			foreach (IApplicationProcessState appProcState in base.ApplicationProcessStates)
			{
				if (appProcState.IsInitialProcessState == true)
				{
					initStateExists = true;
					nProcessStateKey = appProcState.ProcessStateKey;
					break;
				}
			}
			return initStateExists;
		}

		/// <summary>
		/// Find the process state that has been set as the current initial process state.
		/// </summary>
		/// <param name="sProcessStateCode">The code of the initial process state</param>
		/// <returns>True if one is found, false if not</returns>
		public bool CheckInitialState( out string sProcessStateCode)
		{
			bool initStateExists = false;

			// If no state is marked as initial, the code stays an empty string and the method
			// returns false.
			sProcessStateCode = "";

			foreach (IApplicationProcessState appProcState in base.ApplicationProcessStates)
			{
				if (appProcState.IsInitialProcessState == true)
				{
					initStateExists = true;
					sProcessStateCode = appProcState.Code;
					break;
				}
			}
			return initStateExists;
		}


		/// <summary>
		/// Determine whether the specified process state is a completed process state.
		/// </summary>
		/// <param name="sProcessState">The code of the process state</param>
		/// <returns>True if it is a completed process state, false if not</returns>
		public bool CheckCompletedState( string sProcessState)
		{
			bool completedState = false;

			// An empty code or a single space is never treated as completed. Otherwise the code
			// must match a state's Code exactly, including case.
			if (sProcessState.Length > 0 && sProcessState.CompareTo(" ") != 0)
			{
				foreach (IApplicationProcessState appProcState in base.ApplicationProcessStates)
				{
					if (appProcState.Code.CompareTo(sProcessState) == 0 && appProcState.IsCompletedProcessState == true)
					{
						completedState = true;
						break;
					}
				}
			}
			return completedState;
		}

		/// <summary>
		/// Queries database and returns a subset of FeeTypes that are considered an Additional Deposit
		/// </summary>
		public IFeeTypeCollection AdditionalDeposit
		{
			get
			{
				IFeeTypeCollection collFeeType = ServerApplication.NewComponent("Welririx.CDR.Building.FeeTypeCollection", this, UserInfo) as IFeeTypeCollection;
				if(collFeeType != null && this.FeeTypes != null)
				{
					// load all FeeTypes
					FeeTypes.Load();
					// append feeTypes which are additional deposits
					foreach(IFeeType feeType in FeeTypes)
						if(((IFeeTypeCommon)feeType).FeeClass == ApplicationFeeType.AdditionalDeposit)
							collFeeType.Add(feeType);
				}
				// return appended feeTypes
				return collFeeType;
			}
		}

		/// <summary>
		/// Queries database and returns a subset of FeeTypes that are considered a Deposits
		/// </summary>
		public IFeeTypeCollection DepositFeeTypes
		{
			get
			{
				IFeeTypeCollection collFeeType = ServerApplication.NewComponent("Welririx.CDR.Building.FeeTypeCollection", this, UserInfo) as IFeeTypeCollection;
				if(collFeeType != null && this.FeeTypes != null)
				{
					// load all FeeTypes
					FeeTypes.Load();
					// append feeTypes which are deposits
					foreach(IFeeType feeType in FeeTypes)
						if(((IFeeTypeCommon)feeType).FeeClass == ApplicationFeeType.Deposit)
							collFeeType.Add(feeType);
				}
				// return appended deposits
				return collFeeType;
			}
		}

		/// <summary>
		/// Queries database and returns a subset of FeeTypes that are considered At Cost
		/// </summary>
		public IFeeTypeCollection AtCostFeeTypes
		{
			get
			{
				IFeeTypeCollection collFeeType = ServerApplication.NewComponent("Welririx.CDR.Building.FeeTypeCollection", this, UserInfo) as IFeeTypeCollection;
				if(collFeeType != null && this.FeeTypes != null)
				{
					// load all FeeTypes
					FeeTypes.Load();
					// append feeTypes which are at cost
					foreach(IFeeType feeType in FeeTypes)
						if(((IFeeTypeCommon)feeType).FeeClass == ApplicationFeeType.AtCost)
							collFeeType.Add(feeType);
				}
				// return appended at cost feeTypes
				return collFeeType;
			}
		}
		
		/// <summary>
		/// Queries database and returns a subset of FeeTypes that are considered a standard FeeType
		/// </summary>
		public IFeeTypeCollection RegularFeeTypes
		{
			get
			{
				IFeeTypeCollection collFeeType = ServerApplication.NewComponent("Welririx.CDR.Building.FeeTypeCollection", this, UserInfo) as IFeeTypeCollection;
				if(collFeeType != null && this.FeeTypes != null)
				{
					// load all FeeTypes
					FeeTypes.Load();
					// append feeTypes which are regular
					foreach(IFeeType feeType in FeeTypes)
						if(((IFeeTypeCommon)feeType).FeeClass == ApplicationFeeType.Regular || ((IFeeTypeCommon)feeType).FeeClass == ApplicationFeeType.None )
							collFeeType.Add(feeType);
				}
				// return appended regular feeTypes
				return collFeeType;
			}
		}

		
		/// <summary>
		/// Queries database and returns a subset of ApplicationDetailType that are shown in StartApplication
		/// </summary>
		public IApplicationDetailTypeCollection StartApplicationDetailTypes
		{
			get
			{
				// This collection is a new filtered copy of ApplicationDetailTypes, holding only
				// the types flagged to show in Start Application. The full list is reloaded first.
				IApplicationDetailTypeCollection collAppDetType = ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailTypeCollection", UserInfo) as IApplicationDetailTypeCollection;
				if(collAppDetType != null && this.ApplicationDetailTypes != null)
				{
					// load all ApplicationDetailTypes
					ApplicationDetailTypes.Load();
					// append application detail type which are shown in start application
					foreach(IApplicationDetailType applicationDetailType in ApplicationDetailTypes)
						if( applicationDetailType.IsShownInStartApplication == true)
							collAppDetType.Add(applicationDetailType);
				}
				// return appended detail types
				return collAppDetType;
			}
		}

		/// <summary>
		/// Synchronously Delete the Application Type.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result success = Result.Success;

			try 
			{
				// The children are removed before the type itself, in this order: status links,
				// constraints, process states, then the type row. The type row is deleted last
				// because the children refer to it by ApplicationTypeKey.
				success = BeginTransaction("D_1037_2942");
				if (success.IsSuccess)
				{
					// 1. Delete the Status Code Link Collection
					IStatusCodeLinkCollection statColl = ServerApplication.NewComponent("Welririx.CDR.Building.StatusCodeLinkCollection", null, UserInfo) as IStatusCodeLinkCollection;
					if (statColl != null)
					{
						statColl.BuildingTypeKey = ApplicationTypeKey;
						success = ((IReadOnlyComponent) statColl).Load();
						if (success.IsSuccess)
						{
							foreach (IStatusCodeLink statLink in statColl)
							{
								if (statLink.Delete().HasFailed)
								{
									// The loop stops at the first link that fails to delete. The
									// error result skips every later step and leads to a rollback.
									success = new Result(7110998, ResultSeverity.Error, "An error occurred during BLDGSTATUSLINK delete");
									break;
								}
							}
						}
					}
					else
					{
						success = new Result(7110998, ResultSeverity.Error, "An error occurred during BLDGSTATUSLINK delete");
					}

					// 2. Delete the Constraint Collection
					if (success.IsSuccess)
					{
						IConstraintCollection constraintColl = ServerApplication.NewComponent("Welririx.CDR.Building.ConstraintCollection", UserInfo) as IConstraintCollection;
						if (constraintColl != null)
						{
							constraintColl.ApplicationTypeKey= ApplicationTypeKey;
							success = ((IReadOnlyComponent) constraintColl).Load();
							// An empty constraint or process-state collection is not an error. The
							// loop is skipped and success carries on to the next step.
							if (success.IsSuccess && success.IsNoDataFound == false)
							{
								foreach (IConstraint constraint in constraintColl)
								{
									if (constraint.Delete().HasFailed)
									{
										success = new Result(7442999, ResultSeverity.Error, "An error occurred during BLDGCONSTRAINT delete");
										break;
									}
								}
							}
						}
					}

					// 3. Delete the Application Process State Collection
					if (success.IsSuccess)
					{
						IApplicationProcessStateCollection procStateColl = ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessStateCollection", UserInfo) as IApplicationProcessStateCollection;
						if (procStateColl != null)
						{
							procStateColl.ApplicationType = ApplicationTypeKey;
							success = ((IReadOnlyComponent) procStateColl).Load();
							if (success.IsSuccess && success.IsNoDataFound == false)
							{
								foreach (IApplicationProcessState procState in procStateColl)
								{
									if (procState.Delete().HasFailed)
									{
										success = new Result(7442999, ResultSeverity.Error, "An error occurred during BLDGPROCESSSTATE delete");
										break;
									}
								}
							}
						}
					}

					// 4. Delete the Application Type
					if (success.IsSuccess)
					{
						success = DeleteInternal();
					}

					// Any failed step rolls back the whole named transaction, so no partial delete
					// is left behind.
					if (success.IsSuccess)
					{
						success = CommitTransaction("D_1037_2942");
					}
					else
					{
						success += RollBackTransaction("D_1037_2942");
					}
				}
				else
				{
					success += RollBackTransaction("D_1037_2942");
				}
			}
			catch (Exception e)
			{
				success += RollBackTransaction("D_1037_2942");
				// The error is added after the rollback result, so both outcomes are reported to
				// the caller.
				success += new Result(2942997, ResultSeverity.Error, "An error occurred during application type delete", e);
			}
			return success;
		}

		/// <summary>
		/// Complete the clone operation on the current object.
		/// </summary>
		/// <param name="appTypeComp">The new application type</param>
		/// <returns>The result of the operation</returns>
		public Result CloneApplicationType(CloningRule cRule, out IComponent appTypeComp)
		{
			Result success = Result.Success;

			// out parameter..
			appTypeComp = null;

			try 
			{
				// All the copies below share one named transaction. The commit or rollback must
				// use the same name.
				success += BeginTransaction("CloneApplicationType");
				if (success.IsSuccess)
				{
					// Clone the Application Type defination
					success += Clone(cRule, ref appTypeComp);

					// The child copies below need the new key. They only run when Clone succeeded
					// and produced a component.
					if (success.IsSuccess && appTypeComp != null)
					{
						// Get AtCostFeeTypes before cloning
						IFeeTypeCollection atCostFeeTypes = ServerApplication.NewComponent<IFeeTypeCollection>();
						if (AtCostFeeTypes.Count > 0)
						{
							atCostFeeTypes = this.AtCostFeeTypes;
						}
						IApplicationType newAppType = (IApplicationType)appTypeComp;
						// The old and new keys pair the source type's code-violation groups with
						// the copies made for the new type.
						int oldTypeKey = ApplicationTypeKey;
						int newTypeKey = ((IApplicationType)appTypeComp).ApplicationTypeKey;

						// Clone the Application Type Status Code
						if (StatusCodes.Count > 0)
						{
							success += StatusCodes.CloneApplicationTypeStatusCode(newTypeKey);
						}

						// Clone the Application Type Review Type Code Enforcements
						if (success.IsSuccess)
						{
							IReviewTypeCodeViolationGroupCollection revCollection = 
								ServerApplication.NewComponent("Welririx.CDR.Building.ReviewTypeCodeViolationGroupCollection", UserInfo) as IReviewTypeCodeViolationGroupCollection;
							if ( revCollection != null)
							{
								success += revCollection.CloneReviewTypeCodeViolationGroup(oldTypeKey, newTypeKey);
							}
						}

						//Clone the Application Type Inspection Type Code Enforcements
						if (success.IsSuccess)
						{
							IInspectionTypeCodeViolationGroupCollection insCollection = 
								ServerApplication.NewComponent("Welririx.CDR.Building.InspectionTypeCodeViolationGroupCollection", UserInfo) as IInspectionTypeCodeViolationGroupCollection;
							if ( insCollection != null)
							{
								success += insCollection.CloneInspTypeCodeViolationGroup(oldTypeKey, newTypeKey);
							}
						}

						// Clone the Application Fee Type and Review/Inspection Fee Association
						if (success.IsSuccess && AtCostFeeTypes.Count > 0)
						{
							IFeeReviewTypeLinkCollection feeRevColl =
								ServerApplication.NewComponent("Welririx.CDR.Building.FeeReviewTypeLinkCollection", UserInfo) as IFeeReviewTypeLinkCollection;
							if ( feeRevColl != null)
							{
								success += feeRevColl.CloneAtCostFeeReviewType(newTypeKey, atCostFeeTypes);
							}
							if (success.IsSuccess)
							{
								IFeeInspectionTypeLinkCollection feeInsCollection =
									ServerApplication.NewComponent("Welririx.CDR.Building.FeeInspectionTypeLinkCollection", UserInfo) as IFeeInspectionTypeLinkCollection;
								if ( feeInsCollection != null)
								{
									success += feeInsCollection.CloneAtCostFeeInspType(newTypeKey, atCostFeeTypes);
								}
							}
						}
						// The PrimarySite constraint of the new type is switched to Link only when the
						// CDR Billing server licence has been purchased and the new type uses
						// AccountAndSite. This mirrors the rule that Update enforces.
						if(success.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
						{
							if(newAppType.AccountTypeConfiguration == CDRAccountTypeConfiguration.AccountAndSite)
							{
								foreach(IConstraint constraint in newAppType.Constraints)
								{
									if(constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
									{
										// BldgApp2 - Configuration : Set Link For Account Constraint For AccountAndSite
										constraint.Setting = CDRConstraintsEnum.Link;
										constraint.Update();
										break;
									}
								}
							}
						}
					}
					
					// Every clone step adds into the same Result. So a failure at any step rolls
					// back the whole clone, including the new application type row.
					if (success.IsSuccess)
					{
						success += CommitTransaction("CloneApplicationType");
					}
					else
					{
						success += RollBackTransaction("CloneApplicationType");
					}
				}
			}
			catch (Exception e)
			{
				success += RollBackTransaction("CloneApplicationType");
				// The exception message becomes the error text. The exception itself is attached
				// to the Result.
				success += new Result(2942999, ResultSeverity.Error, e.Message, e);
			}

			return success;
		}

		[Obsolete("This method has been deprecated, use the LoadByID method")]
		public Result GetApplicationTypeByCode()
		{
			Result success = Result.Success;
			DBOperativeCollection paramOperatives = new DBOperativeCollection();
			// The row is looked up by the ApplicationType text, not by key.
			paramOperatives.Add( new IDOperativeByCommonID("CDR.Building", "ApplicationType.ApplicationType", ComparisonOperator.Equal, ApplicationType));
			success = Load(paramOperatives);
			return success;
		}

		/// <summary>
		/// Handles building type entering persistence
		/// </summary>
		/// <returns>
		/// Result of operation
		/// </returns>
		public override Result Add()
		{
			Result success = Result.Success;

			if (success.IsSuccess)
			{
				// The insert runs inside its own named transaction. A failed or throwing
				// AddInternal is rolled back before the method returns.
				success = BeginTransaction("A_1037_2942");
				if (success.IsSuccess)
				{
					try 
					{
						success = AddInternal();
						if (success.IsSuccess)
						{
							success = CommitTransaction("A_1037_2942");
						}
						else
						{
							success += RollBackTransaction("A_1037_2942");
						}
					} 
					catch (Exception e) 
					{
						success += RollBackTransaction("A_1037_2942");
						success += new Result(2031, ResultSeverity.Error, e);
					}

				}
			}
			return success;
		}

		/// <summary>
		/// Handles building type persistence update
		/// </summary>
		/// <returns>
		/// Result of operation
		/// </returns>
		public override Result Update()
		{
			Result success = Result.Success;

			success = BeginTransaction("U_1037_2942");
			if (success.IsSuccess)
			{
				try 
				{
					// The type's own row is written first, inside the transaction. The constraint
					// update below then commits or rolls back together with it.
					success += UpdateInternal();

					// For the AccountAndSite configuration, the PrimarySite constraint must always be
					// saved with the Link setting. The loop keeps the last PrimarySite constraint it
					// finds, and that one gets the update.
					if (AccountTypeConfiguration == CDRAccountTypeConfiguration.AccountAndSite)
					{
						// BldgApp2 - Configuration : Set Constraint Blast Down depending on CDR Configuraton
						IConstraint constraint = null;
						foreach(IConstraint currConstraint in Constraints)
						{							
							if(currConstraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
							{	
								constraint = currConstraint;
							}
						}
						// Only a constraint that already has a stored key above 1 is forced to
						// Link and written back. A constraint that has not been persisted yet is
						// left as it is.
						if(constraint != null && constraint.ConstraintKey > 1)
						{
							if (constraint.Setting != CDRConstraintsEnum.Link)
							{
								constraint.Setting = CDRConstraintsEnum.Link;
								success += constraint.Update();
							}
						}
					}

					if (success.IsSuccess)
					{
						success = CommitTransaction("U_1037_2942");
					}
					else
					{
						success += RollBackTransaction("U_1037_2942");
					}
				} 
				catch (Exception e) 
				{
					success += RollBackTransaction("U_1037_2942");
					success += new Result(2032, ResultSeverity.Error,e);
				}
			}
			return success;
		}
	}
}
