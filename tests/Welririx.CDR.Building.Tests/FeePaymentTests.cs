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
	public class FeePaymentTests
	{
		// Each test gets its own in-memory database: a new UserInfo opens a new one.
		private readonly UserInfo m_user = new UserInfo("tester");
		private IApplicationType m_type;

		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.Message);
		}

		private T New<T>(string moniker)
		{
			return (T)ServerApplication.NewComponent(moniker, null, m_user);
		}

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
			Welririx.CDR.IFeeType library = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			library.FeeCode = code;
			library.FeeDescription = code + " fee";
			library.FeeClass = ApplicationFeeType.Regular;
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

		private IFeePayment NewPayment(decimal amount)
		{
			IFeePayment payment = New<IFeePayment>("Welririx.CDR.FeePayment");
			payment.PaymentAmount = amount;
			return payment;
		}

		private ComponentList List(params IComponent[] items)
		{
			ComponentList list = new ComponentList(m_user);
			foreach (IComponent item in items)
				list.Add(item);
			return list;
		}

		private IApplicationProcessState NewState(string code)
		{
			IApplicationProcessState state = New<IApplicationProcessState>("Welririx.CDR.Building.ApplicationProcessState");
			state.ApplicationType = AppType;
			state.Code = code;
			Ok(state.Add());
			return state;
		}

		private IFee[] Fees(BuildingApplication app)
		{
			return app.Application.Fees.Cast<IFee>().OrderBy(f => f.ApplicationFeeKey).ToArray();
		}

		[Fact]
		public void AddFeesByFeeTypeAndByHand()
		{
			FeeType permit = NewFeeType("BP", 2, 50);
			BuildingApplication app = NewApplication();

			Ok(app.AddFee(permit.FeeTypeKey));
			IFee fee = Assert.Single(Fees(app));
			Assert.Equal(100m, fee.TotalAmount);
			Assert.Equal(FeeStatus.Unpaid, fee.FeeStatus);
			Assert.Equal("BP", fee.FeeCode);
			Assert.True(fee.IsComputerGenerated);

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
		public void AFeeTypeWhoseAddConditionAnswersNoAddsNoFee()
		{
			bool charge = false;
			IEventHandler condition;
			Ok(ServerApplication.RegisterEventHandler(m_user, "ChargeDeck", "ChargeDeck(object)", (UserInfo u, ref object value, object[] args) => { value = charge; return Result.Success; }, out condition));
			FeeType permit = NewFeeType("BP", 1, 10);
			permit.AddOnConditionFormula = condition;
			Ok(permit.Update());
			BuildingApplication app = NewApplication();

			Ok(app.AddFee(permit.FeeTypeKey));
			Assert.Empty(Fees(app));
			charge = true;
			Ok(app.AddFee(permit.FeeTypeKey));
			Assert.Single(Fees(app));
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
			Ok(app.PayFees(ref toPay, ref payments));

			Ok(app.TransferOverPayments(next, New<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			decimal left;
			Ok(app.Application.GetOverpaymentBalance(out left, CDRProductFamily.Building));
			Assert.Equal(0m, left);
			IRefundTransaction refund = null;
			Ok(next.RefundOverpayments(ref refund, null, New<IFeeTransaction>("Welririx.CDR.FeeTransaction"), null));
			Assert.Equal(30m, refund.Amount);
		}

		[Fact]
		public void BillingAccountTransferWaitsForTheBillingLicence()
		{
			BuildingApplication app = NewApplication();
			int account = app.Application.Account;
			ISupervisorApproval approval = New<ISupervisorApproval>("Welririx.CDR.Building.SupervisorApproval");
			approval.Comments = "move the account";
			Ok(app.ProcessBillingAccountTransfer(approval, BillingAccountChangeTransferType.BoothAccts));
			Assert.False(m_user.HasPurchasedServerLicense("CDR Billing"));
			Assert.Equal(account, app.Application.Account);
		}
	}
}
