/*
 * Handles fee payment and voiding for building applications, checks an application's required
 * fields against milestone constraints, and serves as the batch entry point for next-state
 * processing. Payment starts in PayBuildingApplicationFees, which gathers the distinct building
 * application keys from the fee-info table. GetFeesAndPayments then merges that table's rows into
 * one fee list and one payment list per application. PayBuildingApplication loads the application
 * and contact and posts those lists inside a named transaction. Both the payment path and
 * VoidCDRBuildingPayments set BuildingApplicationKey and reload this instance for each application
 * they handle, so its loaded state changes as they run. On the batch side, Run sends the
 * next-state task type to RunNextState, which reads its options from the task's XML condition,
 * calls NextStateProcessing and logs each error row; Halt sets the halt flag, while TimeExpired
 * and Complete do nothing.
 */
using System;
using System.Data;
using System.Collections;
using Welririx.Core;								
using Welririx.Core.Data;
using Welririx.Core.BatchProcessing;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// A implementation for common functions of IBuildingApplication.
	/// </summary>
	public partial class BuildingApplication
    {
		/// <summary>
		/// Methods to pay the application's fees.
		/// </summary>
		/// <param name="oPaymentList">A ComponentList which contains FeePayment.</param>
		/// <param name="dtFeeInfo">A DataTable which holds the fee assocatiation for each payment.</param>
		/// <param name="nContactKey">The comtact key.</param>
		/// <returns>Result of the database access operation.</returns>
        public Result PayBuildingApplicationFees(ComponentList oPaymentList, DataTable dtFeeInfo , int nContactKey )
        {
            // Starts as success, so a table with no qualifying building rows returns success
            // without loading or paying anything.
            Result result = Result.Success;
            ComponentList oPayments = null;
            ComponentList oFees = null;
            ArrayList alAppKeys = new ArrayList();
            // Columns are read by position throughout this file: 0 is the fee key, 1 the amount, 2
            // a text matched by its ending, 3 the payment key and 4 the application key. The (int)
            // and (decimal) casts throw InvalidCastException if a cell holds another type or
            // DBNull.
            foreach (DataRow dr in dtFeeInfo.Rows)
            {
                // A row picks an application only if column 2 ends with "Building" and its
                // application key is above 1. Rows keyed 0 or 1 never start a payment pass here.
                if (dr[2].ToString().EndsWith("Building") && (int)dr[4] > 1)
                {//Check for building only.  Ignore new appcontractor and all unassociated fees.
                    // Contains keeps each key once, so three rows for application 42 yield a
                    // single pass for 42. Applications are processed in the order they are first
                    // seen in the table.
                    if (!alAppKeys.Contains(((int)dr[4])))
                    {
                        alAppKeys.Add((int)dr[4]);
                    }
                }
            }
    
            //Process each application
            if (alAppKeys.Count > 0)
            {
                foreach (int nAppKey in alAppKeys)
                {                   
                     // GetFeesAndPayments rescans the whole table for each key. Result is assigned
                     // rather than accumulated, so the value returned to the caller is that of the
                     // last step run.
                     result = GetFeesAndPayments(oPaymentList, dtFeeInfo, nAppKey, out oPayments, out oFees);
                     // A failure stops the loop and leaves later applications unpaid. Earlier
                     // applications were already committed, each in its own transaction inside
                     // PayBuildingApplication.
                     if (result.HasFailed)
                     {
                         break;
                     }
                     // An application with no matching fees, or with no row carrying a payment key
                     // above 0, is skipped without error and without changing the result.
                     if (result.IsSuccess && oPayments != null && oFees != null && oPayments.Count > 0 && oFees.Count > 0)
                     {
                         //Process individually
                         result =  PayBuildingApplication(oPayments, oFees, nAppKey,  nContactKey);
                         if (result.HasFailed)
                         {
                             break;
                         }
                     }
                }
            }

            return result;
        }

        /// <summary>
        /// Methods to pay the application's fees.
        /// </summary>
        /// <param name="oPayments">A ComponentList which contains FeePayment for this application.</param>
        /// <param name="oFees">A ComponentList which contains Fee for this application.</param>
        /// <param name="nContactKey">The comtact key.</param>
        /// <returns>Result of the database access operation.</returns>
        private Result PayBuildingApplication(ComponentList oPayments , ComponentList oFees, int nBuildingApplicationKey ,  int nContactKey)
        {
            Result result = Result.Success;
            IContact oContact = ServerApplication.NewComponent("Welririx.Resources.Contact", null, UserInfo) as IContact;
            if (oContact != null)
            {
                // Setting BuildingApplicationKey and calling LoadByKey repoints this instance to
                // the application being paid. PostCashieringPayments below runs against it, and
                // after the call the instance still holds this application.
                this.BuildingApplicationKey = nBuildingApplicationKey;
                result += LoadByKey();
                oContact.ContactKey = nContactKey;
                // The contact load result is added to the application load result, so a failure in
                // either blocks the posting below.
                result += oContact.LoadByKey();
            }


            //if its failed to load the app then don't payt he fee
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // The same transaction name is passed to BeginTransaction, CommitTransaction and
                // RollBackTransaction. A failed begin skips posting entirely.
                result += BeginTransaction("PayBuildingApplication");
                if (result.IsSuccess)
                {
                    try
                    {
                        // The contact and the per-application payment and fee lists built by
                        // GetFeesAndPayments are posted together. Whether this result reports
                        // success decides between commit and rollback.
                        result += PostCashieringPayments(oContact, oPayments, oFees, null);
                        if (result.IsSuccess)
                        {
                            result += CommitTransaction("PayBuildingApplication");
                        }
                        else
                        {
                            result += RollBackTransaction("PayBuildingApplication");
                        }
                    }
                    catch (Exception exception)
                    {
                        // The exception replaces any accumulated result with a severe one that
                        // carries the exception, and the rollback outcome is then added. The
                        // caller therefore sees a failure even when the rollback itself succeeds.
                        result = new Result(3461099L, ResultSeverity.Severe, "Paying building application fees", exception);
                        result += RollBackTransaction("PayBuildingApplication");
                    }

                }
            }
            return result;

        }
        /// <summary>
        ///  Helper function to get all the fee assocated with a application and set the paying amount in the fee and parpeare payment for recorded amount.  
        /// </summary>
        /// <param name="oPaymentList">List of all possible FeePayments.</param>
        /// <param name="dtFeeInfo"> A DataTable which contains the amount paid for each fee.</param>
        /// <param name="oAssocPayments">List of associated FeePayments</param>
        /// <param name="oFees">List of associated Fees</param>
        /// <returns>Result of the database access operation.</returns>
        private Result GetFeesAndPayments(ComponentList oPaymentList, DataTable dtFeeInfo, int nApplicationKey, out  ComponentList oAssocPayments, out  ComponentList oFees)
        {
            Result result = Result.Success;
            // Both out lists are created before the loop, so callers always get non-null lists,
            // empty when no row matches the key.
            oFees = new ComponentList();
            oAssocPayments = new ComponentList();
            foreach (DataRow dr in dtFeeInfo.Rows)
            {
                // Rows are selected by the application key in column 4 alone; the column 2 ending
                // is not rechecked here.
                if ((int)dr[4] == nApplicationKey)
                {
                    IFee oFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo) as IFee;
                    if (oFee != null)
                    {
                        oFee.ApplicationFeeKey = (int)dr[0];
                        // Fee keys of 0 or 1 are not loaded, so such a fee keeps its default
                        // amounts but is still listed under its key text.
                        if (oFee.ApplicationFeeKey > 1)
                        {
                            result += oFee.LoadByKey();
                            if (result.IsSuccess)
                            {
                                // After loading, TotalAmount is overwritten with the fee's unpaid
                                // amount. PayingAmount is set separately below from the row's
                                // amount.
                                oFee.TotalAmount = oFee.TotalUnpaidAmount;
                            }
                        }

                        // If the accumulated result does not report success, this fee is not
                        // added. The payment part of the row below is still gathered.
                        if (result.IsSuccess)
                        {
                            // Fees are merged by key text. Rows (fee 57, 10.00) and (fee 57,
                            // 15.00) give one Fee with PayingAmount 25.00, and the second newly
                            // created Fee is dropped.
                            IComponent oByID = oFees.GetByID(oFee.ApplicationFeeKey.ToString());
                            if (oByID == null)
                            {
                                oFee.PayingAmount = (decimal)dr[1];
                                oFees.Add(oFee, oFee.ApplicationFeeKey.ToString());
                            }
                            else
                            {
                                oFee = oByID as IFee;
                                oFee.PayingAmount += (decimal)dr[1];

                            }
                        }
                    }

                    // A payment key of 0 or below means the row has no payment, so only its fee is
                    // gathered.
                    if ((int)dr[3] > 0 )
                    {
                        IFeePayment oPayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo) as IFeePayment;
                        // The payment is copied from the caller's list by key text. If the key is
                        // not in that list, the new payment keeps the values it was created with.
                        IComponent oCopyFrom = oPaymentList.GetByID(dr[3].ToString());
                        if (oCopyFrom != null)
                        {
                            oPayment.CopyFrom(oCopyFrom);
                        }
                        // Payments are merged the same way as fees. Rows (pay 7, 10.00) and (pay
                        // 7, 15.00) raise payment 7's PaymentAmount by 25.00 in total, on top of
                        // whatever amount it held after the copy.
                        IComponent oAssocPaymentByID = oAssocPayments.GetByID(dr[3].ToString());
                        if (oAssocPaymentByID == null)
                        {
                            oPayment.PaymentAmount += (decimal)dr[1];
                            oAssocPayments.Add(oPayment, dr[3].ToString());
                        }
                        else
                        {
                            oPayment = oAssocPaymentByID as IFeePayment;
                            oPayment.PaymentAmount += (decimal)dr[1];

                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Intercept the voiding of fee payment from payemnt value pack.
        /// </summary>
        /// <param name="oPayments">The collection of IFeePayment.</param>
        /// <returns>Result of the database access operation.</returns>
        public Result VoidCDRBuildingPayments(IFeePaymentCollection oPayments)
        {
            Result result = Result.Success;
		    // Payments whose application belongs to any product family other than Building are
		    // passed over.
		    foreach( IFeePayment oFeePayment in oPayments)
		    {
                if (oFeePayment.Application.CDRProductFamily == CDRProductFamily.Building)
                {

                    IFeeTransaction oFeeTransaction = ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, UserInfo) as IFeeTransaction;
                    // Once result stops reporting success, each later building payment is skipped,
                    // so the failing result is the one returned.
                    if (oFeeTransaction != null && result.IsSuccess)
                    {
                        // This instance is repointed to each payment's application and reloaded
                        // before VoidPayment, so it ends up holding the last application handled.
                        // Keys of 0 or 1 skip both the load and the void.
                        BuildingApplicationKey = oFeePayment.Application.CDRProductFamilyApplicationKey;
                        if (BuildingApplicationKey > 1)
                        {
                            result = LoadByKey();
                            if (result.IsSuccess)
                            {
                                result = VoidPayment(oFeePayment);
                            }
                        }
                    }
                }
            }

            return result;
        }

		/// <summary>
		/// Check business rules according to the configuration setting in the constraint.
		/// </summary>
		/// <param name="failedControls">The list of control name which is not passed the validation</param>
		/// <returns>Result of the database access operation.</returns>
		private Result CheckRequiredConstraints(out ArrayList failedControls)
		{
			Result result = Result.Success;
			// failedControls collects the names of required constraints that are not met. An empty
			// list means each applicable required check passed or none applied.
			failedControls = new ArrayList();

			// Checks run only when the current process state key is above 1; otherwise the list
			// stays empty and success is returned.
			int nStateKey = ProcessState.ProcessStateKey;

			IConstraint oConstraint = ((IConstraint)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.Constraint", null, this.UserInfo));
			if (oConstraint != null && nStateKey > 1)
			{
				// check location property
				DBOperativeCollection dbWhereOperator = new DBOperativeCollection();
                // Each check loads the constraint row for one control type at the current
                // milestone's process state. It applies only when a row is found and its Setting
                // is Required.
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.PrimarySite));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));

				result = oConstraint.Load(dbWhereOperator);
				if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
				{
					// The primary site counts as missing only when all four keys are 1 or below.
					// Any one of address, parcel, property or asset above 1 meets the rule.
					if (this.Address.AddressKey <= 1 && this.Parcel.ParcelKey <= 1 && this.Property.PropertyKey <= 1 && this.Asset.AssetKey <= 1)
					{
						failedControls.Add(oConstraint.ConstraintName);
					}
				}

                // Check AssociatedProperty
                dbWhereOperator = new DBOperativeCollection();
                // The one constraint component is reused for every check, so it is cleared of the
                // previous check's values before each new load.
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.AssociatedSites));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));

                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {                
                    // check if there is avaialbe location
                    if (this.AssociatedProperties.Count <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                    else
                    {
                        // At least one associated property must have isLinkedLocation false. Two
                        // properties that are both linked still fail the rule.
                        bool bLocationAvailable = false;

                        foreach (IAssociatedProperty oAssociatedProperty in this.AssociatedProperties)
                        {
                            if (!oAssociatedProperty.isLinkedLocation)
                            {
                                bLocationAvailable = true;
                                break;
                            }
                        }

                        if (!bLocationAvailable)
                        {
                            failedControls.Add(oConstraint.ConstraintName);
                        }
                    }
				}

				// Declared Valuation 
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.DeclaredValuation));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // Zero or a negative declared valuation counts as not given.
                    if (this.DeclaredValuation <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Calculated Valuation 
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.CalculatedValuation));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // Zero or a negative calculated valuation counts as not given, checked
                    // separately from the declared one.
                    if (this.CalculatedValuation <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Work Type
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.WorkType));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // A work type code that is empty or only whitespace after Trim counts as not
                    // given.
                    if (this.WorkType.Code.Trim() == "" || this.WorkType == null)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Occupancy Type
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.OccupancyType));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // The occupancy type code is tested the same way as the work type code.
                    if (this.OccupancyType.Code.Trim() == "" || this.OccupancyType == null)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Gross Area
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.SquareFootage));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // The SquareFootage control type is checked against BuildingArea; an area of
                    // zero or below fails.
                    if (this.BuildingArea <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Full Name
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.ApplicationName));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // The ApplicationName control type is checked against the application name;
                    // empty or whitespace-only text fails.
                    if (this.ApplicationName.Trim() == "")
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Priority
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.Priority));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // The priority code is tested the same way as the work type code.
                    if (this.Priority.Code.Trim() == "" || this.Priority == null)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Number of Plans
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.Plans));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // Zero or a negative plan count fails the Plans rule.
                    if (this.NumberOfPlans <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Number of Pages
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.Pages));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // Zero or a negative page count fails the Pages rule.
                    if (this.NumberOfPages <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Notes / Commments
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.DescriptionOfWork));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // The DescriptionOfWork control type is checked against Comments; empty or
                    // whitespace-only text fails.
                    if (this.Comments.Trim() == "")
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }

                // Applicant
                dbWhereOperator = new DBOperativeCollection();
                result += oConstraint.Clear();
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.Applicants));
                dbWhereOperator.Add(new IDOperativeByCommonID("CDR.Building", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, nStateKey));
                result = oConstraint.Load(dbWhereOperator);
                if (result.IsSuccess && !result.IsNoDataFound && oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    //Application must have at least one applicant.
                    if (this.Applicants.Count <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                }
			}

			return result;
		}

        /// <summary>
		/// Define how to handle the timed out schedule.
		/// </summary>
		/// <returns>Welririx.Core.Result.</returns>
		public Welririx.Core.Result TimeExpired(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask task)
        {
           	// No work is done when the schedule times out; success is returned.
           	return Welririx.Core.Result.Success;
        }

        /// <summary>
		/// Define how to run the schedule.
		/// </summary>
		/// <returns>Welririx.Core.Result.</returns>
        public Welririx.Core.Result Run(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask task)
        {
            Result oResult = Result.Success;
            // TaskType is stored as text and parsed with int.Parse, which throws FormatException
            // on non-numeric text.
            int nTaskType = int.Parse(task.Schedule.Task.TaskType);

            // Only the building next-state task type is handled; any other type returns success
            // without doing any work.
            if (nTaskType == (int)BuildingTaskTypeEnum.BuildingNextState)
            {
                oResult = this.RunNextState(task);
            }
            return oResult;
        }

        /// <summary>
		/// Define how to process something when the schedule is completed.
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
        public Welririx.Core.Result Complete(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask task)
        {
            // Completion needs no action here; success is returned.
            return Welririx.Core.Result.Success;
        }

        /// <summary>
		/// Define how to handle the schedule that is marked as halted.Mark schedule as halted.
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>			
        public Welririx.Core.Result Halt(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask task)
        {
            // This method only sets m_HaltProcessNextStage and returns success.
            m_HaltProcessNextStage = true;
            return Welririx.Core.Result.Success;
        }

        /// <summary>
        /// Run next stage processing
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        private Result RunNextState(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask task)
        {
            Result result = Result.Success;
            DataTable dtProcesses = new DataTable();
            if (dtProcesses != null)
            {
                // Two text columns hold each processed item's status and error message. They are
                // read back below by position, 0 and 1.
                dtProcesses.Columns.Add("gcStatus", typeof(string));
                dtProcesses.Columns.Add("gcError", typeof(string));
            }
 
            // oResults is passed by ref to NextStateProcessing, which may fill it or replace it.
            Welririx.Core.Data.Paging.DataTablePager oResults = new Welririx.Core.Data.Paging.DataTablePager(dtProcesses);

            BuildingApplicationNextStateBatchConfig oOption = new BuildingApplicationNextStateBatchConfig();
            if (oOption != null)
            {
                // parse task condition for config options
                System.Xml.Serialization.XmlSerializer cSerializer = new System.Xml.Serialization.XmlSerializer(typeof(BuildingApplicationNextStateBatchConfig));
                // The task's Condition text is deserialized as XML into the next-state options.
                // XmlSerializer throws InvalidOperationException if the text does not match the
                // config type.
                System.IO.StringReader oSReader = new System.IO.StringReader(task.Schedule.Task.Condition.ToString());
                oOption = (BuildingApplicationNextStateBatchConfig)cSerializer.Deserialize(oSReader);
                
                // call NextStateProcessing to perform NextState processing
                result = NextStateProcessing(false, ref oResults, task, oOption);
                
                // Rows are examined only when processing succeeded and returned at least one row.
                if (  result.IsSuccess  && oResults.GetTotalCount() > 0)
                {
                     //log all failed case
                    int nSuccessCount = 0;
                    foreach (DataRow oRow in oResults.Rows)
                    {
                        // A status of "Error" in column 0 is logged against the schedule key with
                        // the error text from column 1. Each failed log call is added into result,
                        // and every other status counts as a success.
                        if (oRow[0].ToString() == "Error")
                        {
                            ITaskLog oLog = ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, UserInfo) as ITaskLog;
                            if (oLog != null)
                            {
                                result += oLog.AddLog(task.Schedule.ScheduleKey, oRow[0].ToString(), oRow[1].ToString());
                            }
                        }
                        else
                        {
                            ++nSuccessCount;
                        }
                    }
                    string sStrTotalCountMessage = "";
                    string sMessage = "";

                    // Add total successfull count if any to the list
                    Result oResultTotalSuccess = Result.Success;
                    // The localized BatchTotalSuccess template is formatted with the count as its
                    // first argument. With 4 successes, a template such as "{0} processed" gives
                    // "4 processed".
                    oResultTotalSuccess = LoadLocalString(ref sStrTotalCountMessage, "BatchTotalSuccess", new string[] { });
                    if (oResultTotalSuccess.IsSuccess)
                    {
                        sMessage = string.Format(sStrTotalCountMessage, nSuccessCount.ToString());
                        // The summary row is added after counting, so it is not counted itself. If
                        // the template cannot be loaded, no summary row is added.
                        oResults.DataTable.Rows.Add(new object[] { "TotalSuccess", sMessage});
                    }
                    
                }
            }

            return result;

        }
    }

}
