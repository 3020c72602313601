using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR;
using Welririx.Resources;
using Welririx.GISLib;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// 	Class of the application object.
	/// </summary>
	public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication
	{
		#region Protected Methods
		
		/// <summary>
		/// Pays the at-cost fees tied to one deposit fee out of the application's deposit balance
		/// and posts the payment against those fees. With the "CDR Billing" server license, posting
		/// goes through the billing path instead and no journal-entry payment is created here.
		/// </summary>
		protected Result PayAtCostFees (IFee oDepFee)
		{
			Result resReturn = Result.Success;

			//Holding list keys for the Deposit Payments


			ComponentList ListOfPayments = new ComponentList(UserInfo);
			ComponentList ListOfAtCostFees = new ComponentList(UserInfo);

			// Load the building template setup
			ITemplateSetup oBldgTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, UserInfo);
			IApplicant oBldgApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", null, UserInfo);

			//In case we are missing anything, then return failed
			if (resReturn.IsSuccess && ListOfPayments != null && ListOfAtCostFees != null)
			{
				//Load necessary objects
				//Deposit Payment Object
				// And template setup object
				if (oBldgTemplateSetup != null)
				{
					// The building template setup is keyed by product family, so this loads the
					// Building setup whose cash budget number becomes the payment's source budget.
					oBldgTemplateSetup.PrimaryKey = (int)CDRProductFamily.Building;
					resReturn = oBldgTemplateSetup.LoadByKey();
				}
				
				//Loop thru all the At Cost Fees, calculate the accrued amount based on the quantity used and add it all up as total deposit.
				if (resReturn.IsSuccess)
				{
					resReturn = GetAtCostFees(ref ListOfAtCostFees, oDepFee, true);
				}
				
				// Without the billing license, a confirmed journal-entry payment is built from the
				// deposit balance. With it, only the billing posting runs.
				if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
				{
					//Get Initial Deposit Fee Applicant
					if (resReturn.IsSuccess && oBldgApplicant != null)
					{
						// The payment contact comes from the payment that paid the initial deposit
						// fee, so it has to be found before the payment below is built.
						resReturn = FindApplicant(ref oBldgApplicant, oDepFee);
					}

					//Get available deposit fees for building
					if (resReturn.IsSuccess)
					{
						//Not going to use SecureDecimal because application may not have a consequent fee
						decimal decInitDepBalTotal = 0.0m, decAtCostTotalQty = 0.0m, decAtCostDueNow = 0.0m;
						// A zero balance skips the whole payment step, so no zero-amount payment
						// is ever created.
						resReturn = Application.GetDepositBalance(ref decInitDepBalTotal, oDepFee, CDRProductFamily.Building);

						//Determine how much deposit(s) are available and then determine At Cost Amount Due Now
						if (resReturn.IsSuccess && decInitDepBalTotal != 0.0m)
						{
							// Starts by assuming the whole balance is spent. If the balance covers
							// all unpaid at-cost fees, the amount is lowered to that total;
							// otherwise the balance pays part of them. Example: balance 500,
							// unpaid 320 pays 320; balance 200, unpaid 320 pays 200.
							decAtCostDueNow = decInitDepBalTotal;

							//Attempt to get the total at cost fees
							resReturn = GetUnpaidAtCostFeesTotal(out decAtCostTotalQty, oDepFee, true);

							// The amount compared here is the unpaid money total, despite the
							// "Qty" name. Nothing is paid when no at-cost fee is owing.
							if (resReturn.IsSuccess && decAtCostTotalQty > 0.0m)
							{
								if (decInitDepBalTotal >= decAtCostTotalQty)
								{
									//Set Amount due now = accrued amount, fees are completely paid off.
									decAtCostDueNow = decAtCostTotalQty;
								}

								//Create a Transaction to flag that the Deposit(s) have paid off some at cost fees
								IFeePayment oAcctFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

								if (oAcctFeePayment != null)
								{
									//Prepare payment
									oAcctFeePayment.PaymentAmount = decAtCostDueNow;
									// A journal entry that is already confirmed, with the
									// confirmed amount equal to the payment amount. It moves
									// deposit money rather than taking new cash.
									oAcctFeePayment.PaymentMethod = ApplicationPaymentMethod.JournalEntry;
									oAcctFeePayment.Application.ApplicationKey = Application.ApplicationKey;
									oAcctFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
									oAcctFeePayment.SourceBudgetNumber.Code = oBldgTemplateSetup.CashBudgetNumber.Code;
									oAcctFeePayment.AmountConfirmed = oAcctFeePayment.PaymentAmount;
									oAcctFeePayment.PaymentStatus = PaymentStatus.Confirmed;
									oAcctFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
									oAcctFeePayment.Contact = oBldgApplicant.Contact;
									oAcctFeePayment.TakenBy = UserInfo.Employee;

									//Save the payment
									resReturn += oAcctFeePayment.Add();
									// Only payments that come back from Add with a key above 1 are
									// passed on for posting.
									if (resReturn.IsSuccess && oAcctFeePayment.PaymentKey > 1)
									{
										//Add payment to the list of payments
										ListOfPayments.Add(oAcctFeePayment, (oAcctFeePayment.PaymentKey.ToString()));
									}
								}

								// The original balance, not the amount paid, is handed to the
								// posting so it can spread the payments over the fees.
								if (resReturn.IsSuccess && ListOfAtCostFees.Count > 0 && resReturn.IsSuccess)
								{
									//Post Transactions between the at cost deposit(s) and the Fee(s)
									resReturn += Application.PostAtCostFeePayments(ref ListOfAtCostFees, ref ListOfPayments, decInitDepBalTotal, Welririx.CDR.CDRProductFamily.Building, (IFeeRecalc)this);
								}
							}
						}
					}//end if initial payments available for application
				}
				else
				{
					resReturn += Application.PostAtCostFeePaymentsBilling(ref ListOfAtCostFees, oDepFee);
				}				
			}

			return resReturn;
		}

		/// <summary>
		/// Sets the applicant contact from the associated payment of every fee transaction on the
		/// deposit fee. When several match, the last loaded one wins. With no match, the contact is
		/// left unset and the result stays Success.
		/// </summary>
		private Result FindApplicant(ref IApplicant oAppl, IFee oInitDepFee)
		{
			Result resReturn = Result.Success;

			foreach (IFeeTransaction ocFeeTran in Application.FeeTransactions)
			{
				if (ocFeeTran.Fee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey)
				{
					resReturn = ocFeeTran.AssociatedPayment.Load();

					if (resReturn.IsSuccess)
					{
						oAppl.Contact = ocFeeTran.AssociatedPayment.Contact;
					}
				}
			}
			return resReturn;
  		}

		/// <summary>
		/// Returns the application's fees whose fee type class is Deposit. With payTime, only
		/// deposit types whose pay milestone is the application's current process state are kept.
		/// With excludeZero, deposits with a zero total deposit amount are dropped. The first load
		/// failure stops the loop, and the fees gathered so far are still returned.
		/// </summary>
		private Result GetInitialDepositFees(out IFeeCollection finalInitDeposits, bool payTime, bool excludeZero)
		{
			Result result = Result.Success;

			IFeeCollection col = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection",null, UserInfo);

			// get deposits
			IDataReader reader;
			string sql = @"select Fee.APFeeKey FeeKey from CDR.AP AP 
                            inner join CDR.APFee Fee 
                            on AP.APKEY = Fee.APKEY 
                            inner join CDR_Building.BldgFeeType BldgFeeType
                            on Fee.APFeeTypeKey = BldgFeeType.APBldgFeeTypeKey
                            inner join CDR.FeeType FeeType
                            on FeeType.FeeTypeKey = BldgFeeType.FeeTypeKey
                            where FeeType.FeeClass = @FEECLASS
                            and AP.APKEY = @APKEY";
            result += DataServices.ExecSQL(
				UserInfo.GetProvider(),
				sql,
				new DBParameterCollection
				{
					new DBParameter("@APKEY", Application.ApplicationKey, DbType.Int32),
					new DBParameter("@FEECLASS", (int)ApplicationFeeType.Deposit, DbType.Int32)
				},
				out reader
				);

			if (result.IsSuccess)
			{
				// All keys are read and the reader is closed before any fee is loaded, so the
				// loads below never run while this reader is still open.
				System.Collections.Generic.List<int> keys = new System.Collections.Generic.List<int>();
				
				try
				{
					while (reader.Read())
					{
						keys.Add(Converter.ConvertToInt32(reader.GetValue(0)));
					}
				}
				finally
				{
					reader.Close();
				}
								
				foreach (int feeKey in keys)
				{
					IFee oTempFee = ServerApplication.NewComponent<IFee>();

					oTempFee.ApplicationFeeKey = feeKey;
					result = oTempFee.Load();

					if (result.IsSuccess)
					{
						IFeeType oTempFeeType = ServerApplication.NewComponent<IFeeType>();
						
						oTempFeeType.FeeTypeKey = oTempFee.FeeType;
						result = oTempFeeType.LoadByKey();
						
						if (result.IsSuccess)
						{
							bool addFee = true;
							
							if (payTime)
							{
								if (oTempFeeType.PayFeeMilestone.ProcessStateKey != ProcessState.ProcessStateKey)
								{
									addFee = false;
								}
							}
							
							if (excludeZero)
							{
								if (oTempFee.TotalDepositAmount == 0)
								{
									addFee = false;
								}
							}

							if (addFee)
							{
								// Carries the fee type's account prefix onto the fee for later
								// deposit posting.
								oTempFee.DepositAccountPrefix = oTempFeeType.AccountPrefix;
								col.Add(oTempFee);
							}
						}
					}
					
					if (result.HasFailed)
					{
						break;
					}
				}
			}
			
			finalInitDeposits = col;
			return result;
		}
		
		/// <summary>
		/// The deposits are keyed by application fee key, so iteration follows key order.
		/// SortedList.Add throws on a duplicate key, so each fee may appear only once.
		/// </summary>
		private Result SortInitialDepositFees (IFeeCollection oDeposits, out System.Collections.SortedList SortedDeposits)
		{
			//	This procedure sorts the collection of initial deposits by 
			//	the primary key and puts the result in a sorted list. 
			Result result = Result.Success;
			
			System.Collections.IEnumerator data = oDeposits.GetEnumerator();
			
			System.Collections.SortedList sorted = new System.Collections.SortedList(oDeposits.Count);
			
			while (data.MoveNext())
			{
				int key = ((IFee)data.Current).ApplicationFeeKey;
				
				sorted.Add(key, data.Current);
			}
			
			SortedDeposits = sorted;
			
			return result;
		}
		
		/// <summary>
		/// Adds to oAtCostFees every related fee that is of class AtCost, names this deposit as its
		/// initial deposit, and is not hidden. With bPayTime, only fee types marked AutoPayFee are
		/// added. The result reflects only the last load, so an earlier failure can be overwritten
		/// by a later success.
		/// </summary>
		private Result GetAtCostFees (ref ComponentList oAtCostFees, IFee oInitDepFee, bool bPayTime)
		{
			// gets at cost fees for deposit and sets it into the second parameter oAtCostFees			
			Result result = Result.Success;

			//Iterate thru the Deposit fees' related fee's records and for every at cost fee add it to the collection of fees
			foreach (IFee oRelatedFee in oInitDepFee.DepositRelatedFees)
			{
				IFeeType oRelatedFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, UserInfo);
				
				if (oRelatedFeeType != null)
				{
					oRelatedFeeType.FeeTypeKey = oRelatedFee.FeeType;
					result = oRelatedFeeType.LoadByKey();
					
					//Check to see if the fee we just loaded is at cost
					if (result.IsSuccess)
					{
						// A fee can be related to a deposit without being paid from it, so the
						// initial-deposit key is checked as well.
						if (oRelatedFeeType.FeeClass == ApplicationFeeType.AtCost && oRelatedFee.InitialDepositFee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey 
							&& oRelatedFee.IsHiddenInApplication == false)
						{	
							//Load the fee record
							IFee oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
							
							if (oAtCostFee != null)
							{
								oAtCostFee.ApplicationFeeKey = oRelatedFee.ApplicationFeeKey;
								result = oAtCostFee.LoadByKey();
								
								if (result.IsSuccess)
								{
									if(bPayTime)
									{
										if(oRelatedFeeType.AutoPayFee)
										{
											oAtCostFees.Add(oAtCostFee, oAtCostFee.ApplicationFeeKey.ToString());
										}
									}
									else
									{
										oAtCostFees.Add(oAtCostFee, oAtCostFee.ApplicationFeeKey.ToString());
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
		/// The quantity still to bill is the inspection hours or review actual time logged against
		/// this fee type's linked types, minus the quantity already on the at-cost fees of that
		/// type. Example: 6 hours inspected and 4 already billed gives 2. The result can be
		/// negative.
		/// </summary>
		private Result GetAtCostFeeQuantity (out double dQty, IFeeType oFeeType, FeeTypeUsedFor TypeOfUse, ComponentList
			oAtCostFees)
		{
			//Calculates the beginning quantity of a particular fee type (taken from the at cost fee in the Application, 
			//not the quantity used) and then subtracts the quantity stored in the collection 
			//oAtCostFees, which are 'at cost fees' already harvested by the application. 
			//The final number is either positive, negative or equal to 0. 
			
			Result resReturn = Result.Success;
			
			//Initialize out-going parameter
			dQty = 0;
			
			//Start with the inspection and see if the fee type has inspections
			if (oFeeType.UsedFor == FeeTypeUsedFor.Inspection && oFeeType.UsedFor == TypeOfUse)
			{
				//Iterate through the inspections in the application, and see if they have been posted
				//against the fee type.
				Inspections.AutoPage = false;
				// Paging is turned off so every inspection is counted. Each inspection adds its
				// hours at most once, because of the break below.
				foreach (IInspection ocInspection in Inspections)
				{
					//Check to see if the fee type has any inspection types
					oFeeType.InspectionTypes.AutoPage = false;
					foreach (IFeeInspectionTypeLink ocInspTypeLink in oFeeType.InspectionTypes)
					{
						//Check to see if the inspection is the same type as what the fee uses
						if (ocInspection.InspectionType.Code.CompareTo(ocInspTypeLink.InspectionType.Code) == 0
							&& ocInspTypeLink.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
						{
							//To get the quantity that is aggregated, I am going to default to using the hours
							dQty += ocInspection.InspectionHours;
							break;
						}
					}
				}
			}
			//Do the same for review types
			else if (oFeeType.UsedFor == FeeTypeUsedFor.Review && oFeeType.UsedFor == TypeOfUse)
			{
				// Paging is turned off so every review is counted, and each review adds its time
				// at most once.
				Reviews.AutoPage = false;
				foreach (IReview ocReview in Reviews)
				{
					//Check to see if the fee type has any review types
					oFeeType.ReviewTypes.AutoPage = false;
					foreach (IFeeReviewTypeLink ocReviewTypeLink in oFeeType.ReviewTypes)
					{
						//Check to see if the review is the same type as what the fee uses
						if (ocReview.ReviewType.Code.CompareTo(ocReviewTypeLink.ReviewType.Code) == 0
							&& ocReviewTypeLink.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
						{
							//To get the quantity that is aggregated, I am going to default to using the Actual Time
							dQty += ocReview.ActualTime;
							break;
						}
					}
				}
			}
			
			//Now calculate what the quantity stored in the at cost fee collection is.
			double dCurQty;
			// If this call fails, dQty is still reduced by whatever quantity was summed before the
			// failure.
			resReturn += GetCurrentAtCostQuantityForAFeeType(out dCurQty, oFeeType, oAtCostFees);
			
			//Now remove it from the quantity
			dQty -= dCurQty;
			
			return resReturn;
		}
		
		/// <summary>
		/// Sums the quantity of every at-cost fee in the list whose fee type matches. Each fee is
		/// reloaded first, so the stored quantity is used. Items in the list are DictionaryEntry
		/// values.
		/// </summary>
		private Result GetCurrentAtCostQuantityForAFeeType (out double dCurQty, IFeeType oFeeType, ComponentList oAtCostFees)
		{
			//Gets the current quantity in an at cost fee for a specific fee type in the atCostFees collection 
			Result resReturn = Result.Success;
			
			//Initialize out-going parameter
			dCurQty = 0;
			foreach (object atCostColItem in oAtCostFees)
			{
				IFee oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
				
				if (oAtCostFee != null)
				{
					//Need to get an object out of the collection
					//The returned type of the generic collection is a System.Collections.DictionaryEntry, which contains one property
					//that is the object, using the .Value property.  
					System.Collections.DictionaryEntry coll = (System.Collections.DictionaryEntry)atCostColItem;
					oAtCostFee = (IFee)coll.Value;
					// Reloading replaces any unsaved quantity on the listed fee object with the
					// stored one.
					resReturn = oAtCostFee.LoadByKey();
					
					//Add up the quantity for the passed fee type
					if (resReturn.IsSuccess && oFeeType.FeeTypeKey == oAtCostFee.FeeType)
					{
						dCurQty += oAtCostFee.Quantity;
					}

				}
			}
			
			return resReturn;			
		}
		
		/// <summary>
		/// Recalculates at-cost fees for every deposit on the application inside a single
		/// transaction, in deposit key order. The first failure stops further updates and rolls
		/// back. The next process state is run only after a successful commit.
		/// </summary>
		public Result UpdateAllAtCostFees (FeeTypeUsedFor TypeOfUse)
		{
			Result resReturn = Result.Success;
			
			//Get the application's fee collection
			IFeeCollection initDepOc = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
	
			if (initDepOc != null)
			{
				// The collection created above is replaced by this out parameter.
				resReturn = GetInitialDepositFees(out initDepOc, false, false);
				
				if (resReturn.IsSuccess && initDepOc != null && initDepOc.Count > 0)
				{
					//	Now sort the collection by Primary Key.  By doing this, we can guarantee that the 
					//	primary child does not get updated before the secondary child.  
					
					System.Collections.SortedList initDepOcSorted = new System.Collections.SortedList(initDepOc.Count);
					if (initDepOcSorted != null)
					{
						resReturn = SortInitialDepositFees(initDepOc, out initDepOcSorted);
					}
					
					if (resReturn.IsSuccess && initDepOcSorted != null && initDepOcSorted.Count > 0)
					{
						//		Now  we will need to get ready for a lot of heavy db work.  Let's begin a transaction.
						
						resReturn = BeginTransaction ("UpdateAllAtCostFees");
						
						//Now that we know we have some stuff to Update, let's iterate through the ordinal collection.
						//Parse out fee records
						if (resReturn.IsSuccess)
						{
							try
							{
								// Once resReturn fails, the remaining deposits are skipped but the
								// loop still finishes before the rollback.
								for (int i = 0; i < initDepOcSorted.Count; i++)
								{
									IFee oSortedFee = (IFee)initDepOcSorted.GetByIndex(i);

									if (resReturn.IsSuccess && oSortedFee != null)
									{
										resReturn = UpdateAtCostFees (oSortedFee, TypeOfUse);
									}
								}

								//Commit the Transaction
								if (resReturn.IsSuccess)
								{
									resReturn = CommitTransaction("UpdateAllAtCostFees");

									if (resReturn.IsSuccess)
									{
										resReturn += ProcessNextState();
									}
								}
								else
								{
									resReturn += RollBackTransaction("UpdateAllAtCostFees");
								}
							}
							catch (Exception exp)
							{
								// Any exception rolls the whole transaction back and is reported
								// as a failed result instead of being thrown.
								resReturn += RollBackTransaction("UpdateAllAtCostFees");
								resReturn += new Result(
									2751991L,
									ResultSeverity.Fail,
									"An error occurs when updating at cost fees for this application. " +
										exp.Message,
										exp
									);
							}
						}
					}
				}//end if application has fees
			}
			
			return resReturn;
		}

		/// <summary>
		/// Checks the deposits in key order and stops at the first one whose minimum balance fails.
		/// That failure moves the application to the Additional Deposit milestone for that
		/// deposit's fee type. Later deposits are not checked once bPassed is false.
		/// </summary>
		private Result CheckBalanceForAllDeposits()
		{
			//	Now let's iterate through the last sorted collection and each time
			//	we should have a deposit fee record. Determine Deposit status.

			Result resReturn = Result.Success;
			bool bPassed = true; //Assume that initial deposit amounts are adequate
									
			IFeeCollection initDepOc = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
	
			if (initDepOc != null)
			{
				resReturn = GetInitialDepositFees(out initDepOc, false, false);
				
				if (resReturn.IsSuccess && initDepOc != null && initDepOc.Count > 0)
				{
					//	Now sort the collection by Primary Key.  By doing this, we can guarantee that the 
					//	primary child does not get updated before the secondary child.  
					
					System.Collections.SortedList initDepOcSorted = new System.Collections.SortedList(initDepOc.Count);

					if (initDepOcSorted != null)
					{
						resReturn = SortInitialDepositFees(initDepOc, out initDepOcSorted);
					}

					//Now that we know we have some stuff to Update, let's iterate through the ordinal collection.

					if (resReturn.IsSuccess && initDepOcSorted != null && initDepOcSorted.Count > 0)
					{
						for (int i = 0; i < initDepOcSorted.Count; i++)
						{
							IFee oSortedInitDepFee = (IFee)initDepOcSorted.GetByIndex(i);

							if (resReturn.IsSuccess && oSortedInitDepFee != null)
							{
								//Before and only if the current Deposit fee passes the minimum balance requirement do we check if any additional deposits are required.

								if (bPassed)
								{
									resReturn = CheckMinimumBalance (out  bPassed, oSortedInitDepFee);

									if (resReturn.IsSuccess)
									{
										//Set the processstate to the "Additional Deposit Required Milestone," since this fee category has failed.
										if (!bPassed)
										{
											IApplicationProcessState oNextStateMilestone =	(IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, UserInfo);
											IStatusLog oLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Building.StatusLog", null, UserInfo);

											if (oNextStateMilestone != null && oLog != null)
											{
												//Get the Additional Deposit milestone for the type of deposit fee. Note, there should only be one regardless of how maney use this type of deposit fee
												resReturn = GetAdditionalDepositMilestone(out oNextStateMilestone, oSortedInitDepFee.FeeType);

												//Move application on to the "Additional Deposit Required Milestone"
												oLog.Comments = "Additional Deposit Required";
												// The state changes only if a milestone was found
												// (key above 1) and the application is not already
												// in it, so repeated checks do not log duplicate
												// moves.
												if (resReturn.IsSuccess && oNextStateMilestone.ProcessStateKey > 1 && ProcessState.ProcessStateKey != oNextStateMilestone.ProcessStateKey)
												{
													ProcessState = oNextStateMilestone;
													resReturn = UpdateProcessState(oLog);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}						
			
			return resReturn;			
		}

		/// <summary>
		/// For each at-cost fee of the deposit: a fee that is not locked out is un-waived and given
		/// a recalculated quantity. A fee that is locked out gets a replacement added when no other
		/// fee of its type is still unlocked.
		/// </summary>
		private Result UpdateAtCostFees (IFee oDepFee, FeeTypeUsedFor TypeOfUse)
		{			
			Result resReturn = Result.Success;

			ComponentList oAtCostFees =	new ComponentList(UserInfo);			
			
			if (resReturn.IsSuccess)
			{
				if (resReturn.IsSuccess)
				{
					resReturn = GetAtCostFees (ref oAtCostFees, oDepFee, false);
				}
				
				if (resReturn.IsSuccess && oAtCostFees.Count > 0)
				{
					foreach (object atCostColItem in oAtCostFees)
					{
						if (resReturn.IsSuccess)
						{
							//Load the fee record
							IFee oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
							
							if (oAtCostFee != null)
							{
								//Need to get an object out of the collection
								//The returned type of the generic collection is a System.Collections.DictionaryEntry, 
								//which contains one property
								//that is the object, using the .Value property.  
								System.Collections.DictionaryEntry coll = (System.Collections.DictionaryEntry)atCostColItem;
								oAtCostFee = (IFee)coll.Value;
								// Updates are made on a freshly loaded copy, while the loaded
								// original is passed to ModifyAtCostFee.
								resReturn = oAtCostFee.LoadByKey();
								
								if (resReturn.IsSuccess)
								{		
									if (oAtCostFee.FeeStatus != FeeStatus.LockedOut)
									{
										IFee oNewAtCostFee = 
											(IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo); 
	
										IFeeType oNewAtCostFeeType = 
											(IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, UserInfo);
										
										//Acquire required data object
										if (oNewAtCostFeeType != null && oNewAtCostFee != null)
										{
											oNewAtCostFee.ApplicationFeeKey = oAtCostFee.ApplicationFeeKey;
											resReturn += oNewAtCostFee.LoadByKey();
			
											if (resReturn.IsSuccess)
											{
												oNewAtCostFeeType.FeeTypeKey = oAtCostFee.FeeType;											
												resReturn = oNewAtCostFeeType.LoadByKey();
											}
	
											//First set the status to its original status, this needs to be done in case the user waived the fee.
											if (resReturn.IsSuccess)
											{
												// Waiving is undone before the recalculation, so a
												// waived fee becomes Owing again.
												if ((oAtCostFee.FeeStatus == FeeStatus.Waived) || oAtCostFee.IsWaived)
												{
													oNewAtCostFee.FeeStatus = FeeStatus.Owing;
													oNewAtCostFee.IsWaived = false;
												}

												if (oNewAtCostFeeType.UsedFor  == TypeOfUse)
												{
													double quantity = oNewAtCostFee.Quantity;
													resReturn += CalculateAtCostFeeQuantity (ref quantity,
														oNewAtCostFeeType, TypeOfUse, oAtCostFees);
													oNewAtCostFee.Quantity = quantity;
													// With a zero quantity, neither the amount nor the
													// fee is updated, so the un-waiving above is not
													// saved either.
													if (resReturn.IsSuccess && oNewAtCostFee.Quantity != 0)
													{
														if (resReturn.IsSuccess)
														{
															resReturn += oNewAtCostFee.CalculateTotalAmount
																(true);
														}
														
														if (resReturn.IsSuccess)
														{
															resReturn += oNewAtCostFee.ModifyAtCostFee(oAtCostFee);
														}
													}
												}	
											}
										}
									}
									else
									{
										//If the fee was locked out, then check to see if there are any other fees of the same type
										//that are NOT locked out, if not, then we need to add a new fee in place of the locked out fee.
										bool bFound = false;
										
										foreach (IFee ocTempFee in Application.Fees)
										{
											if(ocTempFee.ApplicationFeeKey != oAtCostFee.ApplicationFeeKey && 
												ocTempFee.FeeType == oAtCostFee.FeeType && 
												ocTempFee.FeeStatus != FeeStatus.LockedOut)
											{
												bFound = true;
												break;
											}
										}
										
										//If there are no BLDG fees of the same type that are not locked out then add new fee
										//based on the locked out fee
										if (!bFound)
										{
											//Call the AddAtCostFee method to add a new at cost fee to the application,
											//because one was not found that matched the fee type.
											resReturn = AddAtCostFee(this, oAtCostFee.FeeType, oAtCostFee, oDepFee, TypeOfUse, oAtCostFees);
										}
									}
								}
							}
						}
					}
				}
			}
			
			return resReturn;
		}
		
		/// <summary>
		/// A deposit fails only when its unpaid at-cost total is above half a cent and the
		/// application's minimum-balance check rejects it. Amounts of 0.005 or less always pass.
		/// </summary>
		private Result CheckMinimumBalance (out bool bPassed, IFee oDepFee)
		{
			//Iterate through the Fee deposit's related fees and get their total to see if they 
			//are adequately covered.

			Result resReturn = Result.Success;
			bPassed = true; //Assume the Deposit has adequate funding 

			//Account for Multiple Early Deposits
			decimal decMinBal = 0.0m;
			decimal decTotAtCostFeeUnPaidAmt = 0.0m;

			resReturn = GetMinimumDepositBalance (out decMinBal, oDepFee.FeeType);

			if (resReturn.IsSuccess)
			{
				//	Get total amount from all balances, some may not be initial deposit but is effectively still one because it stems
				//  from the same deposit fee type
				
				resReturn = GetUnpaidAtCostFeesTotal(out decTotAtCostFeeUnPaidAmt, oDepFee, false);

				//Compare balance to unpaid at cost amount to determine amount of additional deposit required
				if (resReturn.IsSuccess && decTotAtCostFeeUnPaidAmt > 0.005m)
				{
					//Check currency returned as well as comparing balance to valuation
					bPassed = Application.CheckDepositMinimumBalance(decMinBal, decTotAtCostFeeUnPaidAmt, oDepFee, Welririx.CDR.CDRProductFamily.Building);
				}
			}

			return resReturn;
		}
		
		/// <summary>
		/// Sums TotalUnpaidAmount over the deposit's at-cost fees. A failed reload does not stop
		/// the sum, and only the last load's result is returned.
		/// </summary>
		private Result GetUnpaidAtCostFeesTotal (out decimal dTotalUnpaidAtCostFee, IFee oDepFee, bool bPayTime)
		{
			//Iterate through the collection of at cost fees and get their total amount owing 
			//because we need to determine how many deposits to post to the application
			
			Result resReturn = Result.Success;
			ComponentList ListOfAtCostFees = new ComponentList(UserInfo);
			dTotalUnpaidAtCostFee = 0; //Initialize out-going parameter

			resReturn = GetAtCostFees(ref ListOfAtCostFees, oDepFee, bPayTime);

			//Check that the collection was actually loaded and not null
			if (resReturn.IsSuccess && ListOfAtCostFees.Count > 0)
			{
				foreach (object atCostColItem in ListOfAtCostFees)
				{
					//Load the fee record
					IFee oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
					
					if (oAtCostFee != null)
					{
						//Need to get an object out of the collection
						//The returned type of the generic collection is a System.Collections.DictionaryEntry, which contains one property
						//that is the object, using the .Value property.  
						System.Collections.DictionaryEntry coll = (System.Collections.DictionaryEntry)atCostColItem;
						oAtCostFee = (IFee)coll.Value;
						resReturn = oAtCostFee.LoadByKey();

						//Simply add up the unpaid values together					
						dTotalUnpaidAtCostFee += oAtCostFee.TotalUnpaidAmount;
					}
				}
			}
			return resReturn;
		}
		
		/// <summary>
		/// Uses the fee type's quantity formula when it has one. The formula handler's double or
		/// decimal result replaces the quantity, and any other type gives 0. Without a formula, the
		/// still-unbilled usage is added to the current quantity.
		/// </summary>
		private Result CalculateAtCostFeeQuantity (ref double CalculatedQuantity, IFeeType
			FeeType, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
		{
			//This function simply checks to see if the fee type has a formula to calculate the quantity or not and
			//does the calculation based on the result.
			Result resReturn = Result.Success;
			
			if (FeeType.QuantityCalculationType == CDRFeeQuantityCalcType.Formula)
			{
				//Initialize the out-going parameter
				CalculatedQuantity = 0;
				
				//Check if a formula was really defined
				if (FeeType.QuantityFormula.HandlerKey > 1)
				{
					object oReturn = new object();
					
					//Invoke the method calculating the quantity
					resReturn = ServerApplication.InvokeSpecificEvent(FeeType.QuantityFormula.HandlerKey, 
						this.UserInfo, out oReturn, this);
					
					//Handle the return value, we can get both doubles and decimals
					if (resReturn.IsSuccess && oReturn != null)
					{
						if (oReturn is double)
						{
							CalculatedQuantity = (double)oReturn;
						}
						else if (oReturn is decimal)
						{
							CalculatedQuantity = decimal.ToDouble((decimal)oReturn);
						}
						else
						{
							//If some other type, just return a double of 0
							CalculatedQuantity = 0;
						}
					}
				}
			}
			else
			{
				//Here we will get the number of inspections/reviews of the type, get the current at cost
				//quantity and substract it
				double dQty = 0;
				
				resReturn = GetAtCostFeeQuantity (out dQty, FeeType, TypeOfUse, AtCostFees);
				// Adding rather than assigning keeps the quantity already billed. Example: current
				// 4 plus 2 unbilled hours gives 6.
				CalculatedQuantity += dQty;
			}
			
			return resReturn;
			
		}
		# endregion
	}
}
