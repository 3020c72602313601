/*
 * Records, reverses and applies payments and fees for a building application, and supplies its GPS
 * coordinates. Most public payment methods share one pattern: raise a "Before…" agency event, do
 * the work, then raise the matching "After…" event only if everything succeeded, with one `obj`
 * passed by ref to both events. Transfers and refunds also run inside a named transaction that is
 * committed on success and rolled back on failure or exception. Payment application creates
 * `FeePayment` components, adds them, then hands them with the chosen fees to `PayFees`. Fee-type
 * helpers load a building `FeeType` and copy its settings onto an `IFee`.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.CDR;
using Welririx.GISLib;

namespace Welririx.CDR.Building
{
	public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication, Welririx.CDR.IFeeRecalc
	{
		/// <summary>
		/// Creates a building FeeType, loads it by the given key and reports its surcharge flag;
		/// the flag stays false when the load fails.
		/// </summary>
		public Result GetIsSurcharge( out bool bIsSurcharge, 
			        		  int nFeeTypeKey) 
		{ 				
			Result result = Result.Success;
			// An out parameter must be assigned on every path, so the flag defaults to false
			// before any lookup.
			bIsSurcharge = false;
			
	                IFeeType feeType = (IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
			// If component creation returns null, the method returns Success with the flag false,
			// which callers cannot tell apart from a non-surcharge fee type.
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				
				result = feeType.LoadByKey();
				if (result.IsSuccess)
				{
					bIsSurcharge = feeType.IsSurcharge;
				}
			}	
			
			return result;
		}		
		
		public Result TransferOverPayments( IBuildingApplication objToAppl,					
			                                IFeeTransaction objFeeTrans)
		{
			Result result = Result.Success;
			object obj = null;
			// A failing Before event skips the whole transfer, and the After event further down is
			// not raised either.
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeTransferOverPayments", UserInfo, ref obj, new object [] { this });	
			if ( result.IsSuccess )
			{	
				// The same transaction name is used for the commit and for both rollbacks below,
				// so they must stay in step.
				result = BeginTransaction("TransferOverpayment");	
				
				if ( result.IsSuccess )
				{
					try
					{					 
						// This application is loaded and saved with a fresh LastActivityDateTime
						// through UpdateInternal, while the target application further down is
						// saved through its public Update.
						result = LoadByKey();
						if (result.IsSuccess)
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();	
							result = UpdateInternal();
						}	
						
						if ( result.IsSuccess )
						{
							result = objToAppl.LoadByKey();
							if (result.IsSuccess)
							{
								objToAppl.LastActivityDateTime = ServerApplication.GetDateNow();
								result = objToAppl.Update();
							}	
						}		
						
						if ( result.IsSuccess )
						{	
							// Application keys of 1 or less are treated as unset, so the target's
							// underlying application is loaded only when it has a real key.
							if (objToAppl.Application.ApplicationKey > 1)
							{
								objToAppl.Application.LoadByKey();	
							}
						
							// The overpayment movement itself is delegated to the underlying
							// Application, tagged with the Building product family.
							result = Application.TransferOverPayments( objToAppl.Application, objFeeTrans, CDRProductFamily.Building );
						}
						
						if ( result.IsSuccess )
						{	
							result = CommitTransaction("TransferOverpayment");
						}	
						else
						{
							// The rollback result is added to the failing result with +=, so the
							// original failure is not replaced by the rollback outcome.
							result += RollBackTransaction("TransferOverpayment");
						}	
					}
			
					catch ( Exception ex )
					{
						// Any exception inside the transaction becomes a fatal Result with the
						// exception attached, and a rollback is then attempted; RefundOverpayments
						// uses the same code and message prefix.
						result = new Result(2751991L, ResultSeverity.Fatal, "Fee related error. " + ex.Message, ex);
						result += RollBackTransaction("TransferOverpayment");
					}	
				}	 
			}	 
		
			// The After event runs only when the commit succeeded, and its result replaces the one
			// returned.
			if ( result.IsSuccess )
			{				
				result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterTransferOverPayments", UserInfo, ref obj, new object [] { this });	
			}
					
				return result;
		}
		
		/// <summary>
		/// Follows the same event and transaction pattern as TransferOverPayments; oRefund is
		/// passed by ref to Application.RefundOverpayments, so that call can replace the caller's
		/// refund object.
		/// </summary>
		public Result RefundOverpayments(
			ref IRefundTransaction oRefund,
			IApplicant objApplicant,
			IFeeTransaction objFeeTrans,
			ISupervisorApproval objApproval)
		{
			Result result = Result.Success;
			object obj = null;
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRefundOverpayments", UserInfo, ref obj, new object [] { this });	
			if ( result.IsSuccess )
			{	
				result = BeginTransaction("RefundOverpayment");	
				
				if ( result.IsSuccess )
				{
					try
					{					 
						result = LoadByKey();
						if (result.IsSuccess)
						{ 
							this.LastActivityDateTime = ServerApplication.GetDateNow();	
							result = UpdateInternal();
						}	
						
						if ( result.IsSuccess )
						{	
							// Only this building record is stamped and saved before the refund; no
							// second application is touched here.
							result = Application.RefundOverpayments( ref oRefund, objApplicant, objFeeTrans, objApproval);								
						}
						
						if ( result.IsSuccess )
						{	
							result = CommitTransaction("RefundOverpayment");
						}	
						else
						{
							result += RollBackTransaction("RefundOverpayment");
						}	
					}
			
					catch ( Exception ex )
					{
						result = new Result(2751991L, ResultSeverity.Fatal, "Fee related error. " + ex.Message, ex);
						result += RollBackTransaction("RefundOverpayment");
					}	
				}	 
			}	 
		
			if ( result.IsSuccess )
			{				
				result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRefundOverpayments", UserInfo, ref obj, new object [] { this });	
			}
			
			return result;
		}
		
		/// <summary>
		/// Each entry of SourceBudgetNumbers maps a budget number (key) to an amount (value). For
		/// each entry, a confirmed payment of that amount is added and then applied only to fees
		/// whose source budget code matches the key. For example, {"A": 50} adds one confirmed
		/// payment of 50 and pays the fees in SourceBudgetFees coded "A". No transaction is opened,
		/// so payments already added stay in place if a later one fails.
		/// </summary>
		public Result ApplySourceBudgetPayments(IApplicant oAppl, Hashtable SourceBudgetNumbers, ComponentList SourceBudgetFees)
		{
			Result result = Result.Success;
			
			// A null applicant or an empty or null map does nothing and returns Success.
			if (oAppl != null && SourceBudgetNumbers != null && SourceBudgetNumbers.Count > 0)
			{
				decimal dSrcBudgetAmount = 0M; 
				string sbNum = string.Empty;
				IFeePayment oPayment = null;
				
				if (oAppl.ApplicantKey > 1)
				{
					result = oAppl.LoadByKey();
				}
					
				IDictionaryEnumerator sourceBudgetEnumerator = SourceBudgetNumbers.GetEnumerator();
				// The loop stops at the first entry whose work leaves result failing.
				while (sourceBudgetEnumerator.MoveNext() && result.IsSuccess)
				{
					// Values must be boxed decimals; any other boxed type makes this unboxing cast
					// throw.
					dSrcBudgetAmount = (decimal)sourceBudgetEnumerator.Value;
					sbNum = sourceBudgetEnumerator.Key.ToString();
				
					if (null != sbNum)
					{
						oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
						if (oPayment != null)
						{						
							oPayment.Application.ApplicationKey = this.Application.ApplicationKey;
							oPayment.PaymentDateTime = Welririx.Core.ServerApplication.GetDateNow();
							oPayment.PaymentAmount = dSrcBudgetAmount;
							oPayment.SourceBudgetNumber.Code = sbNum;
							oPayment.AmountConfirmed = dSrcBudgetAmount;
							oPayment.ConfirmationDateTime = Welririx.Core.ServerApplication.GetDateNow();
							oPayment.Contact = oAppl.Contact;
							// Source budget payments are confirmed immediately with the full
							// amount, whereas regular payments depend on the template setup's
							// automatic confirmation.
							oPayment.PaymentStatus = PaymentStatus.Confirmed;
							oPayment.TakenBy = this.UserInfo.Employee;
						
							result += oPayment.Add();
							// A PaymentKey above 1 is taken as proof that Add stored the payment
							// and assigned it a key.
							if (result.IsSuccess && oPayment.PaymentKey > 1)
							{
								ComponentList SrcBudgetFeesList = new ComponentList(this.UserInfo);
								
								// Fills SrcBudgetFeesList with copies of just the fees for this
								// budget number.
								result += GetSourceBudgetFees(sbNum, SourceBudgetFees, ref SrcBudgetFeesList);
								if (result.IsSuccess && SrcBudgetFeesList != null && SrcBudgetFeesList.Count > 0)
								{
									ComponentList PaymentList = new ComponentList(this.UserInfo);
						   			if(PaymentList != null)
						        			{
										PaymentList.Add(oPayment);
										
										// Each fee subset is paid with a list holding only the
										// payment created for its own budget number.
										result += PayFees(ref SrcBudgetFeesList, ref PaymentList);
									}
								}			
							}		
						}
					}						
				}
				
			}	 
			
			return result;
		}
		
		/// <summary>
		/// Copies the payment and fee collections into ComponentLists keyed by PaymentKey and
		/// ApplicationFeeKey strings, then forwards them to the ComponentList overload that also
		/// takes the approval.
		/// </summary>
		public Result ApplyRegularPayments(IApplicant oAppl, IFeePaymentCollection oPayments, IFeeCollection oSelectedFees, ISupervisorApproval oApproval)
		{
				ComponentList oPaymentsList = new ComponentList(this.UserInfo);
				foreach (IFeePayment oPayment in oPayments)
				{
					oPaymentsList.Add(oPayment, oPayment.PaymentKey.ToString());
				}
				
				ComponentList oSelFeeList = new ComponentList(this.UserInfo);
				foreach (IFee oFee in oSelectedFees)
				{
					oSelFeeList.Add(oFee, oFee.ApplicationFeeKey.ToString());
				}
				
				return ApplyRegularPayments(oAppl, oPaymentsList, oSelFeeList, oApproval);
		}
		
		/// <summary>
		/// Loads the Building template setup and the applicant, adds each supplied payment against
		/// the setup's cash budget number, collects the stored ones and pays the selected fees with
		/// them.
		/// </summary>
		public Result ApplyRegularPayments(IApplicant oAppl, ComponentList PaymentsList, ComponentList SelectedFeesList)
		{
			Result result = Result.Success;
			
			ComponentList NewPaymentsList = new ComponentList(this.UserInfo);
			
			ITemplateSetup CDRSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);			
			if (CDRSetup != null)
			{				
				CDRSetup.PrimaryKey = CDRProductFamily.Building;				
				result = CDRSetup.LoadByKey();
			}
			
			if (result.IsSuccess && oAppl.ApplicantKey > 1)
			{
				result = oAppl.LoadByKey();
			}
			
			if (result.IsSuccess)
			{			
				foreach (DictionaryEntry oValue in PaymentsList)
				{
					IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);						
					if (oPayment != null)
					{
						oPayment = (IFeePayment)oValue.Value ;
						if (oPayment != null)
						{
							// A caller-supplied payment date is kept; only the unset default is
							// replaced with the current time.
							if (oPayment.PaymentDateTime == NullDefault.DateTimeDefault)
							{
								oPayment.PaymentDateTime = Welririx.Core.ServerApplication.GetDateNow();
							}
							
							oPayment.Application.ApplicationKey = this.Application.ApplicationKey;
							oPayment.SourceBudgetNumber.Code = CDRSetup.CashBudgetNumber.Code;
							// Payments start as pending and become confirmed for their full amount
							// only when the setup has automatic confirmation on.
							oPayment.PaymentStatus = PaymentStatus.EffectedPaymentPending;
							
							if (CDRSetup.IsAutomaticConfirmationOn == true)
							{	
								oPayment.AmountConfirmed = oPayment.PaymentAmount;
								oPayment.PaymentStatus = PaymentStatus.Confirmed;
								oPayment.ConfirmationDateTime = Welririx.Core.ServerApplication.GetDateNow();
							}
							
							oPayment.Contact = oAppl.Contact;
							oPayment.TakenBy = this.UserInfo.Employee;
							
							result += oPayment.Add();
							// The loop does not stop when an Add fails, so later payments are
							// still attempted; only payments that received a key are collected for
							// PayFees.
							if (result.IsSuccess && oPayment.PaymentKey > 1) 
							{ 
								NewPaymentsList.Add(oPayment, oPayment.PaymentKey.ToString());
							}
						}
					}
				}
			}
				
			// Fees are paid only if every earlier step succeeded and at least one fee was
			// selected.
			if (result.IsSuccess && SelectedFeesList.Count > 0)
			{
				result += PayFees(ref SelectedFeesList, ref NewPaymentsList);
			}
			
			return result;
		}
		
		public Result ConfirmPayment( IFeePayment oPayment )
		{
			Result result = Result.Success;
			object obj = null;
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeConfirmPayment", UserInfo, ref obj, new object [] { this });	
			if ( result.IsSuccess )
			{	
				result = oPayment.ConfirmPayment( CDRProductFamily.Building );
				// A NoDataFound result counts as success but means nothing was confirmed, so the
				// application state is not advanced in that case.
				if ( result.IsSuccess && result.Code != Result.NoDataFound.Code)
				{	
					result += ProcessNextState();
				}	
			}
				
			if ( result.IsSuccess )
			{				
				result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterConfirmPayment", UserInfo, ref obj, new object [] { this });	
			}			
			return result;
		}
		
		/// <summary>
		/// Reverses a stored payment; the transaction is stamped with this application's key before
		/// the reversal so it is recorded against this application. A PaymentKey of 1 or less skips
		/// the load and the reversal, but the After event is still raised.
		/// </summary>
		public Result ReversePayment( IFeePayment oPayment, IFeeTransaction oTrans )
		{
			Result result = Result.Success;
			object obj = null;
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", UserInfo, ref obj, new object [] { this });	
			
			if ( result.IsSuccess && oPayment.PaymentKey > 1 )
			{
				result += oPayment.LoadByKey();
				
				if ( result.IsSuccess)
				{
					oTrans.Application.ApplicationKey = this.Application.ApplicationKey;
										
					result += oPayment.ReversePayment( oTrans, Welririx.CDR.CDRProductFamily.Building );	
				}	
			}
				
			if ( result.IsSuccess )
			{				
				result += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", UserInfo, ref obj, new object [] { this });	
			}		
			
			return result;
		}
		
		/// <summary>
		/// The billing variant raises the same BeforeReversePayment and AfterReversePayment events
		/// as ReversePayment and delegates the reversal to the underlying Application.
		/// </summary>
		public Result ReversePaymentBilling(Welririx.Billing.IPayment payment)
		{
			Result result = Result.Success;
			object obj = null;
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", UserInfo, ref obj, new object [] { this });

			if ( result.IsSuccess )
			{
				result += Application.ReversePaymentBilling(payment);
			}

			if ( result.IsSuccess )
			{				
				result += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", UserInfo, ref obj, new object [] { this });	
			}		
			
			return result;
		}
		
		/// <summary>
		/// Unlike ReversePayment, each step here assigns result with =, so a later step's result
		/// replaces the earlier one instead of being added to it.
		/// </summary>
		public Result VoidPayment( IFeePayment oPayment )
		{
			Result result = Result.Success;
			object obj = null;
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeVoidPayment", UserInfo, ref obj, new object [] { this });	
					
			if ( result.IsSuccess && oPayment.PaymentKey > 1 )
			{
				result = oPayment.LoadByKey();
				
				if ( result.IsSuccess)
				{
					result = oPayment.VoidPayment( Welririx.CDR.CDRProductFamily.Building );	
				}	
			}
				
			if ( result.IsSuccess )
			{				
				result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterVoidPayment", UserInfo, ref obj, new object [] { this });	
			}		
			
			return result;
		}
		
		/// <summary>
		/// Waives the selected fees with IsHiddenInApplication set to false.
		/// </summary>
		public Result WaiveFees(ArrayList SelectedFees, string sComment)
		{
			Result result = Result.Success;			
			result = WaiveFees(SelectedFees, sComment, false);			
			return result;
		}
		
	   	public Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication)
		{
			Result result = Result.Success;
			object obj = null;
			result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeWaiveFees", UserInfo, ref obj, new object [] { this });	
			if ( result.IsSuccess )
			{
				// The waiver is delegated to the underlying Application; only a successful waiver
				// advances the application to its next state.
				result = Application.WaiveFees(SelectedFees, CDRProductFamily.Building, TransactionComments, IsHiddenInApplication);
														
				if ( result.IsSuccess)
				{	
					result += ProcessNextState();
				}	
			}
				
			if ( result.IsSuccess )
			{				
				result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterWaiveFees", UserInfo, ref obj, new object [] { this });	
			}

			return result;
			
		}		
		
		/// <summary>
		/// Loads the fee's building FeeType, sets the fee's type version, copies code, description,
		/// budget numbers, payment order and refund and waive flags onto the fee, then recalculates
		/// all its amounts.
		/// </summary>
		public Result GetFeeTypeInfo(ref IFee objFee)
		{
			Result result = Result.Success;
			if (objFee != null)
			{				
	                        IFeeType objFeeType = (IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
				if (objFeeType != null)
				{
					objFeeType.FeeTypeKey = objFee.FeeType;
				
					result += objFeeType.LoadByKey();
					if (result.IsSuccess)
					{
						objFee.CDRProductFamily = CDRProductFamily.Building;
						result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);
	
						// A NoDataFound result from SetFeeTypeVersion leaves the fee's details
						// unchanged and skips the amount calculation.
						if (result.IsSuccess && !result.IsNoDataFound)
						{
							objFee.FeeCode = objFeeType.FeeCode;
							objFee.FeeDescription = objFeeType.FeeDescription;					
							objFee.SourceBudgetNumber.BudgetNumberKey = objFeeType.SourceBudgetNumber.BudgetNumberKey;
							// Only the budget number key is copied from the fee type; the
							// LoadByKey call then fills in the rest of the budget number's
							// details.
							objFee.SourceBudgetNumber.LoadByKey();
							objFee.BudgetNumber.BudgetNumberKey = objFeeType.DestinationBudgetNumber.BudgetNumberKey;
							objFee.BudgetNumber.LoadByKey();
							
							objFee.PaymentOrder = objFeeType.PaymentOrder;							
							objFee.IsRefundable = objFeeType.IsRefundable;
							objFee.IsWaivable = objFeeType.IsWaivable;
						
							result += objFee.CalculateAllFeeAmounts(this, true);
						}
					}			
				}
			}
			return result;
		}
		
		/// <summary>
		/// Matches the public GetFeeTypeInfo, except that a true bSetFeeTypeDetailsOnly skips
		/// CalculateAllFeeAmounts; ValidateFee calls it with true.
		/// </summary>
		private Result GetFeeTypeInfo(ref IFee objFee, bool bSetFeeTypeDetailsOnly)
		{
			Result result = Result.Success;
			if (objFee != null)
			{
	                        IFeeType objFeeType = (IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
				if (objFeeType != null)
				{
					objFeeType.FeeTypeKey = objFee.FeeType;
				
					result += objFeeType.LoadByKey();
					if (result.IsSuccess)
					{
						objFee.CDRProductFamily = CDRProductFamily.Building;
						result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);
	
						if (result.IsSuccess && !result.IsNoDataFound)
						{
							objFee.FeeCode = objFeeType.FeeCode;
							objFee.FeeDescription = objFeeType.FeeDescription;					
							objFee.SourceBudgetNumber.BudgetNumberKey = objFeeType.SourceBudgetNumber.BudgetNumberKey;
							objFee.SourceBudgetNumber.LoadByKey();
							objFee.BudgetNumber.BudgetNumberKey = objFeeType.DestinationBudgetNumber.BudgetNumberKey;
							objFee.BudgetNumber.LoadByKey();
							
							objFee.PaymentOrder = objFeeType.PaymentOrder;							
							objFee.IsRefundable = objFeeType.IsRefundable;
							objFee.IsWaivable = objFeeType.IsWaivable;
							
							if (bSetFeeTypeDetailsOnly == false)
							{
								result += objFee.CalculateAllFeeAmounts(this, true);
							}
						}
					}			
				}
			}
			return result;
		}
		
		/// <summary>
		/// Clears SrcBudgetFeesList and refills it with copies of each fee whose source budget code
		/// equals sSrcBudget, so later payment work acts on the copies, not on the entries of
		/// AllSrcBudgetFeesList. It always returns Success, even when nothing matches.
		/// </summary>
		private Result GetSourceBudgetFees(string sSrcBudget, ComponentList AllSrcBudgetFeesList, ref ComponentList SrcBudgetFeesList)
		{
			Result result = Result.Success;			
			if (SrcBudgetFeesList != null && AllSrcBudgetFeesList != null)
			{
				SrcBudgetFeesList.Clear();
				IFee objFee;				 
				foreach(DictionaryEntry oVal in AllSrcBudgetFeesList)
				{
					objFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
					if (objFee != null)
					{
						objFee = (IFee)oVal.Value;
						// String.CompareTo is a culture-aware, case-sensitive comparison, and only
						// a result of 0 counts as a match.
						if (objFee != null && sSrcBudget != null && objFee.SourceBudgetNumber.Code.CompareTo(sSrcBudget) == 0)
						{	
							IFee newFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
							if (newFee != null)
							{					
								newFee.CopyFrom(objFee);
								SrcBudgetFeesList.Add(newFee, newFee.ApplicationFeeKey.ToString());
							}
						}
					}
				}
			}			
			return result;
		}
		
		/// <summary>
		/// Resolves a fee's type from its description and an optional fee code. It builds a probe
		/// FeeType for the Building family and this application type, validates it, and on success
		/// stores the found key and copies the type's details without calculating amounts. A fee
		/// with no description is returned unchanged with Success.
		/// </summary>
		private Result ValidateFee(ref IFee objFee, string FeeCode)
		{
			Result result = Result.Success;			
			if (objFee != null && objFee.FeeDescription != null && objFee.FeeDescription.Length > 0)
			{
				IFeeType xFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
				if (xFeeType != null)
				{
					xFeeType.FeeLibraryType.FeeDescription = objFee.FeeDescription;
					if (FeeCode != null && FeeCode.Length > 0)
					{
						xFeeType.FeeLibraryType.FeeCode = FeeCode;
					}
					xFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Building;
					xFeeType.ApplicationType =  this.ApplicationType;
						
					result = ValidateFeeType(xFeeType);
						
					if ( result.IsSuccess && !result.IsNoDataFound && xFeeType.FeeTypeKey > 1)
					{
						objFee.FeeType = xFeeType.FeeTypeKey;
					
						if (objFee.FeeType > 1)
						{
							GetFeeTypeInfo(ref objFee, true);
						}
					}
				}				
			}	
			return result;		
		}
		
		/// <summary>
		/// Checks in order that the fee library type exists, loads it by ID, and checks that a
		/// matching fee type exists. It then compares fee codes without regard to case. On a match,
		/// the passed FeeType is loaded by ID so the caller can read its key. A code mismatch
		/// returns a warning, and either missing record returns an "Invalid" warning.
		/// </summary>
		private Result ValidateFeeType(IFeeType oFeeCheck)
		{
			Result result = Result.Success;			
			if (result.IsSuccess && (oFeeCheck.FeeDescription != null && oFeeCheck.FeeDescription.Length > 0))			
			{
				IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
				if (objFeeType != null)
				{
					objFeeType.FeeLibraryType.FeeDescription = oFeeCheck.FeeLibraryType.FeeDescription;
					objFeeType.ApplicationType =  oFeeCheck.ApplicationType;
					
					objFeeType.FeeLibraryType.FeeCode = oFeeCheck.FeeLibraryType.FeeCode;
					objFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Building;							
				
					result += objFeeType.FeeLibraryType.CheckInDatabase();
					if ( result.IsSuccess && !result.IsNoDataFound)
					{
						result += objFeeType.FeeLibraryType.LoadByID();
						// This assignment replaces the result accumulated from the library-type
						// load instead of adding to it.
						result = objFeeType.CheckInDatabase();
						if ( result.IsSuccess && !result.IsNoDataFound)
						{	
							if(objFeeType.FeeLibraryType.FeeCode.ToUpper() != oFeeCheck.FeeLibraryType.FeeCode.ToUpper())
							{
								result = new Result(2751992L, ResultSeverity.Warning, "Mismatched Fee Code and Fee Type");
							}
							else
							{
								result += oFeeCheck.LoadByID();
							}
						}
						else
						{
							result = new Result(2751994L, ResultSeverity.Warning, "Invalid Fee Type");
						}
					}
					else
					{
						result = new Result(2751994L, ResultSeverity.Warning, "Invalid Fee Library Type");
					}
				}
			}		
			return result;
		}
		
		#region Check if initialized by PARR	

		/// <summary>
		/// Converts the parcel, address and property with as, so any of them that does not
		/// implement IGISComponent is passed as null, and hands them to GISTools.Coalesce in that
		/// order.
		/// </summary>
		Welririx.GISLib.IGISComponent LocatingEntity
		{
			get
			{ 
				return Welririx.GISLib.GISTools.Coalesce(
					Parcel as Welririx.GISLib.IGISComponent,
					Address as Welririx.GISLib.IGISComponent,
					Property as Welririx.GISLib.IGISComponent
				);
			}
		}

		/// <summary>
		/// Only the X coordinate decides self-location: X exactly 0.0 counts as unset even when Y
		/// is not. For example, X 0 and Y 5 makes the entity use its locating entity's coordinates.
		/// </summary>
		private bool IsSelfLocated
		{
			get {
				const double X_UNINITIALIZED = 0.0D;
				return X_UNINITIALIZED != this.XCoordinate;
			}
		}

		/// <summary>
		/// Returns the X coordinate of the entity.
		/// If the entity is self located then the locations coordinate is returned
		/// otherwise the owning entities coordinate is returned.
		/// </summary>
		public double GPSXCoordinate
		{
			get	
			{ 
				if(IsSelfLocated)
				{
					return XCoordinate;
				}

				Welririx.GISLib.IGISComponent locatingEntity = LocatingEntity;
				if (locatingEntity != null) return locatingEntity.GPSXCoordinate;

				// With no own X coordinate and no locating entity, the coordinate falls back to 0.
				return 0D;
			}
			
		}

		/// <summary>
		/// Returns the Y coordinate of the entity.
		/// If the entity is self located then the locations coordinate is returned
		/// otherwise the owning entities coordinate is returned.
		/// </summary>
		public double GPSYCoordinate
		{
			get	
			{
				if(IsSelfLocated)
				{
					return YCoordinate;
				}

				Welririx.GISLib.IGISComponent locatingEntity = LocatingEntity;
				if (locatingEntity != null) return locatingEntity.GPSYCoordinate;

				// Like the X coordinate, Y falls back to 0; self-location is still decided by X
				// alone.
				return 0D;
			}
		}

		#endregion		
	}	
}
