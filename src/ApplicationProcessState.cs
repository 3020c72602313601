/*
 * Business component for one application process state. AddConstraints seeds its fixed set of
 * milestone constraints, and Add, Update and Delete each run inside a named transaction that
 * commits on success and rolls back otherwise. Delete cascades before removing its own row: it
 * loads the fee, detail, inspection and review types linked through AddOnProcessState, then the
 * constraints linked through Milestone, and deletes each one, stopping at the first failure.
 * SkipCheckChildrenFlag is instance state that callers set before AddConstraints; it decides the
 * batch flags given to every constraint created there.
 */
namespace Welririx.CDR.Building
{
    #region Using Directives
    
    using System;
    using System.Data;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    
    #endregion

    /// <summary>
    /// This is the business component 'ApplicationProcessState'.
    /// </summary>
    [Serializable]
    public class ApplicationProcessState : ApplicationProcessStateBase, IApplicationProcessState
    {
        /// <summary>
        /// Moniker string naming this component by its full type name.
        /// </summary>
        public const string SCOMPONENTMONIKER = "Welririx.CDR.Building.ApplicationProcessState";
        #region Private Members

        /// <summary>
        /// Backing field for SkipCheckChildrenFlag. It starts false, so constraints keep their
        /// default batch flags unless a caller sets it true before calling AddConstraints.
        /// </summary>
        private bool m_bSkipCheckChildrenFlag;
       
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        public ApplicationProcessState(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ApplicationProcessState() 
        {
        }
        #endregion

        /// <summary>
        /// Gets or sets the SkipCheckChildrenFlag property.
        /// </summary>
        public bool SkipCheckChildrenFlag
        {
            get
            {
                // Returns the stored flag as is; nothing is loaded or validated.
                return this.m_bSkipCheckChildrenFlag;
            }
            set
            {
                // Stored only; it takes effect the next time AddConstraints runs.
                this.m_bSkipCheckChildrenFlag = value;
            }
        }
 
		
        /// <summary>
        /// Adds all the constraints.
        /// </summary>
        /// <returns>A result object indicating if the method succeeded.</returns>
        public Result AddConstraints()
        {
            // Each localized name lookup below is merged into this result with +=, so one failed
            // lookup stops every constraint from being created.
            Result result = Result.Success;

            // The array index pairs each name with a control type in the switch below. For
            // example, index 7 loads the "APName" string and case 7 sets ApplicationName. The size
            // 13 must stay equal to the loop bound and to the number of cases.
            string[] constraintNames = new string[13];
            result += LoadLocalString(ref constraintNames[0], "PrimarySite");
            result += LoadLocalString(ref constraintNames[1], "AssociatedSites");
            result += LoadLocalString(ref constraintNames[2], "DeclaredValuation");
            result += LoadLocalString(ref constraintNames[3], "CalculatedValuation");
            result += LoadLocalString(ref constraintNames[4], "WorkType");
            result += LoadLocalString(ref constraintNames[5], "OccupancyType");
            result += LoadLocalString(ref constraintNames[6], "SquareFootage");
            result += LoadLocalString(ref constraintNames[7], "APName");
            result += LoadLocalString(ref constraintNames[8], "Priority");
            result += LoadLocalString(ref constraintNames[9], "Plans");
            result += LoadLocalString(ref constraintNames[10], "Pages");
            result += LoadLocalString(ref constraintNames[11], "DescriptionOfWork");
            result += LoadLocalString(ref constraintNames[12], "Applicants");

            // All thirteen names must have loaded; otherwise the combined failure is returned and
            // no constraint is added.
            if (result.IsSuccess)
            {
                // This bound is written as a literal rather than constraintNames.Length, so it has
                // to be changed together with the array.
                for (int i = 0; i < 13; i++)
                {
                    // A new constraint component is created on every pass under this component's
                    // user info.
                    IConstraint constraint = (IConstraint)ServerApplication.NewComponent(ComponentMonikers.Constraint, this.UserInfo);
                    // BatchFlags is assigned only when the flag is true; otherwise it keeps the
                    // component's own default.
                    if (SkipCheckChildrenFlag)
                    {
                        constraint.BatchFlags = ComponentBatchFlags.SkipCheckChildren;
                    }
                    // A null component is skipped without adding anything to the result, so that
                    // slot simply produces no constraint.
                    if (constraint != null)
                    {
                        // Maps the loop index to the matching control type; the index order must
                        // match the name array above.
                        switch (i)
                        {
                            case 0:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.PrimarySite;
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
                                constraint.ConstraintControlType = CDRConstraintControlEnum.WorkType;
                                break;
                            case 5:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.OccupancyType;
                                break;
                            case 6:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.SquareFootage;
                                break;
                            case 7:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.ApplicationName;
                                break;
                            case 8:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Priority;
                                break;
                            case 9:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Plans;
                                break;
                            case 10:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Pages;
                                break;
                            case 11:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.DescriptionOfWork;
                                break;
                            case 12:
                                constraint.ConstraintControlType = CDRConstraintControlEnum.Applicants;
                                break;
                        }
                        // Ties the constraint to this state. Delete later finds these constraints
                        // by setting Milestone to ProcessStateKey.
                        constraint.Milestone = this;
                        //All license types
                        constraint.ApplicationTypeKey = null;
                        // Every seeded constraint gets the Import setting.
                        constraint.Setting = CDRConstraintsEnum.Import;
                        constraint.ConstraintName = constraintNames[i];
                        // Each Add result is merged rather than checked. A failed add does not end
                        // the loop, so the remaining constraints are still added and the failure
                        // shows up in the returned result.
                        result += this.Constraints.Add(constraint);
                    }
                }
            }
            return result;
        }
    #region Delete Method

        /// <summary>
        /// Deletes the item in the DataBase.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Overwrites the initial success. If the transaction cannot begin, nothing is deleted
            // and that failure is returned.
            result = this.BeginTransaction("Delete Process State");
            if (result.IsSuccess)
            {
                try
                {
                    //Fee Types
                    IFeeTypeCollection fees = (IFeeTypeCollection)ServerApplication.NewComponent(ComponentMonikers.FeeTypeCollection, null, this.UserInfo);
                    // If the collection component cannot be created, this child type is skipped
                    // and the result stays a success.
                    if (fees != null)
                    {
                        // The filter is set before Load, so only fee types attached to this
                        // process state are loaded and deleted.
                        fees.AddOnProcessState = this.ProcessStateKey;
                        result = fees.Load();
                        if (result.IsSuccess)
                        {
                            foreach (IFeeType fee in fees)
                            {
                                // The first failed delete replaces the result with a critical
                                // error and leaves the loop. The IsSuccess checks that follow then
                                // skip every later child type and the row delete.
                                if (fee.Delete().HasFailed)
                                {
                                    result = new Result(3440997, ResultSeverity.Critical, "An error occurred during BLDGFEETYPE delete");
                                    break;
                                }
                            }
                        }
                    }
                    // Each later cascade step runs only while nothing earlier has failed.
                    if (result.IsSuccess)
                    {
                        //Detail Types
                        IApplicationDetailTypeCollection detailTypes = (IApplicationDetailTypeCollection)ServerApplication.NewComponent(ComponentMonikers.ApplicationDetailTypeCollection, null, this.UserInfo);
                        if (detailTypes != null)
                        {
                            detailTypes.AddOnProcessState = this.ProcessStateKey;
                            result = detailTypes.Load();
                            if (result.IsSuccess)
                            {
                                foreach (IApplicationDetailType detailType in detailTypes)
                                {
                                    // Detail types are removed through DeleteApplicationDetailType
                                    // rather than Delete.
                                    if (detailType.DeleteApplicationDetailType().HasFailed)
                                    {
                                        result = new Result(3777997, ResultSeverity.Critical, "An error occurred during BLDGAPPLDETAILTYPE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (result.IsSuccess)
                    {
                        //Inspection Types
                        IInspectionTypeCollection inspections = (IInspectionTypeCollection)ServerApplication.NewComponent(ComponentMonikers.InspectionTypeCollection, null, this.UserInfo);
                        if (inspections != null)
                        {
                            inspections.AddOnProcessState = this.ProcessStateKey;
                            result = inspections.Load();
                            if (result.IsSuccess)
                            {
                                foreach (IInspectionType inspection in inspections)
                                {
                                    if (inspection.Delete().HasFailed)
                                    {
                                        result = new Result(2949997, ResultSeverity.Critical, "An error occurred during BLDGINSPTYPE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (result.IsSuccess)
                    {
                        //Review Types
                        IReviewTypeCollection reviews = (IReviewTypeCollection)ServerApplication.NewComponent(ComponentMonikers.ReviewTypeCollection, null, this.UserInfo);
                        if (reviews != null)
                        {
                            reviews.AddOnProcessState = this.ProcessStateKey;
                            result = reviews.Load();
                            if (result.IsSuccess)
                            {
                                foreach (IReviewType reviewType in reviews)
                                {
                                    if (reviewType.Delete().HasFailed)
                                    {
                                        result = new Result(2950997, ResultSeverity.Critical, "An error occurred during BLDGREVIEWTYPE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (result.IsSuccess)
                    {
                        //Constraint
                        IConstraintCollection constraints = (IConstraintCollection)ServerApplication.NewComponent(ComponentMonikers.ConstraintCollection, this.UserInfo);
                        if (constraints != null)
                        {
                            // Filters by Milestone, the same link that AddConstraints sets on the
                            // constraints it creates.
                            constraints.Milestone = this.ProcessStateKey;
                            result = constraints.Load();
                            // Also requires that the load did not report NoDataFound, so when no
                            // constraints exist the loop is skipped.
                            if (result.IsSuccess && !result.IsNoDataFound)
                            {
                                foreach (IConstraint constraint in constraints)
                                {
                                    if (constraint.Delete().HasFailed)
                                    {
                                        result = new Result(7442999, ResultSeverity.Critical, "An error occurred during BLDGCONSTRAINT delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    //Delete
                    if (result.IsSuccess)
                    {
                        // The state's own row is deleted only after all of its linked children are
                        // gone.
                        result += this.DeleteInternal();
                    }
                    if (result.IsSuccess)
                    {
                        // Commit and rollback results are merged with +=, so the result that
                        // decided the outcome is kept alongside theirs.
                        result += this.CommitTransaction("Delete Process State");
                    }
                    else
                    {
                        result += this.RollBackTransaction("Delete Process State");
                    }
                }
                catch (Exception e)
                {
                    // An exception replaces the result with a severe error carrying the exception
                    // and its message. The rollback result is then appended.
                    result = new Result(2952997, ResultSeverity.Severe, e.Message, e);
                    result += this.RollBackTransaction("Delete Process State");
                }
            }
            return result;
        }
    #endregion Delete Method
		
		#region AddMethod

        /// <summary>
        /// Adds the item to the DataBase.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Overwrites the initial success; if the transaction cannot begin, AddInternal is
            // never called.
            result = this.BeginTransaction("AddApplProcState");

            if (result.IsSuccess)
            {
                try
                {
                    // All of the insert work happens in AddInternal; this method only adds the
                    // transaction around it.
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the result with = rather than
                        // merging, so only the commit outcome is returned.
                        result = this.CommitTransaction("AddApplProcState");
                    }
                    else
                    {
                        // On failure the rollback result is appended, so the AddInternal failure
                        // is still reported.
                        result += this.RollBackTransaction("AddApplProcState");
                    }
                }  
                catch (Exception e)
                {
                    // The rollback comes first, then error 2031 wrapping the exception is appended
                    // to the result.
                    result += this.RollBackTransaction("AddApplProcState");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        #endregion AddMethod

		#region UpdateMethod

        /// <summary>
        /// Updates the item in the DataBase.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            // Same pattern as Add. A failure to begin the transaction is returned at once, without
            // calling UpdateInternal.
            result = this.BeginTransaction("UpdateApplProcState");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // As in Add, a successful commit replaces the result instead of merging
                        // with it.
                        result = this.CommitTransaction("UpdateApplProcState");
                    }
                    else
                    {
                        result += this.RollBackTransaction("UpdateApplProcState");
                    }
                }
                catch (Exception e)
                {
                    // The rollback result comes first, then error 2032 wrapping the exception is
                    // appended.
                    result += this.RollBackTransaction("UpdateApplProcState");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            
            return result;
        }
        #endregion UpdateMethod

    }
}
