using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


// including namespaces for accessing dll's used by this application


namespace Welririx.CDR.Building
{
    public partial class BuildingApplication : BuildingApplicationBase
    {

        #region Public Methods

        /// <summary>
        /// This method adds all the fees for the application type and state as is.
        /// </summary>
        /// <returns></returns>
        public Result AddEstimatedFees()
        {
            Result result = Result.Success;
            if (result.IsSuccess)
            {
                #region Set up schema selection for BLDGFEETYPE
                DBOperativeCollection dbOpColWhereFee = new DBOperativeCollection();
                dbOpColWhereFee.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey"));
                dbOpColWhereFee.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));

                DBOperativeCollection orWhere = new DBOperativeCollection();
                orWhere.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey", ComparisonOperator.GreaterThan, 1));

                // The application type filter is added only for type keys above 1. Otherwise fees
                // are not limited by application type.
                if (ApplicationType.ApplicationTypeKey > 1)
                    orWhere.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.ApplicationType", ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));

                orWhere.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.UseInJobEstimation", ComparisonOperator.Equal, "Y"));

                DBOperativeCollection effectiveDate = new DBOperativeCollection();
                effectiveDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
                effectiveDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                // Each date check is a nested pair joined with OR: an empty date or a date on the
                // right side of today. A fee with no date limits is therefore always included.
                orWhere.Add(new IDOpNestCollection(effectiveDate, Concatinator.Or, Concatinator.And));

                DBOperativeCollection expDate = new DBOperativeCollection();
                expDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
                expDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                orWhere.Add(new IDOpNestCollection(expDate, Concatinator.Or, Concatinator.And));

                DBOperativeCollection fllfDate = new DBOperativeCollection();
                fllfDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
                fllfDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                orWhere.Add(new IDOpNestCollection(fllfDate, Concatinator.Or, Concatinator.And));

                DBOperativeCollection fllfuDate = new DBOperativeCollection();
                fllfuDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
                fllfuDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                orWhere.Add(new IDOpNestCollection(fllfuDate, Concatinator.Or, Concatinator.And));

