/*
 * Maintains a building application's contractor license requirements and its estimated fees.
 * AddProcessStateRequiredLicenses copies the license types configured for a process state into
 * RequiredLicenses. The CheckApplicationStatusLicenses overloads sort those requirements and test
 * each group through CheckGroupLicense. A group passes when any one of its license types matches
 * an active, unexpired contractor license that CheckValidLicense finds through the application's
 * ApplicantLicenseChecks. When the application type has AutoFill set, AddApplicantLicenseCheck
 * creates those checks from the applicants' own licenses, and the status overloads record Failed
 * and Passed rows in a caller-supplied eleven-column DataTable.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchProcessing;
using Welririx.GISLib;
using Welririx.Resources;
using Welririx.CDR;
using Welririx.Core.Data.Paging;
using System.Xml.Schema;

namespace Welririx.CDR.Building
{	
	#region BuildingApplication class definition

	public partial class BuildingApplication : BuildingApplicationBase
	{

		#region Public Methods (7) 

		/// <summary>
		/// Adds a RequiredLicense for each contractor license type in the license groups tied to
		/// the given process state, skipping pairs of type code and group number that are already
		/// present, and returns the first failing Result or Success.
		/// </summary>
		public Result AddProcessStateRequiredLicenses(string sProcessState)
		{
			// Stays Success when no process state code is given, so the method then does nothing
			// more unless the unloaded state still has a key above 1.
			Result Result = Result.Success;  //  Use to test for failure

			IApplicationProcessState oAPS = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && oAPS != null)
			{
				oAPS.Code = sProcessState;
				oAPS.ApplicationType = this.ApplicationType;	
				Result = oAPS.LoadByID();
			}
			
			// Continues only when the state loaded, a row was found and its key is above 1; the
			// code treats keys of 1 or less as no record.
			if (Result.IsSuccess && Result.Code != Result.NoDataFound.Code && oAPS.ProcessStateKey > 1)
			{
				ComponentList  RequiredLicenses = null;
				
				Result = this.ApplicationType.GetProcessStateRequiredLicenses(oAPS.ProcessStateKey, out RequiredLicenses);
				if (Result.IsSuccess && RequiredLicenses != null)
				{
					// Each entry's value is a license group; a failure anywhere inside stops the
					// loop at the check below.
					foreach (DictionaryEntry re in RequiredLicenses)
					{
						ILicenseGroup oLicenseGroup = (ILicenseGroup)ServerApplication.NewComponent("Welririx.CDR.Building.LicenseGroup", null, UserInfo);
						
						if (oLicenseGroup != null)
						{	
							// The factory result only decides whether to continue; the variable is
							// then replaced by the entry's own group, which is what gets loaded.
							oLicenseGroup = (ILicenseGroup)re.Value;
							Result = oLicenseGroup.LoadByKey();
							if (Result.IsSuccess)
							{	
								// Groups without a condition handler are always added; a handler
								// only narrows this when it succeeds and returns a Boolean.
								bool bAddOnConditionFormula = true;
	
								if (oLicenseGroup.AddOnConditionFormula.HandlerKey > 1)
								{
									object oResult;
									// The handler receives this application as its single
									// argument; a non-Boolean or null result leaves the group
									// enabled.
									Result = ServerApplication.InvokeSpecificEvent(oLicenseGroup.AddOnConditionFormula.HandlerKey,
																									   UserInfo,
																									   out oResult,
																									   new Object[] {this});
									if (Result.IsSuccess && oResult != null && oResult.GetType() == typeof(System.Boolean))
									{
										bAddOnConditionFormula = (bool)oResult;
									}
								}
	
								// A failed handler call skips this group and then ends the outer
								// loop through the HasFailed check.
								if (Result.IsSuccess)
								{
									if (bAddOnConditionFormula)
									{
										foreach (ILicenseGroupType oLicenseGroupType in oLicenseGroup.LicenseGroupTypes)
										{
											// Skips empty type codes and codes that are a single
											// space.
											if (oLicenseGroupType.ContractorLicenseType.Code.Length > 0 && oLicenseGroupType.ContractorLicenseType.Code.CompareTo(" ") != 0)
											{
												bool bFound = false;
												// Duplicate test: the same type code in a different
												// group still counts as a new requirement, so one
												// type can be required in several groups.
												foreach(IRequiredLicense oRegReqLic in this.RequiredLicenses)
												{
													if (oLicenseGroupType.ContractorLicenseType.Code == oRegReqLic.ContractorLicenseType.Code && 
														oLicenseGroupType.GroupNumber == oRegReqLic.GroupNumber)
													{
														bFound = true;
														break;
													}
												}
										
												if (!bFound)
												{
													IRequiredLicense oRequiredLicense = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Building.RequiredLicense", null, UserInfo);
													if (oRequiredLicense != null)
													{
														oRequiredLicense.ContractorLicenseType = oLicenseGroupType.ContractorLicenseType;
														oRequiredLicense.GroupNumber = oLicenseGroupType.GroupNumber;
														Result = this.RequiredLicenses.Add(oRequiredLicense);
													}
												}
											}
										}
									}
								}
	
							}
						
							// Also catches a failed LoadByKey or a failed Add from the inner loop,
							// so the first failure is what gets returned.
							if (Result.HasFailed)
								break;
						}
					} 
				}
			}
	
			return Result;
		}

		/// <summary>
		/// Checks all required licenses for an application with one or more 
		/// applicants to determine if each phyiscal person is in that role for the application.
		/// Can check for state name and effective date of the license
		/// </summary>
		/// <returns></returns>
		public bool CheckApplicationStatusLicenses()
		{
			// Returns true for an application with no required licenses, because bAllFilled starts
			// true and nothing clears it.
			bool bResult = false;

			SqlBoolean bAllFilled = new SqlBoolean(true);
			SqlBoolean bGroupFilled  = new SqlBoolean(true);
			// Starts at 0, so a first requirement with group number 0 does not trigger a group
			// check and reuses the initial true of bGroupFilled.
			int nCurGroupNumber = 0;
			ArrayList ReqLicList = new ArrayList();
		
			foreach(IRequiredLicense oRegReqLic in this.RequiredLicenses)
			{
				ReqLicList.Add(oRegReqLic);
			}
		
			if (ReqLicList.Count > 0)
			{
				LicenseTypeComparer oLTComparer = new LicenseTypeComparer();
				// The requirements are copied into an ArrayList so they can be sorted by
				// LicenseTypeComparer before the group walk.
				ReqLicList.Sort(oLTComparer);
				
				foreach(object o in ReqLicList)
				{
					// Stops at the first unfilled group; the status-table overload below walks
					// every group instead so that each one gets its rows.
					if (!bAllFilled)
						break;
					
					IRequiredLicense oRequiredLicense = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Building.RequiredLicense", null, UserInfo);
					if (oRequiredLicense != null)
					{
						oRequiredLicense = (IRequiredLicense)o;
						if (oRequiredLicense.ContractorLicenseType.Code.Length > 0 && oRequiredLicense.ContractorLicenseType.Code.CompareTo(" ") != 0)
						{	
							// The group is checked only when the number changes from the previous
							// item, so in sorted order groups 1, 1, 2 give two checks: group 1 at
							// the first item and group 2 at the third, with the second item
							// reusing group 1's result.
							if (nCurGroupNumber != oRequiredLicense.GroupNumber)
							{
								// CheckGroupLicense scans the whole list for this group number,
								// not just the adjacent items.
								bGroupFilled = CheckGroupLicense(ReqLicList, (int)oRequiredLicense.GroupNumber);
							}
										
							bAllFilled &= bGroupFilled;
						}
		
						// Updated even for items with a blank code, which then do not count toward
						// bAllFilled.
						nCurGroupNumber = oRequiredLicense.GroupNumber;
					}
				}
			}

			bResult = (bool)bAllFilled;
		
			return bResult;
		}

		/// <summary>
		/// Checks all required licenses for an application with one or more 
		/// applicants to determine if each phyiscal person is in that role for the application.
		/// Can check for state name and effective date of the license
		/// </summary>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckApplicationStatusLicenses(ref DataTable dtStatus)
		{
			// Uses status check key 1, the same default that the string overloads pass as "1".
			return CheckApplicationStatusLicenses(1, ref dtStatus);
		}


		/// <summary>
		/// Checks all required licenses for an application with one or more 
		/// applicants to determine if each physical person is in that role for the application.
		/// Can check for state name and effective date of the license
		/// </summary>
		/// <param name="StatusCheckKey"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public bool CheckApplicationStatusLicenses(int StatusCheckKey, ref DataTable dtStatus)
		{

			bool bResult = false;

			// The key is stored as text because it is written into the status rows as a string
			// column.
			string sStatusCheckKey = StatusCheckKey.ToString();			
			SqlBoolean bAllFilled = new SqlBoolean(true);
			SqlBoolean bGroupFilled  = new SqlBoolean(true);
			int nCurGroupNumber = 0;
			ArrayList ReqLicList = new ArrayList();
		
			foreach(IRequiredLicense oRegReqLic in this.RequiredLicenses)
			{
				ReqLicList.Add(oRegReqLic);
			}
		
			if (ReqLicList.Count > 0)
			{
				LicenseTypeComparer oLTComparer = new LicenseTypeComparer();
				ReqLicList.Sort(oLTComparer);
				
				foreach(object o in ReqLicList)
				{
					IRequiredLicense oRequiredLicense = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Building.RequiredLicense", null, UserInfo);
					if (oRequiredLicense != null)
					{
						oRequiredLicense = (IRequiredLicense)o;
						if (oRequiredLicense.ContractorLicenseType.Code.Length > 0 && oRequiredLicense.ContractorLicenseType.Code.CompareTo(" ") != 0)
						{	
							if (nCurGroupNumber != oRequiredLicense.GroupNumber)
							{	
								// Besides returning the group result, this adds a Failed row for
								// each failing type in the group and one Passed row when the group
								// is filled.
								bGroupFilled = CheckGroupLicense(sStatusCheckKey, ReqLicList, (int)oRequiredLicense.GroupNumber, ref dtStatus);
							}
										
							// Every group is evaluated without an early exit, so dtStatus collects
							// rows for all groups even after one fails.
							bAllFilled &= bGroupFilled;
						}
		
						nCurGroupNumber = oRequiredLicense.GroupNumber;
					}
				}
			}

			bResult = (bool)bAllFilled;
		
			return bResult;
		}
		
		/// <summary>
		/// Checks if a given active contractors license type is matched to the application.
		/// </summary>
		/// <param name="sContractorLicenseType"></param>
		/// <returns></returns>
		public SqlBoolean CheckValidLicense(string sContractorLicenseType)
		{
			// Load results are overwritten on each pass and not returned; the method only reports
			// whether a valid license was found.
			Result Result = Result.Success;  //  Use to test for failure

			bool bValidLicenseFound = false;
			System.DateTime dtToday = ServerApplication.GetDateNow();

			// An empty type code returns false without looking at any checks or auto-filling.
			if (sContractorLicenseType.Length > 0)
			{
				foreach(IApplicantLicenseCheck oAPC in this.ApplicantLicenseChecks)
				{
					IContractorsLicense oContractorLicense = (IContractorsLicense) ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", null, UserInfo);
					if (oContractorLicense != null)
					{
						oContractorLicense.ContractorsLicenseKey = oAPC.RequiredContractorLicense.ContractorsLicenseKey;
						Result = oContractorLicense.LoadByKey();
						if (Result.IsSuccess && ( oContractorLicense.LicenseType.Code == sContractorLicenseType ) && !oContractorLicense.IsInactive)
						{
							// A license counts when its expiry is after now or its ExpireDate year
							// is 1 or less, which is how an unset DateTime (year 1) is taken as no
							// expiry.
							if ( ( oContractorLicense.ExpireDate.CompareTo( dtToday ) > 0 ) || ( oContractorLicense.ExpireDate.Year <= 1 ) )
							{
								bValidLicenseFound = true;
								break;
							}
						}
					}
				}
				// When no match is found and the type allows auto-fill, checks are added for every
				// applicant license of this type; the flag then turns true if any was added,
				// without the active and expiry tests above.
				if ( !bValidLicenseFound && ApplicationType.AutoFill )
				{
					Result +=AddApplicantLicenseCheck(true, sContractorLicenseType, ref bValidLicenseFound);
				}

			}
	
			return bValidLicenseFound;
		}		
		
		/// <summary>
		/// Checks if a given active contractors license type is matched to the application.
		/// Use the overloaded method with no bSameGroup parameter instead of this method.
		/// bSameGroup is not used as required licenses groups are checked automatically by the methods calling this method.
		/// </summary>
		/// <param name="sContractorLicenseType, boolean CheckGroupFirst"></param>
		/// <returns></returns>
		public SqlBoolean CheckValidLicense(string sContractorLicenseType, ref DataTable dtStatus, bool bSameGroup )
		{	
			// Forwards with status check key "1"; the bSameGroup value is passed along but has no
			// effect on the result.
			return CheckValidLicense("1", sContractorLicenseType, ref dtStatus, bSameGroup);		
		}


		/// <summary>
		/// Checks if a given active contractors license type is matched to the application.
		/// Use the overloaded method with no StatusCheck key instead of this method.
		/// bSameGroup is not used as required licenses groups are checked automatically by the methods calling this method.
		/// </summary>
		/// <param name="Status Check Key, contractor license type, datatable holding any messages, boolean bSameGroup.  bSameGroup is hitherto ignored</param>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the CheckValidLicense( string StatusCheckKey, string sContractorLicenseType, ref System.Data.DataTable dtStatus)  method")]
		public SqlBoolean CheckValidLicense(string StatusCheckKey, string sContractorLicenseType, ref DataTable dtStatus, bool bSameGroup )
		{	
			//the bSameGroup functionality was moved up to the calling method.  It is then redundant to check bSameGroup here.
			return CheckValidLicense(StatusCheckKey, sContractorLicenseType, ref dtStatus);		
		}

		/// <summary>
		/// /// Checks if a given active contractors license type is matched to the application.
		/// This is the "long descriptive method".
		/// Actives status check key is passed in.
		/// </summary>
		/// <param name="contractor license type, datatable holding any messages,string status check key"></param>
		/// <returns>True if a valid license of the type passed is found.</returns>
		public SqlBoolean CheckValidLicense(string StatusCheckKey, string sContractorLicenseType, ref DataTable dtStatus)
		{
			// Unlike the one-argument overload, this one never auto-fills; it only reads existing
			// checks and reports through dtStatus.
			Result Result = Result.Success;  //  Use to test for failure

			// Two outcomes are kept apart: bValidLicenseFound means a license of this type is
			// linked at all, while bReturn also requires it to be active and unexpired.
			bool bValidLicenseFound = false;
			string sFormattedMessage = "";
			SqlBoolean bReturn = new SqlBoolean(false);
			System.DateTime dtToday = ServerApplication.GetDateNow();

			
			if (sContractorLicenseType.Length > 0)
			{
				//create contractor lics obj
				foreach(IApplicantLicenseCheck oAPC in this.ApplicantLicenseChecks)
				{
					IContractorsLicense oContractorLicense = (IContractorsLicense) ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", null, UserInfo);
					// Checks whose licensee is not effective are skipped entirely, so their
					// licenses count neither as found nor as valid.
					if (oAPC.RequiredContractorLicense.Licensee.IsEffective)
					{
						oContractorLicense.ContractorsLicenseKey = oAPC.RequiredContractorLicense.ContractorsLicenseKey;
						Result = oContractorLicense.LoadByKey();
						if (Result.IsSuccess && (oContractorLicense.LicenseType.Code == sContractorLicenseType))
						{
							// Set before the active and expiry tests so that a matching but
							// inactive or expired license gives the not-valid message rather than
							// the not-found one.
							bValidLicenseFound = true;
							if (!oContractorLicense.IsInactive)
							{
								// Same expiry rule as the one-argument overload: a date after now,
								// or an unset date with year 1 or less.
								if (( oContractorLicense.ExpireDate.CompareTo( dtToday ) > 0 ) || ( oContractorLicense.ExpireDate.Year <= 1 ) )
								{
									bReturn = true ;
									break;
								}
							}
						}
					}
				}
				// Only a failure writes a row; success is reported once per group by the caller's
				// CheckGroupLicense, not per license type.
				if (!bReturn)
				{
					if (!bValidLicenseFound)
					{		
						LoadLocalString(ref sFormattedMessage, m_NOTFOUND);
						// The eleven values must match dtStatus's column layout; the type code
						// goes in the third column and the status check key in the eighth.
						dtStatus.Rows.Add(new Object[] { "Failed", "N", sContractorLicenseType, sFormattedMessage, "Required License", "1", "", StatusCheckKey, "",  "", ""});
					}
					else
					{
						LoadLocalString(ref sFormattedMessage, m_NOTVALID);
						dtStatus.Rows.Add(new Object[] { "Failed", "N", sContractorLicenseType, sFormattedMessage, "Required License", "1", "", StatusCheckKey, "",  "", ""});
					}
				}
			}

			return bReturn;
		}		
		
		/// <summary>
		/// Links every contractor license of every applicant to this application when the
		/// application type allows auto-fill; otherwise it returns Success and does nothing.
		/// </summary>
		public Result AutoFillContractorLicenses()
		{
			Result Result = Result.Success;
			bool bFound = false;

			if (ApplicationType.AutoFill)
			{
				Result += AddApplicantLicenseCheck(false, "", ref bFound);
			}

			return Result;
		}
		
		/// <summary>
		/// Adds a fee for each fee type that is set for job estimation and added on at the given
		/// process state, within its date windows, then renumbers the application's fees.
		/// </summary>
		public Result AddEstimatedFees(string sProcessState)
		{
			Result Result = Result.Success;  //  Use to test for failure

			IApplicationProcessState oAPS = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && oAPS != null)
			{
				oAPS.Code = sProcessState;
				oAPS.ApplicationType = this.ApplicationType;	
				Result = oAPS.LoadByID();
			}
			
			// Same process-state lookup and key rule as AddProcessStateRequiredLicenses.
			if (Result.IsSuccess && Result.Code != Result.NoDataFound.Code && oAPS.ProcessStateKey > 1)
			{
				// build where coll
				DBOperativeCollection oSelectWhere = new DBOperativeCollection();
				// FeeTypeKey is selected first because each row's column 0 is read as the key
				// below.
				oSelectWhere.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey"));
				oSelectWhere.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));
				
				// build the overall collection
				DBOperativeCollection oWhereColl = new DBOperativeCollection();
				// Fee type keys of 1 or less are excluded, matching the key rule used elsewhere in
				// this class.
				oWhereColl.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey", ComparisonOperator.NoCaseGreaterThan, 1));
				// Without an application type key above 1, fee types of every application type are
				// included.
				if (ApplicationType.ApplicationTypeKey > 1)
				{
					oWhereColl.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.ApplicationType", ComparisonOperator.NoCaseEqual, this.ApplicationType.ApplicationTypeKey)); 
				}
				if (oAPS.ProcessStateKey > 1)
				{
					oWhereColl.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.AddOnProcessState", ComparisonOperator.NoCaseEqual, oAPS.ProcessStateKey)); 
				}
				oWhereColl.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.UseInJobEstimation", ComparisonOperator.NoCaseEqual, "Y")); 
										  
				DBOperativeCollection oEffectiveDateCollection = new DBOperativeCollection();
				// Each nested pair lets a fee type through when its date is null or lies on the
				// correct side of now: effective and used-from on or before now, expire and
				// used-to on or after now.
				oEffectiveDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.Is, "null"));
				oEffectiveDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.NoCaseLessThanOrEqual, ServerApplication.GetDateNow()));
				oWhereColl.Add(new IDOpNestCollection(oEffectiveDateCollection, Concatinator.Or, Concatinator.End));
			
				DBOperativeCollection oExpireDateCollection = new DBOperativeCollection();
				oExpireDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.Is, "null"));
				oExpireDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.NoCaseGreaterThanOrEqual, ServerApplication.GetDateNow()));
				oWhereColl.Add(new IDOpNestCollection(oExpireDateCollection, Concatinator.Or, Concatinator.End));

				DBOperativeCollection oUsedFromDateCollection = new DBOperativeCollection();
				oUsedFromDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.Is, "null"));
				oUsedFromDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.NoCaseLessThanOrEqual, ServerApplication.GetDateNow()));
				oWhereColl.Add(new IDOpNestCollection(oUsedFromDateCollection, Concatinator.Or,Concatinator.End));

				DBOperativeCollection oUsedToDateCollection = new DBOperativeCollection();
				oUsedToDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.Is, "null"));
				oUsedToDateCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.NoCaseGreaterThanOrEqual, ServerApplication.GetDateNow()));
				oWhereColl.Add(new IDOpNestCollection(oUsedToDateCollection, Concatinator.Or, Concatinator.End));
					  
				// build the order by
				DBOperativeCollection oOrderBy = new DBOperativeCollection();
				// The order sets the order in which AddFee is called: calculation order first,
				// then surcharge flag, then fee type key.
				oOrderBy.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));
				oOrderBy.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.IsSurcharge"));
				oOrderBy.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.FeeTypeKey"));

				// Do the query
				DataSource oDS = new DataSource();
				DataSetPager dsPager = null;
				SchemaLoader oSL = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
				CDBSchema oSchema = null;
				// and load the child elements
				oSL.GenerateSchemaByCommonID("CDR.Building", "FeeType", ref oSchema);
				oSL.GenerateSchemaByCommonID("CDR.Building", "FeeType.FeeLibraryType", ref oSchema);
				oDS.Init(oSchema, UserInfo.UsersDefaultProvider);
				Result = oDS.Select_AsSingleTable(oSelectWhere, oWhereColl, oOrderBy, ref dsPager);
				if (Result.IsSuccess)
				{
					// k and alCodes are shared across all AddFee calls so that fees added in one
					// run can see what earlier rows added.
					int k = 0;

					ArrayList alCodes = new ArrayList();
					if (dsPager.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow oRow in dsPager.Tables[0].Rows)
						{
							int nFeeTypeKey = GetProvider().GetInt(oRow[0]);
							Result = AddFee(nFeeTypeKey, ref alCodes, ref k);
							// Stops at the first fee that fails; fees already added stay in place.
							if (Result.HasFailed)
								break;
						}

						if (Result.IsSuccess && Application.Fees.Count > 0)
						{
							// Renumbers all fees, not just the new ones, starting at 2, so three
							// fees get keys 2, 3 and 4.
							int k2 = 2;
							foreach (IFee oFee in this.Application.Fees)
							{
								oFee.ApplicationFeeKey = k2++;
							}
						}
					}
					else
					{
						// No matching fee types is reported as a warning with code 100 rather than
						// a failure.
						Result = new Result(100L, ResultSeverity.Warning, "");
					}
				}
			}

			return Result;
		}
		#endregion

		#region Private Methods (3) 

		/// <summary>
		/// Runs the per-applicant overload for each applicant; the flag is cleared once here and
		/// each call can only set it, so it ends true if any applicant had a matching license
		/// added.
		/// </summary>
		private Result AddApplicantLicenseCheck(bool CheckSpecificLicenseType, string LicenseType, ref bool WasValidLicenseFound)
		{
		
			Result Result = Result.Success;  //  Use to test for failure

			WasValidLicenseFound = false;	
			
			// iterate through each person adding license checks.
			foreach(IApplicant oAppl in this.Applicants)
			{
				// Results are combined with += so every applicant is processed even when an
				// earlier one failed.
				Result += AddApplicantLicenseCheck(CheckSpecificLicenseType, LicenseType, ref WasValidLicenseFound, oAppl);
			}

			return Result;		
		}
		
		/// <summary>
		/// Adds applicant license cehcks for an applicant, but will not
		/// adds them for any other application.
		/// </summary>
		/// <param name="CheckSpecificLicenseType"></param>
		/// <param name="LicenseType"></param>
		/// <param name="WasValidLicenseFound"></param>
		/// <param name="oAppl"></param>
		/// <returns></returns>
		private Result AddApplicantLicenseCheck(bool CheckSpecificLicenseType, string LicenseType, ref bool WasValidLicenseFound, IApplicant oAppl)
		{
		
			Result Result = Result.Success;  //  Use to test for failure
			
			// The collection is filtered by the applicant's contact identity key before it is
			// filled with that identity's contractor licenses.
			IContractorsLicenseCollection oCLLinkedByContact = (IContractorsLicenseCollection)ServerApplication.NewComponent("Welririx.Resources.ContractorsLicenseCollection", null, UserInfo);
			if (oCLLinkedByContact != null)
			{
				oCLLinkedByContact.Licensee = oAppl.Contact.Identity.IdentityKey;  
				Result = oAppl.Contact.Identity.GetContractorsLicenses(ref oCLLinkedByContact);
				if (Result.IsSuccess)	
				{
					foreach (IContractorsLicense oCL in oCLLinkedByContact)
					{
                        {
                            // A new check links this contractor license to this application; it is
                            // only saved by Add below.
                            IApplicantLicenseCheck oAPC =
                                (IApplicantLicenseCheck)ServerApplication.NewComponent(
                                    "Welririx.CDR.Building.ApplicantLicenseCheck", null, UserInfo);
                            oAPC.RequiredContractorLicense = oCL;
                            oAPC.BuildingApplication = this;
                            // Loads the existing checks for this license and this application;
                            // when no add follows, its Result is what the failure test below sees.
                            var oAPCCollForCL =
                                (IApplicantLicenseCheckCollection)
                                    ServerApplication.NewComponent(
                                        "Welririx.CDR.Building.ApplicantLicenseCheckCollection", null, UserInfo);
                            oAPCCollForCL.RequiredContractorLicense = oCL.ContractorsLicenseKey;
                            oAPCCollForCL.BuildingApplication = BuildingApplicationKey;
                            Result = oAPCCollForCL.Load();
                            // With CheckSpecificLicenseType false every license is added; with it
                            // true only licenses whose type code equals LicenseType are added.
                            if (!CheckSpecificLicenseType ||
                                (CheckSpecificLicenseType &&
                                    oAPC.RequiredContractorLicense.LicenseType.Code.ToString() == LicenseType.ToString()))
                            {
                                Result = oAPC.Add();
                                // Set on any add, so the caller learns that a license was linked,
                                // not whether it is active or unexpired.
                                WasValidLicenseFound = true;
                            }

                            // Ends this applicant's loop on the first failed load or add.
                            if (!Result.IsSuccess || Result.HasFailed)
                                break;
                        }
                    }
				}
			}

			return Result;				
		}
		
		/// <summary>
		/// Single-applicant form of the public AutoFillContractorLicenses, adding checks for all of
		/// that applicant's licenses when the application type allows auto-fill.
		/// </summary>
		private Result AutoFillContractorLicenses(IApplicant oAppl)
		{
		
			Result Result = Result.Success;  //  Use to test for failure
			bool bFound = false;

			if (ApplicationType.AutoFill)
			{
				Result += AddApplicantLicenseCheck(false, "", ref bFound, oAppl);
			}

			return Result;		
		}
		
		/// <summary>
		/// A group is filled when any of its required types passes CheckValidLicense, so a group of
		/// A and B with only B valid returns true.
		/// </summary>
		private SqlBoolean CheckGroupLicense(ArrayList ReqLicList, int nCurGroupNumber)
		{
			SqlBoolean bGroupFilled = new SqlBoolean (false);
				
			foreach (object o in ReqLicList)
			{
					
				IRequiredLicense oRequiredLicense = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Building.RequiredLicense", null, UserInfo);
				if (oRequiredLicense != null)
				{
					oRequiredLicense = (IRequiredLicense)o;
					if (nCurGroupNumber == oRequiredLicense.GroupNumber )
					{		
						// CheckValidLicense may add applicant license checks through auto-fill as
						// a side effect of this test.
						bGroupFilled |= CheckValidLicense(oRequiredLicense.ContractorLicenseType.Code);
					}
				}
			}
			
			return bGroupFilled;
		}
		
		/// <summary>
		/// Status form of the group test: each failing type gets its own Failed row from
		/// CheckValidLicense, and one Passed row is added when any type in the group succeeds.
		/// </summary>
		private SqlBoolean CheckGroupLicense(string StatusCheckKey, ArrayList ReqLicList, int nCurGroupNumber, ref DataTable dtStatus)
		{
			SqlBoolean bGroupFilled = new SqlBoolean (false);

			string sCur = "";
			string sDelimit = "";
			string sFormattedMessage = "";
			// The localized delimiter joins the group's type codes, so types A and B give "A", the
			// delimiter, then "B" in the Passed row.
			LoadLocalString(ref sDelimit, m_LICDELIMITER);

			int nCurCount  = 0;
				
			foreach (object o in ReqLicList)
			{
					
				IRequiredLicense oRequiredLicense = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Building.RequiredLicense", null, UserInfo);
				if (oRequiredLicense != null)
				{
					oRequiredLicense = (IRequiredLicense)o;
					if (nCurGroupNumber == oRequiredLicense.GroupNumber )
					{		
						// The delimiter goes only between codes, never before the first one.
						if (nCurCount > 0)
						{
							sCur += sDelimit;
						}
						sCur += oRequiredLicense.ContractorLicenseType.Code;
						// Every member is still tested after one passes, so failing types in a
						// filled group also leave Failed rows.
						bGroupFilled |= CheckValidLicense(StatusCheckKey, oRequiredLicense.ContractorLicenseType.Code, ref dtStatus, true );
						nCurCount++;
					}
				}
			}

			// The Passed row lists all the group's type codes, not only the ones that passed.
			if (bGroupFilled)
			{	
				LoadLocalString(ref sFormattedMessage, m_FOUNDVALID);
				dtStatus.Rows.Add(new Object[] { "Passed", "N", sCur, sFormattedMessage, "Required License", "1", "", StatusCheckKey, "", "", ""});
			}

			return bGroupFilled;
		}
		

		#endregion
		
	} 
	#endregion
}
