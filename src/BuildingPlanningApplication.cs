/*
 * Keeps the record that pairs a building application with a planning application, and copies
 * conditions onto the building application when the record is added. Add, Update and Delete each
 * run under a named transaction. Each reads and then resets the SetDuplicate flag. While the flag
 * is set, they also keep a related-application link between the two application keys and look it
 * up in both key orders. On Add, PlanningConditionsAdding collects the type-and-title pairs
 * already on the building application, then walks the candidate conditions in order.
 * AllowInheritance filters each candidate, and InheritCondition copies the accepted ones and
 * records their pairs so repeats are skipped. DeleteInheritedPlanningConditions and
 * GetInheritedPlanningConditionCount act on building conditions that came from the paired planning
 * application.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;
using Welririx.CDR.Building;
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Serializable entity for one building-to-planning pairing; persistence and the application
	/// properties come from BuildingPlanningApplicationBase.
	/// </summary>
	[Serializable]
	public class BuildingPlanningApplication : Welririx.CDR.Building.BuildingPlanningApplicationBase, Welririx.CDR.Building.IBuildingPlanningApplication
	{
		#region Public Members
		public BuildingPlanningApplication() : base() {}

		/// <summary>
		/// Deserialization constructor; passes the stored state to the base class.
		/// </summary>
		public BuildingPlanningApplication(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// While true, the next Add, Update or Delete also maintains the related-application link.
		/// Each of those methods copies the value and sets it back to true at once, so a false set
		/// by SetRelatedRecord covers exactly one call.
		/// </summary>
		public bool SetDuplicate = true;
		#endregion

		#region Obsolete Methods
		/// <summary>
		/// This method has been deprecated, use the Add method
		/// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
		public Result AddBuildingPlanningApplication()
		{
			Result r = Result.Success;
			r = this.Add();
			return r;
		}
		
		/// <summary>
		/// This method has been deprecated, use the Update method
		/// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBuildingPlanningApplication()
		{
			Result r = Result.Success;
			r = this.Update();
			return  r;
		}
		
		/// <summary>
		/// This method has been deprecated, use the Delete method
		/// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBuildingPlanningApplication()
		{
			return Delete();
		}
		#endregion 

		/// <summary>
		/// Turns off link maintenance for the next Add, Update or Delete only, because each of them
		/// resets the flag to true on entry.
		/// </summary>
		public void SetRelatedRecord()
		{
			SetDuplicate = false;
		}

		public override Result Add()
		{
			Result r = Result.Success;
			// The flag is copied and reset before the transaction begins, so it is back to true
			// even when beginning fails or an exception is thrown.
			bool setDuplicate = SetDuplicate;
			SetDuplicate = true;
			// The commit and rollback below use the same transaction name; if beginning fails,
			// nothing is written and the begin result is returned.
			r = BeginTransaction("AddBldgPlanAppl");
			if (r.IsSuccess)
			{
				try
				{
					r = this.AddInternal();
					if (r.IsSuccess)
					{
                        // Conditions are copied only after the record insert succeeds; += merges
                        // their result with the insert result, and any failure here causes the
                        // rollback below.
                        r += PlanningConditionsAdding();
						if (r.IsSuccess)
						{
							if (setDuplicate)
							{
                                // Looks for an existing link with building first, then with
                                // planning first; a new link is added in building-first order only
                                // when both lookups find nothing. For example, a link stored as
                                // (planning 20, building 10) is found by the second Load, so no
                                // link is added.
                                IApplicationRelatedLink link = (IApplicationRelatedLink)Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", UserInfo);
							    if (link != null)
							    {
							        link.Application1.ApplicationKey = BuildingApplication.Application.ApplicationKey;
							        link.Application2.ApplicationKey = PlanningApplication.Application.ApplicationKey;
							        r = link.Load();
							        if (r.IsSuccess && r.IsNoDataFound)
							        {
							            link.Application2.ApplicationKey = BuildingApplication.Application.ApplicationKey;
							            link.Application1.ApplicationKey = PlanningApplication.Application.ApplicationKey;
							            r = link.Load();
							            if (r.IsSuccess && r.IsNoDataFound)
							            {    
							                r = link.Clear();
							                link.Application1.ApplicationKey = BuildingApplication.Application.ApplicationKey;
							                link.Application2.ApplicationKey = PlanningApplication.Application.ApplicationKey;       
							                // Both application keys must load to existing records;
							                // the link is added only when the merged result of the
							                // two loads succeeds and is not marked no-data.
							                r += link.Application1.LoadByKey();
							                r += link.Application2.LoadByKey();
							                if (r.IsSuccess && !r.IsNoDataFound)
							                {								           
							                    link.SetRelatedRecord();
							                    r = link.AddLink();
							                }
							            }
							        }
							    }
							}
						    else
						    {
						        SetDuplicate = true;
						    }
						}
					}
					// Commits only when the insert, the condition copy and the link step all
					// succeeded; otherwise the rollback result is merged into r.
					if (r.IsSuccess)
					{
						r = this.CommitTransaction("AddBldgPlanAppl");
					}
					else
					{
						r += this.RollBackTransaction("AddBldgPlanAppl");
					}
				}
				catch (Exception e)
				{
					// Exceptions are not rethrown: the transaction is rolled back and a severe
					// result 2031 carrying the exception is returned.
					r += this.RollBackTransaction("AddBldgPlanAppl");
					r += new Result(2031,ResultSeverity.Severe,e);
				}
			}
			return r;
		}

		public override Result Update()
		{
			Result r = Result.Success;
			bool setDuplicate = SetDuplicate;
			SetDuplicate = true;
			r = BeginTransaction("UpdateBldgPlanAppl");

			try
			{
				// Loads a fresh copy of the stored record under this key, so the building and
				// planning keys held before this update stay available for the link search below.
				IBuildingPlanningApplication bpa = (IBuildingPlanningApplication)Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingPlanningApplication", UserInfo);
				bpa.BuildingPlanningApplicationKey = this.BuildingPlanningApplicationKey;
				r = bpa.LoadByKey();
				// UpdateInternal runs only when the stored record exists; a no-data load skips it
				// but still reaches the link step when the load counts as success.
				if (r.IsSuccess && !r.IsNoDataFound)
				{
					r = this.UpdateInternal();
				}
				if (r.IsSuccess)
				{
					if (setDuplicate)
					{
                        // A link for the new keys is looked for in both orders first. Only if none
                        // exists is a link for the old keys (from bpa) looked for, also in both
                        // orders, and then rekeyed to the new keys with UpdateLink. Example: the
                        // stored record pairs building 10 with planning 20 and this object now
                        // names planning 30. No 10/30 link exists either way, the 10/20 link is
                        // found at the next Load, and it is rewritten as 10/30. If no link exists
                        // for either pair, nothing is written.
                        IApplicationRelatedLink link = (IApplicationRelatedLink)Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", UserInfo);
                        if (link != null)
                        {
                            link.Application1.ApplicationKey = BuildingApplication.Application.ApplicationKey;
                            link.Application2.ApplicationKey = PlanningApplication.Application.ApplicationKey;
                            r = link.Load();
                            if (r.IsSuccess && r.IsNoDataFound)
                            {
                                link.Application1.ApplicationKey = PlanningApplication.Application.ApplicationKey;
                                link.Application2.ApplicationKey = BuildingApplication.Application.ApplicationKey;
                                r = link.Load();
                                if (r.IsSuccess && r.IsNoDataFound)
                                {
                                    r = link.Clear();
                                    link.Application1.ApplicationKey = bpa.BuildingApplication.Application.ApplicationKey;
                                    link.Application2.ApplicationKey = bpa.PlanningApplication.Application.ApplicationKey;       
                                    r += link.Load();
                                    if (r.IsSuccess && r.IsNoDataFound)
                                    {
                                        r = link.Clear();
                                        link.Application1.ApplicationKey = bpa.PlanningApplication.Application.ApplicationKey;
                                        link.Application2.ApplicationKey = bpa.BuildingApplication.Application.ApplicationKey;       
                                        r += link.Load();
                                        if (r.IsSuccess && !r.IsNoDataFound)
                                        {
                                            r = link.Application1.Clear();
                                            r += link.Application2.Clear();

                                            // The old link was stored planning-first, so the new
                                            // keys are assigned in that same order.
                                            link.Application1.ApplicationKey = PlanningApplication.Application.ApplicationKey;
                                            link.Application2.ApplicationKey = BuildingApplication.Application.ApplicationKey;

                                            link.SetRelatedRecord();
                                            r = link.UpdateLink();
                                        }
                                    }
                                    else if (r.IsSuccess)
                                    {
                                        r = link.Application1.Clear();
                                        r += link.Application2.Clear();

                                        // The old link was stored building-first, so that order is
                                        // kept when it is rekeyed.
                                        link.Application1.ApplicationKey = BuildingApplication.Application.ApplicationKey;
                                        link.Application2.ApplicationKey = PlanningApplication.Application.ApplicationKey;

                                        link.SetRelatedRecord();
                                        r = link.UpdateLink();
                                    }
                                }
                            }
                        }
					}
					else
					{
						SetDuplicate = true;
					}
				}
				// A failure anywhere above, including in the link step, rolls back the whole
				// update transaction.
				if (r.IsSuccess)
				{
					r = this.CommitTransaction("UpdateBldgPlanAppl");
				}
				else
				{
					r += RollBackTransaction("UpdateBldgPlanAppl");
				}
			}
			catch (Exception e)
			{
				r += this.RollBackTransaction("UpdateBldgPlanAppl");
				// Exceptions are reported as severe result 2032 after the rollback and are not
				// rethrown.
				r += new Result(2032,ResultSeverity.Severe,e);
			}
			return r;
		}

		public override Result Delete()
		{
			Result r = Result.Success;
			bool setDuplicate = SetDuplicate;
			SetDuplicate = true;
			// Both keys are read before DeleteInternal runs, so the link lookup afterwards does
			// not depend on this object's state after the delete.
			int befAppKey = BuildingApplication.Application.ApplicationKey;
			int planAppKey = PlanningApplication.Application.ApplicationKey;
			r = BeginTransaction("DeleteBldgPlanAppl");
			if (r.IsSuccess)
			{
				try
				{
					r = this.DeleteInternal();
					if (r.IsSuccess)
					{
						if (setDuplicate)
						{
                            IApplicationRelatedLink link = (IApplicationRelatedLink)Core.ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", UserInfo);
						    if (link != null)
						    {
						        // Deletes the link stored building-first if one is found;
						        // otherwise it retries planning-first and deletes that one. A pair
						        // with no link in either order deletes nothing and still succeeds.
						        link.Application1.ApplicationKey = befAppKey;
						        link.Application2.ApplicationKey = planAppKey;
						        r = link.Load();
						        if (r.IsSuccess && !r.IsNoDataFound)
						        {
						            link.SetRelatedRecord();
						            r = link.DeleteLink();
						        }
						        else if (r.IsSuccess)
						        {
						            link.Application1.ApplicationKey = planAppKey;
						            link.Application2.ApplicationKey = befAppKey;
						            r = link.Load();
						            if (r.IsSuccess && !r.IsNoDataFound)
						            {
						                link.SetRelatedRecord();
						                r += link.DeleteLink();
						            }
						        }
						    }
						}
						else
						{
							SetDuplicate = true;
						}
					}
					// Commits only if the record delete and any link delete succeeded; otherwise
					// the rollback result is merged into r.
					if (r.IsSuccess)
					{
						r = this.CommitTransaction("DeleteBldgPlanAppl");
					}
					else
					{
						r += this.RollBackTransaction("DeleteBldgPlanAppl");
					}
				}
				catch (Exception e)
				{
					r += this.RollBackTransaction("DeleteBldgPlanAppl");
					// Exceptions are reported as severe result 2033 after the rollback and are not
					// rethrown.
					r += new Result(2033,ResultSeverity.Severe,e);
				}
			}
			return r;
		}

		/// <summary>
		/// Copies eligible conditions from other applications onto this building application and
		/// merges every per-condition result. A failed copy does not stop the loop, but it leaves r
		/// failed, so the calling Add rolls back.
		/// </summary>
		public Result PlanningConditionsAdding()
		{
			Result r = Result.Success;
			Hashtable runningTotalTypes = this.FindPreAddedConditions();
			Hashtable planningConditions = new Hashtable();
			Hashtable planningConditionType = new Hashtable();
			// planningConditions is filled with string keys made of a number followed by a
			// four-letter source suffix, each mapped to an int position. Each value read in the
			// loop is cast to int.
			r += this.PlanningApplication.FindAllPlanningConditions(ref planningConditions, ref planningConditionType);
			// Processes keys in ascending order of their int value by rescanning all keys for each
			// position from 1 to Count. For example, {"12PLAN":2, "7BLDG":1} handles "7BLDG" first
			// and then "12PLAN". Non-string keys and values outside 1..Count are never handled,
			// and keys sharing a value are both handled at that position.
			for (int index = 1; index <= planningConditions.Count; index++)
			{
				foreach(object key in planningConditions.Keys)
				{
					if(key is string && (int)planningConditions[key] == index)
					{
						string tmpKey = (string)key;
						if (this.AllowInheritance(tmpKey, runningTotalTypes))
						{
							// runningTotalTypes is passed by ref and grows with each copied
							// condition, so a later candidate with the same type and title is
							// refused by AllowInheritance.
							r += this.InheritCondition(tmpKey, ref runningTotalTypes);
						}
					}
				}
			}
            return r;
		}

		/// <summary>
		/// Returns the type and title keys of conditions already on this building application.
		/// Two of them that share a type and title give one key.
		/// </summary>
		public Hashtable FindPreAddedConditions()
		{
			Hashtable addTypes = new Hashtable();
			// The collection is limited to this building application's key before Load; only the
			// keys of the returned table matter, and every value is true.
			IPlanningConditionCollection dmsConditions = (IPlanningConditionCollection)Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionCollection",null,this.UserInfo);
			dmsConditions.BuildingApplication = this.BuildingApplication.BuildingApplicationKey;
			dmsConditions.Load();
			foreach(IPlanningCondition s in dmsConditions)
			{
				// The type key and title are joined with no separator; for example, type 12 with
				// title "Fence" gives "12Fence".
				string key = s.PlanningConditionType.PlanningConditionTypeKey.ToString()+s.ConditionTitle;
				addTypes[key] = true;
			}
			return addTypes;
		}

		/// <summary>
		/// Returns true only when the source condition loads, its type-and-title pair is not yet in
		/// addTypes, its status is not excluded from inheritance, and CheckInheritance allows
		/// copying to this building application. An unknown suffix or a failed load returns false.
		/// </summary>
		public bool AllowInheritance(string sKey, Hashtable addTypes)
		{
			Result r;

			bool inherit = false;
			// The last four characters pick the source and the rest is the condition key; for
			// example, "345PLAN" gives "PLAN" and 345. A key shorter than four characters makes
			// Substring throw, and a non-numeric head makes int.Parse throw.
			string prefix = sKey.Substring(sKey.Length - 4);
			int key = int.Parse(sKey.Substring(0, sKey.Length - 4));
			if (prefix == "BLDG")
			{
				// The three branches differ only in the component they load: a building, a
				// planning or a project condition.
				IPlanningCondition parent = (IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition",null,this.UserInfo);
				parent.PlanningConditionKey = key;
				r = parent.Load();
				if (!r.IsNoDataFound && r.IsSuccess)
				{
					string planningConditionType = parent.PlanningConditionType.PlanningConditionTypeKey.ToString();
					string key2 = planningConditionType+parent.ConditionTitle;
					if (!addTypes.ContainsKey(key2) && !parent.Status.IsConditionExcludedFromInheritance)
					{
						inherit = parent.CheckInheritance(Welririx.CDR.CDRProductFamily.Building,BuildingApplication.BuildingApplicationKey);
					}
				}
			}
			else if (prefix == "PLAN")
			{
				Welririx.CDR.Planning.IPlanningCondition parent = (Welririx.CDR.Planning.IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition",null,this.UserInfo);
				parent.PlanningConditionKey = key;
				r = parent.Load();
				if (!r.IsNoDataFound && r.IsSuccess)
				{
					string planningConditionType = parent.PlanningConditionType.PlanningConditionTypeKey.ToString();
					string key2 = planningConditionType+parent.ConditionTitle;
					if (!addTypes.ContainsKey(key2) && !parent.Status.IsConditionExcludedFromInheritance)
					{
						inherit = parent.CheckInheritance(Welririx.CDR.CDRProductFamily.Building,BuildingApplication.BuildingApplicationKey);
					}
				}
			}
			else if (prefix == "PROJ")
			{
				Welririx.CDR.Project.IPlanningCondition parent = (Welririx.CDR.Project.IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition",null,this.UserInfo);
				parent.PlanningConditionKey = key;
				r = parent.Load();
				if (!r.IsNoDataFound && r.IsSuccess)
				{
					string keyPlanningConditionType = parent.PlanningConditionType.PlanningConditionTypeKey.ToString();
					string key2 = keyPlanningConditionType+parent.ConditionTitle;
					if (!addTypes.ContainsKey(key2) && !parent.Status.IsConditionExcludedFromInheritance)
					{
						inherit = parent.CheckInheritance(Welririx.CDR.CDRProductFamily.Building,BuildingApplication.BuildingApplicationKey);
					}
				}
			}
			return inherit;
		}

        /// <summary>
        /// Builds a new building condition under this building application, stamped as inherited
        /// with the current date, and copies its fields from the source that the key's suffix
        /// names. It records the source's type-and-title pair in addTypes and then adds the new
        /// condition under its own transaction. Hashtable.Add throws when the pair is already
        /// present, so callers check with AllowInheritance first, as PlanningConditionsAdding does.
        /// </summary>
        public Result InheritCondition(string sKey, ref Hashtable addTypes)
		{
			Result r= Result.Success;
			string prefix = sKey.Substring(sKey.Length - 4);
			int key = int.Parse(sKey.Substring(0, sKey.Length - 4));
			IPlanningCondition parent = (IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition",null,this.UserInfo);
			parent.BuildingApplication.BuildingApplicationKey = BuildingApplication.BuildingApplicationKey;
			parent.StatusDate = ServerApplication.GetDateNow();
			parent.StatusBy = "Inherited";

			// Set Planning Condition Number
			string strSQL = "SELECT MAX(plancondno)";
			strSQL +=	 " FROM cdr_building.bldgplcond";
			strSQL += " where apbldgkey ="+BuildingApplication.BuildingApplicationKey;
			DBParameterCollection parms=null;
			DataSet ds=null;
			r = DataServices.ExecSQL(this.GetProvider(), strSQL, parms, ref ds);
			int intPlanningConditionNumber = this.GetProvider().GetInt(ds.Tables[0].Rows[0][0]);
            intPlanningConditionNumber++;
			parent.PlanningConditionNumber = intPlanningConditionNumber;
			if (prefix == "BLDG")
			{
				IPlanningCondition original = (IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition",null,this.UserInfo);
				original.PlanningConditionKey = key;
				r = original.Load();
				if (!r.IsNoDataFound && r.IsSuccess)
				{
					parent.PlanningAutoStatusFormula.HandlerKey = original.PlanningAutoStatusFormula.HandlerKey;
					parent.BuildingAutoStatusFormula.HandlerKey = original.BuildingAutoStatusFormula.HandlerKey;
					parent.ProjectAutoStatusFormula.HandlerKey = original.ProjectAutoStatusFormula.HandlerKey;
					parent.InheritanceRule.PlanningConditionInheritanceRuleKey = original.InheritanceRule.PlanningConditionInheritanceRuleKey;
					parent.MilestoneRule.PlanningConditionMilestoneRuleKey = original.MilestoneRule.PlanningConditionMilestoneRuleKey;
					parent.MilestoneDate = original.MilestoneDate;
					parent.OriginCDRType = original.OriginCDRType;
					parent.OriginApplicationKey = original.OriginApplicationKey;
					parent.Status.PlanningConditionStatusKey = original.Status.PlanningConditionStatusKey;
					parent.ConditionText = original.ConditionText;
					parent.ConditionTitle = original.ConditionTitle;
					parent.Department.Code = original.Department.Code;
					parent.EffectiveDate = original.EffectiveDate;
					parent.ExpireDate = original.ExpireDate;
					parent.HasConditionTextChanged = original.HasConditionTextChanged;
					parent.ConditionType = original.ConditionType;
					parent.PlanningConditionType.PlanningConditionTypeKey = original.PlanningConditionType.PlanningConditionTypeKey;
					// The parent fields name the immediate source's family and application, while
					// the origin fields are copied unchanged from the source.
					parent.ParentCDRType = Welririx.CDR.CDRProductFamily.Building;
					parent.ParentApplicationKey = original.BuildingApplication.BuildingApplicationKey;
					string conditionType = original.PlanningConditionType.PlanningConditionTypeKey.ToString();
					string key2 = conditionType+original.ConditionTitle;
					addTypes.Add(key2,true);
				}
			}
			else if (prefix == "PLAN")
			{
				Welririx.CDR.Planning.IPlanningCondition original = (Welririx.CDR.Planning.IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition",null,this.UserInfo);
				original.PlanningConditionKey = key;
				r = original.Load();
				if (!r.IsNoDataFound && r.IsSuccess)
				{
					parent.PlanningAutoStatusFormula.HandlerKey = original.PlanningAutoStatusFormula.HandlerKey;
					parent.BuildingAutoStatusFormula.HandlerKey = original.BuildingAutoStatusFormula.HandlerKey;
					parent.ProjectAutoStatusFormula.HandlerKey = original.ProjectAutoStatusFormula.HandlerKey;
					parent.InheritanceRule.PlanningConditionInheritanceRuleKey = original.InheritanceRule.PlanningConditionInheritanceRuleKey;
					parent.MilestoneRule.PlanningConditionMilestoneRuleKey = original.MilestoneRule.PlanningConditionMilestoneRuleKey;
					parent.MilestoneDate = original.MilestoneDate;
					parent.OriginCDRType = original.OriginCDRType;
					parent.OriginApplicationKey = original.OriginApplicationKey;
					parent.Status.PlanningConditionStatusKey = original.Status.PlanningConditionStatusKey;
					parent.ConditionText = original.ConditionText;
					parent.ConditionTitle = original.ConditionTitle;
					parent.Department.Code = original.Department.Code;
					parent.EffectiveDate = original.EffectiveDate;
					parent.ExpireDate = original.ExpireDate;
					parent.HasConditionTextChanged = original.HasConditionTextChanged;
					// Converts the planning condition's type to ConditionTypeEnum by its
					// underlying numeric value.
					parent.ConditionType = (ConditionTypeEnum)original.ConditionType;
					parent.PlanningConditionType.PlanningConditionTypeKey = original.PlanningConditionType.PlanningConditionTypeKey;
					parent.ParentCDRType = Welririx.CDR.CDRProductFamily.Planning;
					parent.ParentApplicationKey = original.PlanningApplication.PlanningApplicationKey;
					string conditionType = original.PlanningConditionType.PlanningConditionTypeKey.ToString();
					string key2 = conditionType+original.ConditionTitle;
					// Records the copied pair for the caller, so later candidates in the same pass
					// with this type and title are refused.
					addTypes.Add(key2,true);
				}
			}
			else if (prefix == "PROJ")
			{
				Welririx.CDR.Project.IPlanningCondition original = (Welririx.CDR.Project.IPlanningCondition)Core.ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition",null,this.UserInfo);
				original.PlanningConditionKey = key;
				r = original.Load();
				if (!r.IsNoDataFound && r.IsSuccess)
				{
					parent.PlanningAutoStatusFormula.HandlerKey = original.PlanningAutoStatusFormula.HandlerKey;
					parent.BuildingAutoStatusFormula.HandlerKey = original.BuildingAutoStatusFormula.HandlerKey;
					parent.ProjectAutoStatusFormula.HandlerKey = original.ProjectAutoStatusFormula.HandlerKey;
					parent.InheritanceRule.PlanningConditionInheritanceRuleKey = original.InheritanceRule.PlanningConditionInheritanceRuleKey;
					parent.MilestoneRule.PlanningConditionMilestoneRuleKey = original.MilestoneRule.PlanningConditionMilestoneRuleKey;
					parent.MilestoneDate = original.MilestoneDate;
					parent.OriginCDRType = original.OriginCDRType;
					parent.OriginApplicationKey = original.OriginApplicationKey;
					parent.Status.PlanningConditionStatusKey = original.Status.PlanningConditionStatusKey;
					parent.ConditionText = original.ConditionText;
					parent.ConditionTitle = original.ConditionTitle;
					parent.Department.Code = original.Department.Code;
					parent.EffectiveDate = original.EffectiveDate;
					parent.ExpireDate = original.ExpireDate;
					parent.HasConditionTextChanged = original.HasConditionTextChanged;
					parent.ConditionType = (ConditionTypeEnum)original.ConditionType;
					parent.PlanningConditionType.PlanningConditionTypeKey = original.PlanningConditionType.PlanningConditionTypeKey;
					parent.ParentCDRType = Welririx.CDR.CDRProductFamily.Project;
					parent.ParentApplicationKey = original.ProjectApplication.ProjectApplicationKey;
					string conditionType = original.PlanningConditionType.PlanningConditionTypeKey.ToString();
					string key2 = conditionType+original.ConditionTitle;
					// The project branch records the pair in addTypes in the same way as the other
					// two branches.
					addTypes.Add(key2,true);
				}
			}
			else
			{
				// Any other suffix yields NoDataFound, so the add step below is skipped.
				r = Result.NoDataFound;
			}
			// r covers only the begin and the Add; the commit and rollback results of this inner
			// transaction are not merged into it.
			if (r.IsSuccess && !r.IsNoDataFound)
			{
				r += parent.BeginTransaction("AddingPlanningCondition");
				r += parent.Add();
				if (r.IsSuccess)
				{
					parent.CommitTransaction("AddingPlanningCondition");
				}
				else
				{
					parent.RollBackTransaction("AddingPlanningCondition");
				}
			}
			return r;
		}

		/// <summary>
		/// Reloads this record by key, then passes the planning application's condition types, the
		/// Planning family and the planning key to the building application's
		/// DeleteInheritedPlanningConditions, all inside one named transaction. If the reload
		/// fails, its result is returned and nothing else runs.
		/// </summary>
		public Result DeleteInheritedPlanningConditions()
		{
			Result result = Result.Success;
			Hashtable addTypes = new Hashtable();
			Hashtable planningConditions = new Hashtable();
			result = this.LoadByKey();
			if (result.IsSuccess)
			{ 
				result = BeginTransaction("DeleteInheritedPlanConds");
				if (result.IsSuccess)
				{
					try
					{
						result += PlanningApplication.FindAllPlanningConditionTypes(ref addTypes, ref planningConditions);
						if (result.IsSuccess)
                            result += BuildingApplication.DeleteInheritedPlanningConditions(addTypes, CDRProductFamily.Planning, PlanningApplication.PlanningApplicationKey);
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("DeleteInheritedPlanConds");
						}
						else
						{
							result += this.RollBackTransaction("DeleteInheritedPlanConds");
						}
					}
					catch (Exception ex)
					{
						// The exception message and the exception are kept in a severe result
						// 4246996, and the rollback result is merged after it.
						result = new Result(4246996, ResultSeverity.Severe, ex.Message, ex);
						result += this.RollBackTransaction("DeleteInheritedPlanConds");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reloads this record, then counts building conditions whose parent is the Planning family
		/// and whose parent key is this planning application. For example, two conditions from
		/// planning key 20 and one from a project give 2 when the planning key is 20. A failed
		/// reload returns 0.
		/// </summary>
		public int GetInheritedPlanningConditionCount()
		{
			int rCnt = 0;
			Result r = Result.Success;
			r = this.LoadByKey();
			if (r.IsSuccess)
			{
				foreach (IPlanningCondition pc in this.BuildingApplication.PlanningConditions)
				{
					if (pc.ParentCDRType == Welririx.CDR.CDRProductFamily.Planning && pc.ParentApplicationKey == this.PlanningApplication.PlanningApplicationKey)
					{
						rCnt++;
					}
				}
			}
			return rCnt;
		}
	}
}