                // Rows come back in calculation order, with surcharges after ordinary fees at the
                // same order, so fees that depend on others are added after the ones they depend
                // on.
                DBOperativeCollection orderBy = new DBOperativeCollection();
                orderBy.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));
                orderBy.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.IsSurcharge"));
                orderBy.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey"));

                #endregion

                DataSource dataSource = new DataSource();

                DataSetPager dsPager = null;
                SchemaLoader sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                CDBSchema dbSchemaFee = null;

                sl.GenerateSchemaByCommonID("CDR.Building", "FeeType", ref dbSchemaFee);
                sl.GenerateSchemaByCommonID("CDR.Building", "FeeType.FeeLibraryType", ref dbSchemaFee);

                dataSource.Init(dbSchemaFee, UserInfo.UsersDefaultProvider);
                result = dataSource.Select_AsSingleTable(dbOpColWhereFee, orWhere, orderBy, ref dsPager);

                if (result.IsSuccess)
                {
                    Int32 count = 0;
                    ArrayList al = new ArrayList();

                    if (dsPager.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in dsPager.Tables[0].Rows)
                        {

                            // The first column is expected to be the fee type key, because
                            // FeeTypeKey is the first selected field.
                            Int32 FeeKey = GetProvider().GetInt(row[0]);

                            #region add fees
                            result = this.AddFee(FeeKey, ref al, ref count);
                            #endregion

                            if (result.HasFailed)
                                break;
                        }

                        if (result.IsSuccess && Application.Fees.Count > 0)
                        {
                            // After all fees are added, every fee is renumbered in collection
                            // order, starting at 2.
                            Int32 NewSeqNo = 2;
                            foreach (Welririx.CDR.IFee IF in Application.Fees)
                            {
                                IF.ApplicationFeeKey = NewSeqNo++;
                            }
                        }
                    }
                    else
                        result = new Result(100, ResultSeverity.Info, "");
                }
            }

            return result;
        }

        /// <summary>
        /// This method estimates fees for a BLDG application based on Application Type and State
        /// It checks to see if the app type has an initial state.  If it does, fees are calculated for that state.  If no
        /// initial state exists, fees are calculated for the initial state for the app type.
        /// </summary>
        /// <param name="objEstVal"></param>
        /// <param name="bIgnoreState">Pass TRUE to skip checking app type's initial state.  Useful when deferred workflow is used.
        /// When FALSE, it checks for an initial state.  If no initial state, it exits.</param>
        /// <returns></returns>
        public Result EstimateFees(IEstimatedValuation objEstVal, Boolean bIgnoreState)
        {
            Result result = Result.Success;
            String strState = "";

            // make sure estimate class itself is loaded
            result = objEstVal.LoadByKey();

            if (result.IsSuccess)
            {
                // load the from the estimatedvaluation's app type, val and building area
                //	(needs to be this way because this method is also called outside of estimations)
                ApplicationType = objEstVal.ApplicationType;
                this.BuildingArea = objEstVal.BuildingArea;
                this.CalculatedValuation = objEstVal.CalculatedValuation;
                this.DeclaredValuation = objEstVal.DeclaredValuation;

                if (bIgnoreState)
                    result += this.AddEstimatedFees();
                else
                {
                    if (ApplicationType.CheckInitialState(out strState))
                    {
                        // make sure that initial state isn't empty
                        if (strState.Length > 0 && strState.CompareTo(" ") != 0)
                            result += this.AddEstimatedFees(strState);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This method deletes all the history rows for an estimation.
        /// Used when calculating the fees on an estimation.
        /// </summary>
        /// <returns></returns>
        public Result ClearEstimatedValuation()
        {
            Result s_result = Result.Success;

            this.DeclaredValuation = 0;
            this.CalculatedValuation = 0;
            this.BuildingArea = 0;

            // delete all job details
            this.Valuations.Clear();

            return s_result;
        }

		/// <summary>
		/// Convenience method to delete all BuildingParentChild associations
		/// </summary>
		/// <returns></returns>
		public Result DeleteParentChildRelationships()
		{
			Result s_Result = Result.Success;
			

			// delete children
			foreach(IParentChildRelationship l_PCR in this.ChildrenRelationships)
				if(l_PCR.Delete().HasFailed)
				{
					s_Result += s_Result.Add(3894997, ResultSeverity.Error, "An error occurred during Child BLDGPARENTCHILD delete");
					break;
				}

			// delete parents
			if(this.ParentRelationships.Delete().HasFailed)
				s_Result += s_Result.Add(3894997, ResultSeverity.Error, "An error occurred during Parent BLDGPARENTCHILD delete");



			return s_Result;
		}

		/// <summary>
		/// Convenience method to delete all Plan Copies
		/// </summary>
		/// <returns></returns>
		public Result DeletePlanCopies()
		{
			Result s_Result = Result.Success;

			IPlanCopyLogCollection l_PlanCopyLogCol = (IPlanCopyLogCollection)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLogCollection", null, UserInfo);
			// If the log collection cannot be created, nothing is deleted and success is returned.
			if(l_PlanCopyLogCol != null)
			{
				foreach(IPlanCopy l_PlanCopy in this.PlanCopies)
				{
					l_PlanCopyLogCol.Clear();

					// set collection where clause, then load
					l_PlanCopyLogCol.PlanCopy = l_PlanCopy.PlanCopyKey;
					l_PlanCopyLogCol.Load();

					// have to copy db items into memory because deleting invalidates collection indexer
					ArrayList l_PlanCopyLogAL = new ArrayList();
					if(l_PlanCopyLogAL != null)
						foreach(IPlanCopyLog l_item in l_PlanCopyLogCol)
							l_PlanCopyLogAL.Add(l_item);

					foreach(IPlanCopyLog l_item in l_PlanCopyLogAL)
						if(l_item.Delete().HasFailed)
						{
							s_Result = s_Result.Add(6531999, ResultSeverity.Error, "An error occurred during BLDGPLANCOPYLOG delete");
							break;
						}

					// A plan copy is deleted only when none of the errors so far have occurred, so
					// its logs are always removed before the copy itself.
					if(s_Result.IsSuccess && l_PlanCopy.Delete().HasFailed)
					{
						s_Result = s_Result.Add(6523998, ResultSeverity.Error, "An error occurred during BLDGPLANCOPY delete");
						break;
					}
				}
			}

			return s_Result;
		}

		/// <summary>
		/// Method to get all BuildingApplications linked to this through the BuildingParentChild table
		/// </summary>
		/// <param name="conds"></param>
		/// <param name="processedApplications"></param>
		/// <returns></returns>
		public Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications)
		{
			Result r = Result.Success;

			// process associated planning conditions
			String ct = "";
			Int32 count = 0;
			foreach (IPlanningCondition pc in this.PlanningConditions)
			{
				ct = pc.PlanningConditionKey.ToString() + "BLDG";
				if (!conds.ContainsKey(ct))
				{              // count holds number of conditions of this type, used to detect if it's a unique condition later on
					// The value stored is the table size after the add, so it is a first-seen
					// order: 1, 2, 3 and so on. The same key found again through another
					// application keeps its first number.
					count = conds.Count + 1;
					conds.Add(ct, count);
				}
			}

			// process parent records
			String key = "";
			foreach (IParentChildRelationship pcr in this.ParentRelationships)
			{
				key = pcr.ParentApplication.PrimaryKey.ToString() + "BLDG";
				// Only building parents are marked as visited here. Project and planning
				// applications are called every time they are met, and they rely on their own
				// checks to avoid visiting twice.
				if (!processedApplications.ContainsKey(key))
				{
					processedApplications.Add(key, true);
					r += pcr.ParentApplication.FindAllPlanningConditions(ref conds, ref processedApplications);
				}
			}

			// process Project applications where this building application is a child
			foreach (IProjectBuildingApplication pba in this.AssociatedProjectApplications)
			{
				r += pba.ProjectApplication.FindAllPlanningConditions(ref conds, ref processedApplications);
			}

			// process Planning Applications where this building application is a child
			foreach (IBuildingPlanningApplication bpa in this.AssociatedPlanningApplications)
			{
				r += bpa.PlanningApplication.FindAllPlanningConditions(ref conds, ref processedApplications);
			}

			return r;
		}

		/// <summary>
		/// Method to count children for any planning conditions.  Returns 0 if none
		/// </summary>
		/// <param name="apType"></param>
		/// <param name="procState"></param>
		/// <param name="prodFam"></param>
		/// <returns></returns>
		public Int32 CountChildrenForPlanningConditions(String apType, String procState, CDRProductFamily prodFam)
		{
			Int32 count = 0;

			if (prodFam == CDRProductFamily.Building)
			{
				foreach (IParentChildRelationship pcr in this.ChildrenRelationships)
				{
					// A child counts once when both its type and its process state match the
					// patterns. Its own descendants are counted whether or not it matched, so
					// grandchildren are always included.
					if (sqlLikeCompare(apType, pcr.ChildApplication.ApplicationType.ApplicationType) && sqlLikeCompare(procState, pcr.ChildApplication.ProcessState.Code))
						count++;
					count += pcr.ChildApplication.CountChildrenForPlanningConditions(apType, procState, prodFam);
				}
			}

			return count;
		}

		// performs a sqllike compare on incoming strings
		// will only do leading and trailing % in search
		// if input is blank or only %, it will return true (essentially a 'like %%')
		private Boolean sqlLikeCompare(String input, String testAgainst)
		{
			// A pattern that is empty or made only of "%" matches everything. A null input throws
			// here.
			String inputCopy = input.Replace("%", "");
			if (inputCopy.Length <= 0)
				return true;

			// make everything case insensitive
			input = input.ToUpper();
			testAgainst = testAgainst.ToUpper();

			// Only a "%" at the very start or end acts as a wildcard; one in the middle is
			// compared as plain text. For example "%RES%" matches "NEWRES1", "%RES" matches
			// "NEWRES", and "RES%" matches "RESIDENTIAL". Comparison is case-insensitive through
			// ToUpper.
			Boolean lead = input.StartsWith("%");
			Boolean trail = input.EndsWith("%");

			// if lead is true, trail removes %, vice versa
			if (lead)
				input = input.Substring(1);
			if (trail)
				input = input.Substring(0, input.Length - 1);

			// test first for LIKE %BLAH%, else if %BLAH, else if BLAH%, else =
			if (lead && trail)
				return (testAgainst.IndexOf(input) != -1);
			else if (lead)
				return testAgainst.EndsWith(input);
			else if (trail)
				return testAgainst.StartsWith(input);
			else return testAgainst.Equals(input);
		}

		/// <summary>
		/// Delete planning conditions which are inherited, then pass the remaining conditions on to the child building applications.
		/// </summary>
		/// <param name="PlanCondTypesToDelete"></param>
		/// <param name="ParentCDRType"></param>
		/// <param name="nParentApplicationKey"></param>
		/// <returns></returns>
		public Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, Int32 nParentApplicationKey)
		{
			Result result = Result.Success;
			Int32 nDeletedPlanConditions = 0;

			Hashtable htConditionsFromOtherParentsLocal = new Hashtable();
			// This is a copy, so the counts can be raised per parent without changing the caller's
			// table. The original is still passed unchanged to the children further down.
			htConditionsFromOtherParentsLocal = (Hashtable)PlanCondTypesToDelete.Clone();

			Hashtable htPlanConditionsFromOtherParents = new Hashtable();

			//load this application record in case this method only sends key
			result = this.LoadByKey();

			if (result.IsSuccess && PlanCondTypesToDelete.Count > 0)
			{
				result = this.BeginTransaction("DeleteInheritedPlanConds");

				if (result.IsSuccess)
				{
					try
					{
						if (result.IsSuccess)
						{
							//get other planning conditions from building parent(s)
							foreach (IParentChildRelationship pCurParentRel in this.ParentRelationships)
							{
								Hashtable htConditionTypes = new Hashtable();
								if (htConditionTypes != null && htPlanConditionsFromOtherParents != null)
								{
									result += pCurParentRel.ParentApplication.FindAllPlanningConditionTypes(ref htConditionTypes, ref htPlanConditionsFromOtherParents);
									//if there is a planning condition in both this app and the parent we are dealing with now, increment the count value
									foreach (Object oCondType in htConditionTypes.Keys)
									{
										// Keys are compared as strings in the form condition type
										// key followed by condition title, for example type 12
										// with title "Setbacks" gives "12Setbacks". A non-string
										// key can never match a passed-in type, so it is skipped.
										if (oCondType is String && htConditionsFromOtherParentsLocal.ContainsKey(oCondType))
										{
											// The count is rebuilt from the passed-in value on
											// every building parent, so a type seen in two
											// building parents still reads 2 here, not 3. The
											// project and planning loops below add to the running
											// local count instead.
											htConditionsFromOtherParentsLocal[oCondType] = (Int32)PlanCondTypesToDelete[oCondType] + 1;
										}
									}
								}
							}

							//get other planning conditions from project parent(s)
							foreach (IProjectBuildingApplication projBldgApplication in this.AssociatedProjectApplications)
							{
								Hashtable htConditionTypes = new Hashtable();
								if (htConditionTypes != null && htPlanConditionsFromOtherParents != null)
								{
									result += projBldgApplication.ProjectApplication.FindAllPlanningConditionTypes(ref htConditionTypes, ref htPlanConditionsFromOtherParents);
									//if there is a planning condition in both this app and the parent we are dealing with now, increment the count value
									foreach (Object oCondType in htConditionTypes.Keys)
									{
										if (oCondType is String && htConditionsFromOtherParentsLocal.ContainsKey(oCondType))
										{
											htConditionsFromOtherParentsLocal[oCondType] = (Int32)htConditionsFromOtherParentsLocal[oCondType] + 1;
										}
									}
								}
							}

							//get other planning conditions from planning app(s)
							foreach (IBuildingPlanningApplication planBldgApplication in this.AssociatedPlanningApplications)
							{
								Hashtable htConditionTypes = new Hashtable();
								if (htConditionTypes != null && htPlanConditionsFromOtherParents != null)
								{
									result += planBldgApplication.PlanningApplication.FindAllPlanningConditionTypes(ref htConditionTypes, ref htPlanConditionsFromOtherParents);
									//if there is a planning condition in both this app and the parent we are dealing with now, increment the count value
									foreach (Object oCondType in htConditionTypes.Keys)
									{
										if (oCondType is String && htConditionsFromOtherParentsLocal.ContainsKey(oCondType))
										{
											htConditionsFromOtherParentsLocal[oCondType] = (Int32)htConditionsFromOtherParentsLocal[oCondType] + 1;
										}
									}
								}
							}
						}

						//now handle the planning condition types passed in, keeping those still to be checked in htConditionsLocal
						Hashtable htConditionsLocal = new Hashtable();
						// This second copy tracks the types that still need checking further down.
						// Each condition that is kept on this application takes its key out, and
						// the children are visited only if some key remains.
						htConditionsLocal = (Hashtable)PlanCondTypesToDelete.Clone();
						{
							//now remove the other conditions
							if (result.IsSuccess)
							{
								Hashtable htAssocInheritedApps = new Hashtable();
								String tempKey = this.PrimaryKey.ToString() + "BLDG";
								// The cache can already hold condition types for this application,
								// filled in by the parent searches above. Removing deleted keys
								// from it, and storing it back further down, keeps the cache in
								// step with the conditions that remain.
								if (htPlanConditionsFromOtherParents.ContainsKey(tempKey) && htPlanConditionsFromOtherParents[tempKey] != null)
									htAssocInheritedApps = (Hashtable)htPlanConditionsFromOtherParents[tempKey];

								foreach (IPlanningCondition pc in this.PlanningConditions)
								{
									if (!result.IsSuccess)
										break;

									//if planning condition matches condition passed in and is an inherited condition and 
									//is the only instance of this planning condition, delete the planning condition
									String condKey = pc.PlanningConditionType.PlanningConditionTypeKey.ToString() + pc.ConditionTitle;
									// Deletion needs three things together: the key is among the
									// types passed in, no other parent supplies it (its count is
									// still exactly 1), and the condition was inherited rather
									// than added on this application. A count of 2 or more means
									// another parent still passes it down, so the condition is
									// kept.
									if (htConditionsFromOtherParentsLocal.ContainsKey(condKey) && (Int32)htConditionsFromOtherParentsLocal[condKey] == 1 && pc.IsInheritedCondition)
									{
										result += pc.Delete();

										if (result.IsSuccess)
										{
											if (htAssocInheritedApps != null && htAssocInheritedApps.ContainsKey(condKey))
												htAssocInheritedApps.Remove(condKey);

											nDeletedPlanConditions += 1;
										}
									}
									else //if this is a duplicate, not inherited by this app, or other matches no longer need to be checked.
									{
										// A condition that is kept here stops the search for its
										// type in the children, because an inherited copy that
										// stays here still feeds them.
										if (htConditionsLocal.ContainsKey(condKey))
											htConditionsLocal.Remove(condKey);
									}
								}

								if (result.IsSuccess)
								{
									//store the remaining condition types for this app
									htPlanConditionsFromOtherParents[tempKey] = htAssocInheritedApps;
								}
							}

							if (result.IsSuccess)
							{
								// The transaction is committed before the children are processed.
								// Each child opens and commits its own transaction, so a later
								// failure in a child does not undo the deletes made here.
								result = this.CommitTransaction("DeleteInheritedPlanConds");
								if (result.IsSuccess && nDeletedPlanConditions > 0)
								{
									// The next state is processed only when at least one condition
									// was removed, so a call that deletes nothing leaves the
									// workflow state as it was.
									result += this.ProcessNextState();
								}
							}
							else
							{
								result += this.RollBackTransaction("DeleteInheritedPlanConds");
							}

							//if any conditions haven't been checked, recursively call child apps
							if (result.IsSuccess && htConditionsLocal.Count > 0)
							{
								foreach (IParentChildRelationship pCurChildRel in this.ChildrenRelationships)
								{
									// Children receive the caller's original types, not the
									// reduced set. This application's key goes to them as the
									// parent key, with the building family.
									result += pCurChildRel.ChildApplication.DeleteInheritedPlanningConditions(PlanCondTypesToDelete, CDRProductFamily.Building, this.BuildingApplicationKey);
								}
							}
						}
					}
					catch (System.Exception e)
					{
						// Any exception replaces the result collected so far with a fatal result
						// and then rolls back. If the commit has already run, the rollback comes
						// after it.
						result = new Result(2751990, ResultSeverity.Fatal, e.Message, e);
						result += this.RollBackTransaction("DeleteInheritedPlanConds");
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Get Parent Applications - for deleting PCs, this gets the parents of our building app and 
		/// their building app children so we can check for inherited PC before deleting current PC
		/// refer to the documentation in function of same name in ApplicationBase for more detail
		/// </summary>
		/// <param name="ApplicationsToProcess"></param>
		/// <returns></returns>
		public Result GetPlanningConditionTypeParentApplications(ref IDictionary<String, Int32> ApplicationsToProcess)
		{
			Result result = Result.Success;
			try
			{
				String s_AppKey = this.PrimaryKey.ToString() + "BLDG";
				// The visited key stops infinite recursion when parent, project and planning links
				// form a cycle. It has the same primary key plus "BLDG" form that the other
				// application families use with their own suffixes.
				if (!ApplicationsToProcess.ContainsKey(s_AppKey))
				{
					//add to processed applications list
					ApplicationsToProcess.Add(s_AppKey, this.BuildingApplicationKey);


					//call this method on all parent building applications (and therefore, their children)
					foreach (IParentChildRelationship rel in this.ParentRelationships)
					{
						// Results from every parent are added up. The project and planning passes
						// are skipped once any parent search has failed.
						result += rel.ParentApplication.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);
					}

					//call this method on all associated project applications
					if (result.IsSuccess)
					{
						foreach (IProjectBuildingApplication proj in this.AssociatedProjectApplications)
						{
							result += proj.ProjectApplication.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);
						}
					}

					//call this method on all associated planning applications
					if (result.IsSuccess)
					{
						foreach (IBuildingPlanningApplication pApp in this.AssociatedPlanningApplications)
						{
							result += pApp.PlanningApplication.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);
						}
					}
				}
			}
			catch (Exception e)
			{
				result = new Result(3951904, ResultSeverity.Fatal, e.Message, e);
			}

			return result;
		}

		/// <summary>
		/// Get Child Applications - for deleting PCs, this gets the children of our building app and 
		/// their building app children so we can check for Conditions before deleting current PC 
		/// refer to the documentation in function of same name in ApplicationBase for more detail
		/// </summary>
		/// <param name="ApplicationsToProcess"></param>
		/// <returns></returns>
		public Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess)
		{
			Result result = Result.Success;
			try
			{
				String s_AppKey = this.PrimaryKey.ToString() + "BLDG";
				// This guards against cycles among the child links. Only building children are
				// followed, so project and planning links are not visited here.
				if (!ApplicationsToProcess.ContainsKey(s_AppKey))
				{
					//add to processed applications list
					ApplicationsToProcess.Add(s_AppKey, this.PrimaryKey);
					IParentChildRelationship rel = null;


					//call this method on all children building applications (and therefore, their children)
					IEnumerator enumerator = this.ChildrenRelationships.GetEnumerator();

					//do while enumerator has matching building records
					while (enumerator.MoveNext())
					{
						rel = (IParentChildRelationship)enumerator.Current;
						result += rel.ChildApplication.GetPlanningConditionTypeChildApplications(ref ApplicationsToProcess);
					}

				}
			}
			catch (Exception e)
			{
				result = new Result(3951905, ResultSeverity.Fatal, e.Message, e);
			}

			return result;
		}

		/// <summary>
		/// Find all Planning Condition Types - gets planning condition types for all applications related to this application, and returns them in a hashtable
		/// </summary>
		/// <param name="ConditionTypes"></param>
		/// <param name="ProcessedApplications"></param>
		/// <returns></returns>
		public Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications)
		{
			Result r = Result.Success;

			IDictionary<String, Int32> ApplicationsToProcess = new Dictionary<String, Int32>();

			try
			{
				if (ProcessedApplications != null && ConditionTypes != null)
				{
					//add this app's planning conditions type(s)
					String s_AppKey = this.PrimaryKey.ToString() + "BLDG";
					if (ProcessedApplications.ContainsKey(s_AppKey))
					{
						// An application that was already processed reuses its cached table. This
						// rebinds only the ref parameter, so the caller gets the shared table back
						// and no further rows are loaded.
						ConditionTypes = (Hashtable)ProcessedApplications[s_AppKey];
					}
					else
					{
						//Get nodes above the application calling this method; these nodes' (and their building app children) planning condition types are available for this application
						r = this.GetPlanningConditionTypeParentApplications(ref ApplicationsToProcess);
						String AppType;
						Int32 AppKey;

						foreach (KeyValuePair<String, Int32> ApplicationToProcessPair in ApplicationsToProcess)
						{
							AppType = ApplicationToProcessPair.Key.ToString();
							AppKey = ApplicationToProcessPair.Value;

							// for some odd reason, everything is hashed with the app types attached. YAY backwards compatibility!
							if (AppType.Contains("BLDG"))
							{
								//add all the conditions to the list
								IBuildingApplication bldgApp;
								bldgApp = ServerApplication.NewComponent<IBuildingApplication>();
								bldgApp.PrimaryKey = AppKey;
								r += bldgApp.LoadByKey();

								if (r.IsSuccess && !r.IsNoDataFound)
								{
									//add planning conditions to hashtable if they aren't already in
									foreach (IPlanningCondition pc in bldgApp.PlanningConditions)
									{
										String condType = pc.PlanningConditionType.PlanningConditionTypeKey.ToString() + pc.ConditionTitle;
										if (!ConditionTypes.ContainsKey(condType))
										{
											// Only whether a key is present matters here. The
											// value 0 is a placeholder that the caller's counting
											// later sets to 1 or more.
											ConditionTypes.Add(condType, 0);
										}
									}
								}
							}
							else if (AppType.Contains("PROJ"))
							{
								//add all the conditions to the list
								Welririx.CDR.Project.IProjectApplication projApp;
								projApp = ServerApplication.NewComponent<Welririx.CDR.Project.IProjectApplication>();
								projApp.PrimaryKey = AppKey;
								r += projApp.LoadByKey();

								if (r.IsSuccess && !r.IsNoDataFound)
								{
									//add planning conditions to hashtable if they aren't already in
									foreach (Welririx.CDR.Project.IPlanningCondition pc in projApp.PlanningConditions)
									{
										String condType = pc.PlanningConditionType.PlanningConditionTypeKey.ToString() + pc.ConditionTitle;
										if (!ConditionTypes.ContainsKey(condType))
										{
											ConditionTypes.Add(condType, 0);
										}
									}
								}
							}
							else if (AppType.Contains("PLAN"))
							{
								//add all the conditions to the list
								Welririx.CDR.Planning.IPlanningApplication planApp;
								planApp = ServerApplication.NewComponent<Welririx.CDR.Planning.IPlanningApplication>();
								planApp.PrimaryKey = AppKey;
								r += planApp.LoadByKey();

								if (r.IsSuccess && !r.IsNoDataFound)
								{
									//add planning conditions to hashtable if they aren't already in
									foreach (Welririx.CDR.Planning.IPlanningCondition pc in planApp.PlanningConditions)
									{
										String condType = pc.PlanningConditionType.PlanningConditionTypeKey.ToString() + pc.ConditionTitle;
										if (!ConditionTypes.ContainsKey(condType))
										{
											ConditionTypes.Add(condType, 0);
										}
									}
								}
							}
						}

						//after adding hashtable of types for this app, add to processed applications list
						if (r.IsSuccess)
						{
							// The table is cached under this application's key only when every
							// load succeeded, so a failed pass is run again on the next call
							// instead of being served from a partial cache.
							ProcessedApplications.Add(s_AppKey, ConditionTypes);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				r = new Result(2751901, ResultSeverity.Fatal, ex.Message, ex);
			}

			return r;
		}

		/// <summary>
		/// Get Inherited Planning Condition Count - counts inherited planning conditions, using this building application's key
		/// </summary>
		/// <param name="PlanCondTypesToDelete"></param>
		/// <param name="ProcessedApplications"></param>
		/// <param name="nConditionCount"></param>
		/// <returns></returns>
		public Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref Int32 nConditionCount)
		{

			return GetInheritedPlanningConditionCount(PlanCondTypesToDelete, ref ProcessedApplications, ref nConditionCount, this.BuildingApplicationKey);
		}

        #endregion

    }
}
