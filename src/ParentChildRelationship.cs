/*
 * Maintains a link between a parent and a child building application and copies planning
 * conditions down that link. Add opens a transaction, stores the link, then walks the parent's
 * conditions in their numbered order. For each one, AllowInheritance loads the source from the
 * Building, Planning or Project family, and InheritCondition creates a new Building condition on
 * the child. A hashtable keyed on condition type key plus title is seeded by
 * FindPreAddedConditions from the child's existing conditions and grows as InheritCondition adds
 * to it, so the same type and title is not added twice. Delete loads the link, strips inherited
 * conditions from the child and then deletes the link inside its own transaction; Update only
 * rewrites the link.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.CDR.Building;


namespace Welririx.CDR.Building 
{

	/// <summary>
	/// ParentChildRelationship - used for all linking with ParentApplicationKey etc.
	/// </summary>
	///

	#region ParentChildRelationship - override
	[Serializable]
	public class ParentChildRelationship : ParentChildRelationshipBase, IParentChildRelationship
    {

        #region Public Methods
        /*----------------------------------------------------------------------------*\
        |								Public Methods								|
        \*----------------------------------------------------------------------------*/

        #region AddParentChildRelationship (Obsolete)

        /// <summary>
		/// Add method for adding ParentChildRelationship information to the database.
		/// This method has been deprecated, use the Add method instead.
		/// </summary>
		/// <returns>A Result object, which could contain Success information.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddParentChildRelationship() 
		{
			// Forwards to Add, so the transaction, the link insert and the condition inheritance
			// all run; the Success seed is replaced by whatever Add returns.
			Result result = Result.Success;
			result = this.Add();

			return result;
        }
        #endregion

        #region UpdateParentChildRelationship (Obsolete)

        /// <summary>
		/// Update method for updating Building ParentChildRelationship information in the database.
		/// This method has been deprecated, use the Update method instead.
		/// </summary>
		/// <returns>A Result object, which could contain Success information.</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateParentChildRelationship() 
        {
			Result result = Result.Success;
            // Forwards to Update, which rewrites only the link inside its own transaction.
            result = this.Update();

			return result;
        }
        #endregion
        

		#region DeleteParentChildRelationship (Obsolete)

		/// <summary>
		/// Delete method for deleting Building ParentChildRelationship information in the database.
		/// This method has been deprecated, use the Delete method instead.
		/// </summary>
		/// <returns>A Result object, which could contain Success information.</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteParentChildRelationship()
        {
            // Forwards to Delete, which loads the link and strips its inherited conditions from
            // the child before removing the link.
            return Delete();
        }
		#endregion


        /// <summary>
        /// Add method for adding ParentChildRelationship information to the database.
        /// </summary>
        /// <returns>A Result object, which could contain Success information.</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            //START TRANSACTION
            result = this.BeginTransaction("AddParentChildRltn");
            // Nothing is written when the transaction cannot start; the failed Result from
            // BeginTransaction is returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    // FIRST LEVEL OBJECTS

                    result = this.AddInternal();
                    //**********
                    // SECOND LEVEL OBJECTS
                    //**********
                    if (result.IsSuccess)
                    {
                        // Conditions are inherited only after AddInternal succeeds, so the link
                        // exists first; both writes share the AddParentChildRltn transaction, and
                        // the + operator merges their Results.
                        result = result + PlanningConditionsAdding();
                    }
                    //WRAP UP 
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("AddParentChildRltn");
                    }
                    else
                    {
                        // Any failure in the link insert or in an inherited condition rolls back
                        // the whole add, and the rollback outcome is merged into the failure
                        // Result.
                        result = result + this.RollBackTransaction("AddParentChildRltn");
                    }
                }
                catch (System.Exception ex)
                {
                    // An exception, for example a malformed condition key thrown by Int32.Parse
                    // further down, becomes a rollback followed by error 2031 carrying the
                    // exception.
                    result = result + this.RollBackTransaction("AddParentChildRltn");
                    result = result + new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies each eligible parent condition onto the child. FindAllPlanningConditions fills
        /// sortedList1 with string keys mapped to an int position. The outer loop counts i from 1
        /// to the entry count, and the inner loop picks the keys whose position equals i, so
        /// conditions are handled in ascending position order. Example: {"7PLAN":2, "3BLDG":1}
        /// handles 3BLDG on pass 1 and 7PLAN on pass 2. A position below 1 or above the count is
        /// never reached, keys sharing a position are all handled in that pass, and non-string keys
        /// are skipped.
        /// </summary>
        public Result PlanningConditionsAdding()
        {
            Result result = Result.Success;
            // Seeded with the type+title pairs the child already has, so a parent condition
            // matching one of them is refused.
            Hashtable addedTypes = FindPreAddedConditions();
            Hashtable sortedList1 = new Hashtable();
            Hashtable sortedList2 = new Hashtable();
            // A failure from FindAllPlanningConditions is merged into result but does not stop the
            // loop over whatever entries were filled.
            result = result + this.ParentApplication.FindAllPlanningConditions(ref sortedList1, ref sortedList2);
            for (int i = 1; i <= sortedList1.Count; i++)
            {
                foreach (object key in sortedList1.Keys)
                {
                    // The unboxing cast expects each value to be a boxed int; any other value type
                    // throws InvalidCastException, which Add catches.
                    if (key is String && (int)sortedList1[key] == i)
                    {
                        var sKey = (string)key;
                        if (AllowInheritance(sKey, addedTypes))
                        {
                            // InheritCondition adds the new pair to addedTypes, so a later key
                            // with the same type and title is refused by AllowInheritance.
                            result = result + InheritCondition(sKey, ref addedTypes);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Decides whether one parent condition may be copied to the child. The key ends with a
        /// four-letter family code and starts with the condition's numeric key; for example,
        /// "123PROJ" gives family PROJ and key 123. The condition is loaded through that family's
        /// component. It qualifies only if it loads, its type+title is not yet in addTypes, its
        /// status is not excluded from inheritance, and its own CheckInheritance approves the
        /// Building child. An unknown family code or a failed load returns false.
        /// </summary>
        public bool AllowInheritance(string sKey, Hashtable addTypes)
        {
            // this will verify if whether the managementCond can be inherited by checking that the
            // no other similar condition has been inherited
            Result result;
            bool Inheritance = false;
            // A key shorter than four characters makes Substring throw, and a non-numeric prefix
            // makes Int32.Parse throw; neither is caught here.
            string sCDRType = sKey.Substring(sKey.Length - 4);
            int iKey = Int32.Parse(sKey.Substring(0, sKey.Length - 4));
            switch (sCDRType)
            {
                case "BLDG":
                    IPlanningCondition bPlanC = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, this.UserInfo);
                    bPlanC.PlanningConditionKey = iKey;
                    result = bPlanC.Load();
                    if (!result.IsNoDataFound && result.IsSuccess)
                    {
                        int typeKey = bPlanC.PlanningConditionType.PlanningConditionTypeKey;
                        // Same type key + title concatenation as FindPreAddedConditions and
                        // InheritCondition use; the three must stay identical for the duplicate
                        // check to match.
                        string typeTitle = typeKey.ToString() + bPlanC.ConditionTitle;
                        if (!addTypes.ContainsKey(typeTitle))
                        {
                            if (!bPlanC.Status.IsConditionExcludedFromInheritance)
                            {
                                // The target is always the Building family with the child's
                                // building application key, whatever family the source came from.
                                Inheritance = bPlanC.CheckInheritance(CDRProductFamily.Building, ChildApplication.BuildingApplicationKey);
                            }
                        }
                    }
                    break;
                // The Planning and Project branches repeat the Building checks step for step; only
                // the component type and interface differ.
                case "PLAN":
                    Welririx.CDR.Planning.IPlanningCondition pPlanC = (Welririx.CDR.Planning.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
                    pPlanC.PlanningConditionKey = iKey;
                    result = pPlanC.Load();
                    if (!result.IsNoDataFound && result.IsSuccess)
                    {
                        int typeKey = pPlanC.PlanningConditionType.PlanningConditionTypeKey;
                        string typeTitle = typeKey.ToString() + pPlanC.ConditionTitle;
                        if (!addTypes.ContainsKey(typeTitle))
                        {
                            if (!pPlanC.Status.IsConditionExcludedFromInheritance)
                            {
                                Inheritance = pPlanC.CheckInheritance(CDRProductFamily.Building, ChildApplication.BuildingApplicationKey);
                            }
                        }
                    }
                    break;
                case "PROJ":
                    Welririx.CDR.Project.IPlanningCondition prjPlanC = (Welririx.CDR.Project.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                    prjPlanC.PlanningConditionKey = iKey;
                    result = prjPlanC.Load();
                    if (!result.IsNoDataFound && result.IsSuccess)
                    {
                        int typeKey = prjPlanC.PlanningConditionType.PlanningConditionTypeKey;
                        string typeTitle = typeKey.ToString() + prjPlanC.ConditionTitle;
                        if (!addTypes.ContainsKey(typeTitle))
                        {
                            if (!prjPlanC.Status.IsConditionExcludedFromInheritance)
                            {
                                Inheritance = prjPlanC.CheckInheritance(CDRProductFamily.Building, ChildApplication.BuildingApplicationKey);
                            }
                        }
                    }
                    break;
            }
            return Inheritance;
        }

        /// <summary>
        /// Builds the duplicate-check table from the conditions already on the child building
        /// application. Each key is the type key's text followed by the condition title, and each
        /// value is true; for example, type 12 titled "Drainage" gives "12Drainage". Assigning
        /// through the indexer means a repeated pair on the child just overwrites, unlike the
        /// Hashtable.Add used in InheritCondition.
        /// </summary>
        public Hashtable FindPreAddedConditions()
        {
            Hashtable addedTypes = new Hashtable();
            IPlanningConditionCollection conds = (IPlanningConditionCollection)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionCollection", null, this.UserInfo);
            conds.BuildingApplication = ChildApplication.BuildingApplicationKey;
            conds.Load();
            foreach (IPlanningCondition cond in conds)
            {
                string typeTitle = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle; ;
                addedTypes[typeTitle] = true;
            }
            return addedTypes;
        }

        /// <summary>
        /// Creates one Building condition on the child by copying a parent-side source condition.
        /// The new condition is stamped with the current date and StatusBy "Inherited" and numbered
        /// one past the child's highest plancondno. It is then filled from the source loaded via
        /// its family code and saved in its own AddingPlanningCondition transaction. An unknown
        /// family code gives NoDataFound and nothing is saved; a source that fails to load returns
        /// that load result and nothing is saved.
        /// </summary>
        public Result InheritCondition(string sKey, ref Hashtable addTypes)
        {
            Result result = Result.Success;
            string sCDRType = sKey.Substring(sKey.Length - 4);
            int iKey = Int32.Parse(sKey.Substring(0, sKey.Length - 4));
            IPlanningCondition managementCond = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, this.UserInfo);
            // The new condition always targets the child's building application, regardless of
            // which family the source belongs to.
            managementCond.BuildingApplication.BuildingApplicationKey = ChildApplication.BuildingApplicationKey;
            managementCond.StatusDate = ServerApplication.GetDateNow();
            managementCond.StatusBy = "Inherited";
            string SQL = "SELECT MAX(plancondno)" +
                                    " FROM cdr_building.bldgplcond" +
                                    " where apbldgkey =" + ChildApplication.BuildingApplicationKey;
            DBParameterCollection sqlParams = null;
            DataSet ds = null;
            result = DataServices.ExecSQL(GetProvider(), SQL, sqlParams, ref ds);
            // Reads the single value in the first row, the largest condition number already on
            // this child.
            int num = GetProvider().GetInt(ds.Tables[0].Rows[0][0]);
            num = num + 1; // new plancondnumber
            // Example: if the child's highest plancondno is 4, the new condition gets 5; the
            // number is used only if the save below happens.
            managementCond.PlanningConditionNumber = num;
            switch (sCDRType)
            {
                case "BLDG":
                    IPlanningCondition bcond = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, this.UserInfo);
                    bcond.PlanningConditionKey = iKey;
                    result = bcond.Load();
                    if (!result.IsNoDataFound && result.IsSuccess)
                    {
                        managementCond.PlanningAutoStatusFormula.HandlerKey = bcond.PlanningAutoStatusFormula.HandlerKey;
                        managementCond.BuildingAutoStatusFormula.HandlerKey = bcond.BuildingAutoStatusFormula.HandlerKey;
                        managementCond.ProjectAutoStatusFormula.HandlerKey = bcond.ProjectAutoStatusFormula.HandlerKey;
                        // Only keys are copied onto the new condition's rule, formula, status and
                        // type sub-objects.
                        managementCond.InheritanceRule.PlanningConditionInheritanceRuleKey = bcond.InheritanceRule.PlanningConditionInheritanceRuleKey;
                        managementCond.MilestoneRule.PlanningConditionMilestoneRuleKey = bcond.MilestoneRule.PlanningConditionMilestoneRuleKey;
                        managementCond.MilestoneDate = bcond.MilestoneDate;
                        managementCond.OriginCDRType = bcond.OriginCDRType;
                        managementCond.OriginApplicationKey = bcond.OriginApplicationKey;
                        managementCond.Status.PlanningConditionStatusKey = bcond.Status.PlanningConditionStatusKey;
                        managementCond.ConditionText = bcond.ConditionText;
                        managementCond.ConditionTitle = bcond.ConditionTitle;
                        managementCond.Department.Code = bcond.Department.Code;
                        managementCond.EffectiveDate = bcond.EffectiveDate;
                        managementCond.ExpireDate = bcond.ExpireDate;
                        managementCond.HasConditionTextChanged = bcond.HasConditionTextChanged;
                        managementCond.ConditionType = bcond.ConditionType;
                        managementCond.PlanningConditionType.PlanningConditionTypeKey = bcond.PlanningConditionType.PlanningConditionTypeKey;
                        managementCond.ParentCDRType = CDRProductFamily.Building; // the parent cdr type of inherited conditions will always be building
                        managementCond.ParentApplicationKey = bcond.BuildingApplication.BuildingApplicationKey;
                        int typeKey = bcond.PlanningConditionType.PlanningConditionTypeKey;
                        string typeTitle = typeKey.ToString() + bcond.ConditionTitle;
                        // Hashtable.Add throws on an existing key, so this depends on
                        // AllowInheritance having rejected a pair already in addTypes before this
                        // method is called.
                        addTypes.Add(typeTitle, true);
                    }
                    break;
                case "PLAN":
                    Welririx.CDR.Planning.IPlanningCondition ppcond = (Welririx.CDR.Planning.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
                    ppcond.PlanningConditionKey = iKey;
                    result = ppcond.Load();
                    if (!result.IsNoDataFound && result.IsSuccess)
                    {
                        managementCond.PlanningAutoStatusFormula.HandlerKey = ppcond.PlanningAutoStatusFormula.HandlerKey;
                        managementCond.BuildingAutoStatusFormula.HandlerKey = ppcond.BuildingAutoStatusFormula.HandlerKey;
                        managementCond.ProjectAutoStatusFormula.HandlerKey = ppcond.ProjectAutoStatusFormula.HandlerKey;
                        managementCond.InheritanceRule.PlanningConditionInheritanceRuleKey = ppcond.InheritanceRule.PlanningConditionInheritanceRuleKey;
                        managementCond.MilestoneRule.PlanningConditionMilestoneRuleKey = ppcond.MilestoneRule.PlanningConditionMilestoneRuleKey;
                        managementCond.MilestoneDate = ppcond.MilestoneDate;
                        managementCond.OriginCDRType = ppcond.OriginCDRType;
                        managementCond.OriginApplicationKey = ppcond.OriginApplicationKey;
                        managementCond.Status.PlanningConditionStatusKey = ppcond.Status.PlanningConditionStatusKey;
                        managementCond.ConditionText = ppcond.ConditionText;
                        managementCond.ConditionTitle = ppcond.ConditionTitle;
                        managementCond.Department.Code = ppcond.Department.Code;
                        managementCond.EffectiveDate = ppcond.EffectiveDate;
                        managementCond.ExpireDate = ppcond.ExpireDate;
                        managementCond.HasConditionTextChanged = ppcond.HasConditionTextChanged;
                        // Cast to the Building ConditionTypeEnum so the Planning value can be
                        // stored on the Building condition.
                        managementCond.ConditionType = (ConditionTypeEnum)ppcond.ConditionType;
                        managementCond.PlanningConditionType.PlanningConditionTypeKey = ppcond.PlanningConditionType.PlanningConditionTypeKey;
                        // Planning sources keep the Planning family as parent and the planning
                        // application key.
                        managementCond.ParentCDRType = CDRProductFamily.Planning;
                        managementCond.ParentApplicationKey = ppcond.PlanningApplication.PlanningApplicationKey;
                        int typeKey = ppcond.PlanningConditionType.PlanningConditionTypeKey;
                        string typeTitle = typeKey.ToString() + ppcond.ConditionTitle;
                        addTypes.Add(typeTitle, true);
                    }
                    break;
                case "PROJ":
                    Welririx.CDR.Project.IPlanningCondition pjcond = (Welririx.CDR.Project.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                    pjcond.PlanningConditionKey = iKey;
                    result = pjcond.Load();
                    if (!result.IsNoDataFound && result.IsSuccess)
                    {
                        managementCond.PlanningAutoStatusFormula.HandlerKey = pjcond.PlanningAutoStatusFormula.HandlerKey;
                        managementCond.BuildingAutoStatusFormula.HandlerKey = pjcond.BuildingAutoStatusFormula.HandlerKey;
                        managementCond.ProjectAutoStatusFormula.HandlerKey = pjcond.ProjectAutoStatusFormula.HandlerKey;
                        managementCond.InheritanceRule.PlanningConditionInheritanceRuleKey = pjcond.InheritanceRule.PlanningConditionInheritanceRuleKey;
                        managementCond.MilestoneRule.PlanningConditionMilestoneRuleKey = pjcond.MilestoneRule.PlanningConditionMilestoneRuleKey;
                        managementCond.MilestoneDate = pjcond.MilestoneDate;
                        managementCond.OriginCDRType = pjcond.OriginCDRType;
                        managementCond.OriginApplicationKey = pjcond.OriginApplicationKey;
                        managementCond.Status.PlanningConditionStatusKey = pjcond.Status.PlanningConditionStatusKey;
                        managementCond.ConditionText = pjcond.ConditionText;
                        managementCond.ConditionTitle = pjcond.ConditionTitle;
                        managementCond.Department.Code = pjcond.Department.Code;
                        managementCond.EffectiveDate = pjcond.EffectiveDate;
                        managementCond.ExpireDate = pjcond.ExpireDate;
                        managementCond.HasConditionTextChanged = pjcond.HasConditionTextChanged;
                        managementCond.ConditionType = (ConditionTypeEnum)pjcond.ConditionType;
                        managementCond.PlanningConditionType.PlanningConditionTypeKey = pjcond.PlanningConditionType.PlanningConditionTypeKey;
                        // Project sources keep the Project family as parent with the project
                        // application key, like the Planning branch does with its own key.
                        managementCond.ParentCDRType = CDRProductFamily.Project;
                        managementCond.ParentApplicationKey = pjcond.ProjectApplication.ProjectApplicationKey;
                        string typeTitle = pjcond.PlanningConditionType.PlanningConditionTypeKey.ToString() + pjcond.ConditionTitle;
                        addTypes.Add(typeTitle, true);
                    }
                    break;
                default:
                    // An unknown family code is reported as NoDataFound so the save below is
                    // skipped.
                    result = Result.NoDataFound;
                    break;
            }
            // Only a source that loaded leads to a save.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // The new condition uses its own named transaction; when reached from Add, the
                // AddParentChildRltn transaction is still open around it.
                result = result + managementCond.BeginTransaction("AddingPlanningCondition");
                result = result + managementCond.Add();
                if (result.IsSuccess)
                {
                    // The commit and rollback outcomes are not merged into result, so the returned
                    // Result reflects only BeginTransaction and Add.
                    managementCond.CommitTransaction("AddingPlanningCondition");
                }
                else
                {
                    managementCond.RollBackTransaction("AddingPlanningCondition");
                }
            }
            return result;
        }

        /// <summary>
        /// Removes from the child the conditions the parent passed on. LoadByKey runs first so
        /// ParentApplication and ChildApplication are populated. The parent's condition types are
        /// gathered into pcTypes and handed to the child's DeleteInheritedPlanningConditions with
        /// the Building family and the parent's building key. The work runs in the
        /// DeleteInheritedPlanConds transaction; when called from Delete, that sits inside Delete's
        /// own transaction.
        /// </summary>
        public Result DeleteInheritedPlanningConditions()
        {
            Result result = Result.Success;
            Hashtable pcTypes = new Hashtable();
            Hashtable indVals = new Hashtable();
            result = this.LoadByKey();
            if (result.IsSuccess)
            {
                result = this.BeginTransaction("DeleteInheritedPlanConds");
                if (result.IsSuccess)
                {
                    try
                    {
                        // A failure here skips the child deletion and leads to the rollback below.
                        result = result + this.ParentApplication.FindAllPlanningConditionTypes(ref pcTypes, ref indVals);
                        if (result.IsSuccess)
                        {
                            result = result + ChildApplication.DeleteInheritedPlanningConditions(pcTypes, CDRProductFamily.Building, ParentApplication.BuildingApplicationKey);
                        }

                        if (result.IsSuccess)
                        {
                            result = this.CommitTransaction("DeleteInheritedPlanConds");
                        }
                        else
                        {
                            result = result + this.RollBackTransaction("DeleteInheritedPlanConds");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception Result replaces whatever was gathered, and the rollback
                        // outcome is then added to it.
                        result = new Result(3894996, ResultSeverity.Error, ex.Message, ex);
                        result = result + this.RollBackTransaction("DeleteInheritedPlanConds");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Counts the child's conditions whose parent is this building parent application, and
        /// those it passed on from planning or project sources. Returns 0 when the link fails to
        /// load.
        /// </summary>
        public int GetInheritedPlanningConditionCount()
        {
            // A failed load leaves the count at 0, as does a child with no conditions.
            int rCount = 0;
            Result result = Result.Success;
            Hashtable pcTypes = new Hashtable();
            Hashtable indVals = new Hashtable();
            result = this.LoadByKey();
            if (result.IsSuccess)
            {
                // The Result of FindAllPlanningConditionTypes is not checked; if pcTypes stays
                // empty, only conditions with the Building parent family and this parent's key are
                // counted.
                this.ParentApplication.FindAllPlanningConditionTypes(ref pcTypes, ref indVals);
                foreach (IPlanningCondition pCond in ChildApplication.PlanningConditions)
                {
                    // Conditions with the Building parent family match on the parent's key.
                    // Conditions inherited from planning or project sources keep their own
                    // family, so they match, as in the delete, on a type and title the parent
                    // passes on.
                    if ((pCond.ParentCDRType == CDRProductFamily.Building && pCond.ParentApplicationKey == ParentApplication.BuildingApplicationKey)
                        || (pCond.ParentCDRType != CDRProductFamily.Building && pCond.IsInheritedCondition && pcTypes.ContainsKey(pCond.PlanningConditionType.PlanningConditionTypeKey.ToString() + pCond.ConditionTitle)))
                    {
                        rCount++;
                    }
                }
            }
            return rCount;
        }

		/// <summary>
		/// ParentChildRelationship serialization constructor
		/// </summary>
		public ParentChildRelationship(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// ParentChildRelationship class constructor
		/// </summary>
		public ParentChildRelationship() 	: base()
		{
        }

        /// <summary>
        /// Update method for updating ParentChildRelationship information in the database.
        /// </summary>
        /// <returns>A Welririx.Core.Result object, which could contain Success information.</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            //START TRANSACTION
            result = this.BeginTransaction("UpdateParentChildRltn");
            // As in Add, a failed BeginTransaction is returned without touching the database.
            if (result.IsSuccess)
            {
                try
                {
                    // FIRST LEVEL OBJECTS

                    result = this.UpdateInternal();
                    //WRAP UP 
                    if (result.IsSuccess)
                    {
                        // UpdateInternal is the only write, so commit or rollback covers just the
                        // link.
                        result = this.CommitTransaction("UpdateParentChildRltn");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("UpdateParentChildRltn");
                    }
                }
                catch (System.Exception ex)
                {
                    result = result + this.RollBackTransaction("UpdateParentChildRltn");
                    // Error code 2032 marks an update exception, as 2031 marks one in Add; it
                    // follows the rollback outcome in the merged Result.
                    result = result + new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
		/// Delete method for deleting ParentChildRelationship information from the database.
		/// </summary>
		/// <returns>A Result object, which could contain Success information.</returns>
		public override Result Delete()
		{
			//-----------------------------
			//START TRANSACTION
            Result result = Result.Success;
            // The link is loaded first so the inherited-condition removal has the parent and child
            // keys; a failed load returns before any transaction opens.
            result = this.LoadByKey();
            if (result.IsSuccess)
            {
                result = this.BeginTransaction("DeleteParentChildRltn");
                if (result.IsSuccess)
                {
                    try
                    {
                        // SECOND LEVEL OBJECTS
                        if (result.IsSuccess)
                        {
                            // Inherited conditions are removed before the link row. If their
                            // removal fails, DeleteInternal is skipped and the link survives the
                            // rollback.
                            result = result + DeleteInheritedPlanningConditions();
                        }
                        // FIRST LEVEL OBJECTS
                        if (result.IsSuccess)
                        {
                            // Assigned rather than merged, so result here holds only the
                            // DeleteInternal outcome.
                            result = this.DeleteInternal();
                        }
                        //WRAP UP 
                        if (result.IsSuccess)
                        {
                            result = this.CommitTransaction("DeleteParentChildRltn");
                        }
                        else
                        {
                            result = result + this.RollBackTransaction("DeleteParentChildRltn");
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in DeleteInheritedPlanningConditions, the error 3894997 Result
                        // replaces earlier results before the rollback outcome is appended.
                        result = new Result(3894997, ResultSeverity.Error, ex.Message, ex);
                        result = result + this.RollBackTransaction("DeleteParentChildRltn");
                    }
                }
            }

			return result;
        }
        #endregion
        /*----------------------------------------------------------------------------*\
        |							End Public Methods								|
        \*----------------------------------------------------------------------------*/
    }

	#endregion ParentChildRelationship - override
}
