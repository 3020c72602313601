/*
 * Exercises the fee and payment operations of a building application: each fact builds fee types,
 * applications and payers through the private helpers, runs one group of operations, and checks
 * the resulting fee amounts, statuses and payment records. The helpers share one lazily created
 * application type, so every fee type, process state and application in a test hangs off the same
 * DECK type. Fee amounts come from the library type's version as quantity times value. Most checks
 * re-read fees through Fees, which orders them by key so the tests can address them by position.
 */
using System;
using System.Collections;
using System.Linq;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class FeePaymentTests : TestBase
	{
		/// <summary>
		/// Backing field for AppType; it is null until the first read creates and stores the type,
		/// so one test instance adds it at most once.
		/// </summary>
		private IApplicationType m_type;

		/// <summary>
		/// Creates and adds the DECK type on the first read and returns the stored one afterwards;
		/// every helper that touches AppType therefore has the type and the employee record in
		/// place first.
		/// </summary>
		private IApplicationType AppType
		{
			get
			{
				if (m_type == null)
				{
					m_type = New<IApplicationType>("Welririx.CDR.Building.ApplicationType");
					m_type.ApplicationTypeKey = 2;
					m_type.ApplicationType = "DECK";
					m_type.Description = "Deck";
					Ok(m_type.Add());
					// The user works as an employee of the same id; status logs name who moved the application.
					Welririx.Resources.IEmployee me = New<Welririx.Resources.IEmployee>("Welririx.Resources.Employee");
					me.EmployeeID = "tester";
					Ok(me.Add());
				}
				return m_type;
			}
		}

		// A building fee type on a library type whose version charges quantity x value.
		private FeeType NewFeeType(string code, double quantity, double value, Action<Welririx.CDR.IFeeType> setUp = null)
		{
			// The optional setUp runs before Add, so the class, prefix and flags a test sets are
			// part of the stored library type.
			Welririx.CDR.IFeeType library = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			library.FeeCode = code;
			library.FeeDescription = code + " fee";
			library.FeeClass = ApplicationFeeType.Regular;
			// Dated yesterday so both the library type and its version are already in effect
			// today.
			library.EffectiveDate = DateTime.Today.AddDays(-1);
			library.IsWaivable = true;
			library.IsRefundable = true;
			if (setUp != null)
				setUp(library);
			Ok(library.Add());
			IFeeTypeVersion version = New<IFeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
			version.FeeType = library;
			version.EffectiveDate = DateTime.Today.AddDays(-1);
			version.Quantity = quantity;
			version.Value = value;
			Ok(version.Add());
			// The building fee type links the library type to the shared DECK type; its FeeTypeKey
			// is the key the tests pass to AddFee and the fee getters.
			FeeType feeType = New<FeeType>("Welririx.CDR.Building.FeeType");
			feeType.ApplicationType = AppType;
			feeType.FeeLibraryType = library;
			Ok(feeType.Add());
			return feeType;
		}

		private BuildingApplication NewApplication()
		{
			BuildingApplication app = New<BuildingApplication>("Welririx.CDR.Building.BuildingApplication");
			app.ApplicationType = AppType;
			Ok(app.Add());
			return app;
		}

		// An applicant of the application who pays, with the contact the payments name.
		private IApplicant NewPayer(BuildingApplication app)
		{
			Welririx.Resources.IContact contact = New<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			Ok(contact.Add());
			IApplicant payer = New<IApplicant>("Welririx.CDR.Building.Applicant");
			payer.BuildingApplication = app;
			payer.Contact = contact;
			Ok(payer.Add());
			return payer;
		}

		/// <summary>
		/// Not added here; callers hand it straight to the payment operations and later read its
		/// status and confirmed amount from the same object.
		/// </summary>
		private IFeePayment NewPayment(decimal amount)
		{
			IFeePayment payment = New<IFeePayment>("Welririx.CDR.FeePayment");
			payment.PaymentAmount = amount;
			return payment;
		}

		/// <summary>
		/// Wraps components in a list owned by the test user, the form PayFees and the apply
		/// methods take for both fees and payments.
		/// </summary>
		private ComponentList List(params IComponent[] items)
		{
			ComponentList list = new ComponentList(m_user);
			foreach (IComponent item in items)
				list.Add(item);
			return list;
		}

		/// <summary>
		/// The code string is what AddProcessStateFees and AddEstimatedFees match on.
		/// </summary>
		private IApplicationProcessState NewState(string code)
		{
			IApplicationProcessState state = New<IApplicationProcessState>("Welririx.CDR.Building.ApplicationProcessState");
			state.ApplicationType = AppType;
			state.Code = code;
			Ok(state.Add());
			return state;
		}

		/// <summary>
		/// Re-reads the fee collection on every call and sorts by key; the tests treat the last
		/// element as the fee added most recently.
		/// </summary>
		private IFee[] Fees(BuildingApplication app)
		{
			return app.Application.Fees.Cast<IFee>().OrderBy(f => f.ApplicationFeeKey).ToArray();
		}

		[Fact]
		public void AddFeesByFeeTypeAndByHand()
		{
			// Quantity 2 times value 50 gives the 100 checked below.
			FeeType permit = NewFeeType("BP", 2, 50);
			BuildingApplication app = NewApplication();

			Ok(app.AddFee(permit.FeeTypeKey));
			IFee fee = Assert.Single(Fees(app));
			Assert.Equal(100m, fee.TotalAmount);
			Assert.Equal(FeeStatus.Unpaid, fee.FeeStatus);
			Assert.Equal("BP", fee.FeeCode);
			Assert.True(fee.IsComputerGenerated);

			// A hand-built fee keeps its own 75 instead of the 100 from the version and is marked
			// not computer generated.
			IFee byHand = New<IFee>("Welririx.CDR.Fee");
			byHand.FeeType = permit.FeeTypeKey;
			byHand.TotalAmount = 75m;
			Ok(app.AddFee(byHand, "BP"));
			IFee added = Fees(app).Last();
			Assert.Equal(75m, added.TotalAmount);
			Assert.Equal(FeeStatus.Unpaid, added.FeeStatus);
			Assert.False(added.IsComputerGenerated);
		}

		[Fact]
		public void AddAFeeByTheCodeAndDescriptionOfItsLibraryType()
		{
			// The library type is put in the building family, and the fee below carries only the
			// library description, so AddFee must find the type from code PERMIT plus that
			// description and fill in FeeType and FeeCode.
			FeeType permit = NewFeeType("PERMIT", 1, 40, l => l.CDRProductFamily = CDRProductFamily.Building);
			BuildingApplication app = NewApplication();
			IFee fee = New<IFee>("Welririx.CDR.Fee");
			fee.FeeDescription = "PERMIT fee";
			Ok(app.AddFee(fee, "PERMIT"));
			Assert.Equal(permit.FeeTypeKey, fee.FeeType);
			Assert.Equal("PERMIT", fee.FeeCode);
			IFee other = New<IFee>("Welririx.CDR.Fee");
			other.FeeDescription = "PERMIT fee";
			// The same description under code BP matches no library type here, so the result must
			// carry item code 2751994 instead of adding a fee.
			Assert.Contains(app.AddFee(other, "BP").Items, item => item.Code == 2751994);
		}

		[Fact]
		public void AFeeTypeWhoseAddConditionAnswersNoAddsNoFee()
		{
			bool charge = false;
			IEventHandler condition;
			// The handler returns whatever charge holds when it is called, so changing the
			// captured local decides whether AddFee adds the fee.
			Ok(ServerApplication.RegisterEventHandler(m_user, "ChargeDeck", "ChargeDeck(object)", (UserInfo u, ref object value, object[] args) => { value = charge; return Result.Success; }, out condition));
			FeeType permit = NewFeeType("BP", 1, 10);
			permit.AddOnConditionFormula = condition;
			Ok(permit.Update());
			BuildingApplication app = NewApplication();

			// While charge is false AddFee still succeeds but adds nothing.
			Ok(app.AddFee(permit.FeeTypeKey));
			Assert.Empty(Fees(app));
			charge = true;
			Ok(app.AddFee(permit.FeeTypeKey));
			Assert.Single(Fees(app));
		}

		[Fact]
		public void AddTheFeesOfAProcessStateAndReadFeeTypeInformation()
		{
			IApplicationProcessState intake = NewState("INTAKE");
			// 3 times 10 gives 30; the prefix and used-for settings are read back through the
			// getters at the end.
			FeeType plan = NewFeeType("PLAN", 3, 10, l => { l.AccountPrefix = "PR"; l.AtCostUsedFor = FeeTypeUsedFor.Review; });
			plan.AddOnProcessState = intake;
			Ok(plan.Update());
			// A second fee type not tied to INTAKE, so the single fee found below shows that only
			// state-linked types are added.
			NewFeeType("OTHER", 1, 5);
			BuildingApplication app = NewApplication();

			Ok(app.AddProcessStateFees("INTAKE"));
			IFee fee = Assert.Single(Fees(app));
			Assert.Equal("PLAN", fee.FeeCode);
			Assert.Equal(30m, fee.TotalAmount);

			IFee blank = New<IFee>("Welririx.CDR.Fee");
			blank.FeeType = plan.FeeTypeKey;
			// Fills the blank fee from its type: code PLAN and the computed 30.
			Ok(app.GetFeeTypeInfo(ref blank));
			Assert.Equal("PLAN", blank.FeeCode);
			Assert.Equal(30m, blank.TotalAmount);
			double quantity;
			Ok(app.GetFeeQuantity(out quantity, plan.FeeTypeKey));
			Assert.Equal(3.0, quantity);
			decimal value;
			Ok(app.GetFeeValue(out value, plan.FeeTypeKey));
			Assert.Equal(10m, value);
			FeeTypeUsedFor usedFor;
			Ok(app.GetFeeTypeUsedFor(out usedFor, plan.FeeTypeKey));
			Assert.Equal(FeeTypeUsedFor.Review, usedFor);
			string prefix;
			Ok(app.GetFeeTypePrefix(out prefix, plan.FeeTypeKey));
			Assert.Equal("PR", prefix);
		}

		[Fact]
		public void EstimateAndRecalculateFeesWithTheirAgencyEvents()
		{
			IApplicationProcessState intake = NewState("INTAKE");
			// Only EST is flagged for job estimation; NOTEST below is not, and the totals show it
			// is never added.
			FeeType estimated = NewFeeType("EST", 4, 25, l => l.UseInJobEstimation = true);
			estimated.AddOnProcessState = intake;
			Ok(estimated.Update());
			NewFeeType("NOTEST", 1, 5);

			BuildingApplication app = NewApplication();
			// With INTAKE, 4 times 25 gives one fee of 100; the call without a state adds EST
			// again, giving two fees of 100.
			Ok(app.AddEstimatedFees("INTAKE"));
			Assert.Equal(new[] { 100m }, Fees(app).Select(f => f.TotalAmount));
			Ok(app.AddEstimatedFees());
			Assert.Equal(new[] { 100m, 100m }, Fees(app).Select(f => f.TotalAmount));

			EstimatedValuation estimate = New<EstimatedValuation>("Welririx.CDR.Building.EstimatedValuation");
			estimate.Name = "Deck estimate";
			estimate.ApplicationType = AppType;
			estimate.DeclaredValuation = 5000m;
			Ok(estimate.Add());
			BuildingApplication other = NewApplication();
			// EstimateFees copies the declared valuation of 5000 onto the other application and
			// adds the one estimation fee.
			Ok(other.EstimateFees(estimate, true));
			Assert.Equal(5000m, other.DeclaredValuation);
			Assert.Equal(new[] { 100m }, Fees(other).Select(f => f.TotalAmount));

			IFeeTypeVersion version = estimated.FeeLibraryType.CurrentFeeTypeVersion;
			// Raising the value to 30 makes each recalculated fee 4 times 30, which is 120.
			version.Value = 30;
			Ok(version.Update());
			var events = new System.Collections.Generic.List<string>();
			// Each handler appends its own event name, so the list proves both agency events fire,
			// before first and after second, around the recalculation.
			foreach (string name in new[] { "BeforeRecalculateFees", "AfterRecalculateFees" })
				ServerApplication.RegisterAgencyEvent(m_user, typeof(BuildingApplication).ToString(), name, (UserInfo u, ref object state, object[] args) => { events.Add(name); return Result.Success; });
			Ok(app.RecalculateFees(app.Application.Fees));
			Assert.Equal(new[] { "BeforeRecalculateFees", "AfterRecalculateFees" }, events);
			Assert.Equal(new[] { 120m, 120m }, Fees(app).Select(f => f.TotalAmount));
		}

		[Fact]
		public void WaiveAndRefundFees()
		{
			FeeType permit = NewFeeType("BP", 1, 80);
			BuildingApplication app = NewApplication();
			Ok(app.AddFee(permit.FeeTypeKey));
			Ok(app.AddFee(permit.FeeTypeKey));
			IFee[] fees = Fees(app);

			// Waives the second fee by its key with a reason; the first stays unpaid for the
			// payment below.
			Ok(app.WaiveFees(new ArrayList { fees[1].ApplicationFeeKey }, "not charged"));
			Assert.Equal(FeeStatus.Waived, Fees(app)[1].FeeStatus);

			ComponentList toPay = List(fees[0]);
			ComponentList payments = List(NewPayment(80m));
			Ok(app.PayFees(ref toPay, ref payments));
			IFee paid = Fees(app)[0];
			Assert.Equal(FeeStatus.Paid, paid.FeeStatus);
			IFeeTransaction why = New<IFeeTransaction>("Welririx.CDR.FeeTransaction");
			why.Comments = "withdrawn";
			// A transaction holding only comments, with null as the last argument, is enough to
			// bring the paid amount of the 80 fee back to 0.
			Ok(app.RefundFee(paid, why, null));
			Assert.Equal(0m, Fees(app)[0].TotalPaidAmount);
		}

		[Fact]
		public void ShowingAllFeesCountsOnlyThoseStillUnpaid()
		{
			FeeType permit = NewFeeType("BP", 1, 100);
			BuildingApplication app = NewApplication();
			Ok(app.AddFee(permit.FeeTypeKey));
			Ok(app.AddFee(permit.FeeTypeKey));
			ComponentList toPay = List(Fees(app)[0]);
			ComponentList payments = List(NewPayment(100m));
			Ok(app.PayFees(ref toPay, ref payments));

			System.Data.DataTable rows = null;
			// After one of two 100 fees is paid, the check filtered on unpaid status counts 1;
			// rows starts null and is passed by reference.
			Assert.Equal(1, app.CheckFeeStatus(true, "5", 0, FeeStatus.Unpaid, false, ref rows));
		}

		[Fact]
		public void AFeeWhoseTypeFailsToLoadFailsTheDepositLinksThoughALaterFeeLoads()
		{
			FeeType deposit = NewFeeType("DEP", 1, 500, l => l.FeeClass = ApplicationFeeType.Deposit);
			FeeType permit = NewFeeType("BP", 1, 100);
			BuildingApplication app = NewApplication();
			Ok(app.AddFee(deposit.FeeTypeKey));
			// A fee saved with no fee type, between the typed deposit fee and the typed permit
			// fee.
			IFee untyped = New<IFee>("Welririx.CDR.Fee");
			untyped.Application = app.Application;
			Ok(untyped.Add());
			Ok(app.AddFee(permit.FeeTypeKey));
			// The milestone change must report item code 2052 even though the permit fee after the
			// untyped one has a type.
			Result result = app.UpdateProcessState(New<IStatusLog>("Welririx.CDR.Building.StatusLog"));
			Assert.Contains(result.Items, item => item.Code == 2052);
		}

		[Fact]
		public void PayConfirmReverseAndVoidPayments()
		{
			FeeType permit = NewFeeType("BP", 1, 100);
			BuildingApplication app = NewApplication();
			Ok(app.AddFee(permit.FeeTypeKey));
			Ok(app.AddFee(permit.FeeTypeKey));
			IFee[] fees = Fees(app);
			IApplicant payer = NewPayer(app);

			// 150 pays the first fee and half the second; the payment waits to be confirmed.
			IFeePayment payment = NewPayment(150m);
			Ok(app.ApplyRegularPayments(payer, List(payment), List(fees[0], fees[1]), null));
			Assert.Equal(new[] { 0m, 50m }, Fees(app).Select(f => f.TotalUnpaidAmount));
			Assert.Equal(PaymentStatus.CashTaken, payment.PaymentStatus);
			// Confirming records the whole 150 as the confirmed amount.
			Ok(app.ConfirmPayment(payment));
			Assert.Equal(150m, payment.AmountConfirmed);

			// Reversing puts both fees back to 100 unpaid.
			Ok(app.ReversePayment(payment, New<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			Assert.Equal(new[] { 100m, 100m }, Fees(app).Select(f => f.TotalUnpaidAmount));

			IFeePayment second = NewPayment(100m);
			ComponentList toPay = List(Fees(app)[0]);
			ComponentList payments = List(second);
			// Posting with null first and last arguments pays the first fee in full; voiding the
			// payment then puts its 100 back as unpaid.
			Ok(app.PostCashieringPayments(null, payments, toPay, null));
			Assert.Equal(0m, Fees(app)[0].TotalUnpaidAmount);
			Ok(app.VoidPayment(second));
			Assert.Equal(PaymentStatus.Voided, second.PaymentStatus);
			Assert.Equal(100m, Fees(app)[0].TotalUnpaidAmount);
			bool isSurcharge;
			// BP was created with no surcharge setting, and the getter answers false for it.
			Ok(app.GetIsSurcharge(out isSurcharge, permit.FeeTypeKey));
			Assert.False(isSurcharge);
		}

		[Fact]
		public void PayAtCostFeesFromTheirDepositAndRefundWhatIsLeft()
		{
			double hoursUsed = 2;
			IEventHandler hours;
			// The quantity formula reads hoursUsed each time it runs, so changing the local
			// changes the next amount: 2 hours times 50 is 100.
			Ok(ServerApplication.RegisterEventHandler(m_user, "ReviewHours", "ReviewHours(object)", (UserInfo u, ref object value, object[] args) => { value = hoursUsed; return Result.Success; }, out hours));
			FeeType deposit = NewFeeType("DEP", 1, 500, l => { l.FeeClass = ApplicationFeeType.Deposit; l.AccountPrefix = "DA"; });
			// An at-cost type that pays automatically from the DEP deposit type, whose prefix is
			// DA.
			FeeType atCost = NewFeeType("HOURS", 1, 50, l => { l.FeeClass = ApplicationFeeType.AtCost; l.AutoPayFee = true; l.AtCostUsedFor = FeeTypeUsedFor.Review; l.InitialDepositFee = deposit.FeeLibraryType; });
			IFeeTypeVersion version = atCost.FeeLibraryType.CurrentFeeTypeVersion;
			// Switches the version to a formula quantity driven by the handler registered above.
			version.QuantityCalculationType = CDRFeeQuantityCalcType.Formula;
			version.QuantityFormula.HandlerKey = hours.HandlerKey;
			Ok(version.Update());

			BuildingApplication app = NewApplication();
			Ok(app.AddFee(deposit.FeeTypeKey));
			ComponentList toPay = List(Fees(app)[0]);
			ComponentList payments = List(NewPayment(500m));
			// The 500 deposit is paid in full before the at-cost fee exists.
			Ok(app.PayFees(ref toPay, ref payments));
			Ok(app.AddFee(atCost.FeeTypeKey));
			// The paid deposit appears once in both deposit lists, with its prefix taken from the
			// library type.
			Assert.Equal("DA", Assert.Single(app.DepositAccounts.Cast<IFee>()).DepositAccountPrefix);
			Assert.Single(app.NonzeroDepositAccounts.Cast<IFee>());

			// A change of milestone ties the at-cost fee to the deposit and, the deposit being payable
			// in the application's milestone (none here), pays it from there.
			Ok(app.UpdateProcessState(New<IStatusLog>("Welririx.CDR.Building.StatusLog")));
			IFee hourFee = Fees(app)[1];
			Assert.Equal(Fees(app)[0].ApplicationFeeKey, hourFee.InitialDepositFee.ApplicationFeeKey);
			Assert.Equal(0m, hourFee.TotalUnpaidAmount);

			// A third hour is charged; the next milestone that UpdateAllAtCostFees runs pays it too.
			hoursUsed = 3;
			Ok(app.UpdateAllAtCostFees(FeeTypeUsedFor.Review));
			// 3 hours times 50 is 150; the extra 50 is drawn from the deposit, which has now
			// covered 150.
			Assert.Equal(150m, Fees(app)[1].TotalAmount);
			Assert.Equal(0m, Fees(app)[1].TotalUnpaidAmount);

			// A fee type no longer paid automatically waits for a request.
			atCost.FeeLibraryType.AutoPayFee = false;
			Ok(atCost.FeeLibraryType.Update());
			hoursUsed = 4;
			Ok(app.UpdateAllAtCostFees(FeeTypeUsedFor.Review));
			// 4 hours gives 200; with automatic payment off, the extra 50 stays unpaid until
			// PaySelectedAtCostFees draws it.
			Assert.Equal(50m, Fees(app)[1].TotalUnpaidAmount);
			Ok(app.PaySelectedAtCostFees(NewPayer(app), List(Fees(app)[1])));
			Assert.Equal(0m, Fees(app)[1].TotalUnpaidAmount);

			ArrayList refunds = null;
			// The deposit has covered 200 of at-cost charges, so 300 of its 500 comes back as one
			// refund transaction; refunds starts null and is filled by reference.
			Ok(app.RefundDeposits(new ArrayList { Fees(app)[0] }, ref refunds, null, New<IFeeTransaction>("Welririx.CDR.FeeTransaction"), null));
			Assert.Equal(300m, Assert.Single(refunds.Cast<IRefundTransaction>()).Amount);
		}

		[Fact]
		public void PayFromCashieringAndSourceBudgetsAndVoidThePayments()
		{
			FeeType permit = NewFeeType("BP", 1, 100);
			BuildingApplication app = NewApplication();
			Ok(app.AddFee(permit.FeeTypeKey));
			Ok(app.AddFee(permit.FeeTypeKey));
			Ok(app.AddFee(permit.FeeTypeKey));
			IFee[] fees = Fees(app);
			IApplicant payer = NewPayer(app);

			// Pay Fees rights for the DECK type and for the application's current status code are
			// granted before the unpaid-fees query, which then returns all three fees.
			m_user.GrantAccRight("CDR/Building/Application Types/DECK/Application/View Application/View Fees/Pay Fees");
			m_user.GrantAccRight("CDR/Building/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + app.BuildingApplicationStatus.Code);
			IFeeCollection unpaid = New<IFeeCollection>("Welririx.CDR.FeeCollection");
			Ok(app.GetUnpaidFeesInterface(new DBOperativeCollection(), new DBOperativeCollection(), ref unpaid));
			Assert.Equal(3, unpaid.Count);

			// The cashier pays 60 of the first fee: one row a fee and payment.
			System.Data.DataTable rows = new System.Data.DataTable();
			// Columns hold the fee key, the amount to pay, the product family, the payment key and
			// the application key.
			foreach (var (name, type) in new[] { ("Fee", typeof(int)), ("Amount", typeof(decimal)), ("Family", typeof(string)), ("Payment", typeof(int)), ("Application", typeof(int)) })
				rows.Columns.Add(name, type);
			// The row names payment key 7, and the cashier list adds a zero payment under the same
			// key 7 for the row to match.
			rows.Rows.Add(fees[0].ApplicationFeeKey, 60m, CDRProductFamily.Building.ToString(), 7, app.BuildingApplicationKey);
			ComponentList cashier = new ComponentList(m_user);
			cashier.Add(NewPayment(0m), "7");
			Ok(app.PayBuildingApplicationFees(cashier, rows, payer.Contact.ContactKey));
			Assert.Equal(40m, Fees(app)[0].TotalUnpaidAmount);
			// Paying the remaining 40 through the same row clears the fee: the total stays 100 and
			// 0 is unpaid.
			rows.Rows[0][1] = 40m;
			// A fresh zero payment under key 7 for the second call.
			cashier.Clear();
			cashier.Add(NewPayment(0m), "7");
			Ok(app.PayBuildingApplicationFees(cashier, rows, payer.Contact.ContactKey));
			Assert.Equal(new[] { 100m, 0m }, new[] { Fees(app)[0].TotalAmount, Fees(app)[0].TotalUnpaidAmount });

			// The budget SB1 pays the fees booked to it.
			fees[1].SourceBudgetNumber.Code = "SB1";
			Ok(app.ApplySourceBudgetPayments(payer, new Hashtable { { "SB1", 100m } }, List(fees[1], fees[2])));
			Assert.Equal(new[] { 0m, 0m, 100m }, Fees(app).Select(f => f.TotalUnpaidAmount));

			IFeePaymentCollection payments = New<IFeePaymentCollection>("Welririx.CDR.FeePaymentCollection");
			// Loads every payment of the application by its key; voiding them all restores each of
			// the three fees to 100 unpaid.
			payments.SetDataValue("APKEY", app.Application.ApplicationKey);
			Ok(payments.Load());
			Ok(app.VoidCDRBuildingPayments(payments));
			Assert.Equal(new[] { 100m, 100m, 100m }, Fees(app).Select(f => f.TotalUnpaidAmount));
			// Reversing a billing payment that was never added must still return success.
			Ok(app.ReversePaymentBilling(New<Welririx.Billing.IPayment>("Welririx.Billing.Payment")));
		}

		[Fact]
		public void TransferAndRefundOverpayments()
		{
			FeeType permit = NewFeeType("BP", 1, 100);
			BuildingApplication app = NewApplication();
			BuildingApplication next = NewApplication();
			Ok(app.AddFee(permit.FeeTypeKey));
			ComponentList toPay = List(Fees(app)[0]);
			ComponentList payments = List(NewPayment(130m));
			// 130 against a 100 fee leaves 30 overpaid.
			Ok(app.PayFees(ref toPay, ref payments));

			// The transfer moves the 30 to next, leaving this application's building overpayment
			// balance at 0; next then refunds exactly that 30.
			Ok(app.TransferOverPayments(next, New<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			decimal left;
			Ok(app.Application.GetOverpaymentBalance(out left, CDRProductFamily.Building));
			Assert.Equal(0m, left);
			IRefundTransaction refund = null;
			Ok(next.RefundOverpayments(ref refund, null, New<IFeeTransaction>("Welririx.CDR.FeeTransaction"), null));
			Assert.Equal(30m, refund.Amount);
		}

		// An unpaid at-cost fee of 50 tied to a paid deposit of 500 whose version keeps the given minimum.
		private IFee NewAtCostFeeOnPaidDeposit(BuildingApplication app, decimal minimum)
		{
			FeeType deposit = NewFeeType("DEP", 1, 500, l => l.FeeClass = ApplicationFeeType.Deposit);
			// The minimum is set on the deposit version before the deposit is added and paid.
			deposit.FeeLibraryType.CurrentFeeTypeVersion.MinimumBalance = minimum;
			Ok(deposit.FeeLibraryType.CurrentFeeTypeVersion.Update());
			FeeType atCost = NewFeeType("HOURS", 1, 50, l => { l.FeeClass = ApplicationFeeType.AtCost; l.InitialDepositFee = deposit.FeeLibraryType; });
			Ok(app.AddFee(deposit.FeeTypeKey));
			ComponentList toPay = List(Fees(app)[0]);
			ComponentList payments = List(NewPayment(500m));
			Ok(app.PayFees(ref toPay, ref payments));
			Ok(app.AddFee(atCost.FeeTypeKey));
			IFee fee = Fees(app)[1];
			// Links the fee to this application's paid deposit by key, so PaySelectedAtCostFees
			// can draw on it without a milestone change.
			fee.InitialDepositFee.ApplicationFeeKey = Fees(app)[0].ApplicationFeeKey;
			Ok(fee.Update());
			return fee;
		}

		[Fact]
		public void PaySelectedAtCostFeesWithNoApplicant()
		{
			BuildingApplication app = NewApplication();
			// With a null applicant the deposit, above its minimum of 0, still pays the 50.
			Ok(app.PaySelectedAtCostFees(null, List(NewAtCostFeeOnPaidDeposit(app, 0m))));
			Assert.Equal(0m, Fees(app)[1].TotalUnpaidAmount);
		}

		[Fact]
		public void ADepositBelowItsMinimumPaysNoAtCostFee()
		{
			BuildingApplication app = NewApplication();
			// A minimum of 600 is above the 500 paid, so the only payment on record stays the
			// deposit's own 500 and the 50 remains unpaid.
			Ok(app.PaySelectedAtCostFees(NewPayer(app), List(NewAtCostFeeOnPaidDeposit(app, 600m))));
			IFeePaymentCollection payments = New<IFeePaymentCollection>("Welririx.CDR.FeePaymentCollection");
			payments.SetDataValue("APKEY", app.Application.ApplicationKey);
			Ok(payments.Load());
			Assert.Equal(new[] { 500m }, payments.Cast<IFeePayment>().Select(p => p.PaymentAmount));
			Assert.Equal(50m, Fees(app)[1].TotalUnpaidAmount);
		}

		[Fact]
		public void BillingAccountTransferWaitsForTheBillingLicence()
		{
			BuildingApplication app = NewApplication();
			int account = app.Application.Account;
			ISupervisorApproval approval = New<ISupervisorApproval>("Welririx.CDR.Building.SupervisorApproval");
			approval.Comments = "move the account";
			// Without the CDR Billing server licence the transfer still returns success, and the
			// account number stays as read before.
			Ok(app.ProcessBillingAccountTransfer(approval, BillingAccountChangeTransferType.BoothAccts));
			Assert.False(m_user.HasPurchasedServerLicense("CDR Billing"));
			Assert.Equal(account, app.Application.Account);
		}
	}
}
