// Stand-in for the absent framework: Welririx.CDR.IFeeTypeVersion, a dated version of a fee library type.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources.RateTable;

namespace Welririx.CDR
{
	public interface IFeeTypeVersion : IComponent
	{
		int FeeTypeVersionKey { get; set; }
		IFeeType FeeType { get; set; }
		DateTime EffectiveDate { get; set; }
		CDRFeeQuantityCalcType QuantityCalculationType { get; set; }
		IEventHandler QuantityFormula { get; }
		double Quantity { get; set; }
		CDRFeeValueCalcType ValueCalculationType { get; set; }
		IEventHandler ValueFormula { get; }
		IEventHandler ValueRateTableFormula { get; }
		IRateCode ValueRateCode { get; }
		double Value { get; set; }
		CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get; set; }
		IEventHandler MinimumBalanceFormula { get; }
		decimal MinimumBalance { get; set; }
		bool UseMinimumFeeAmount { get; set; }
		decimal MinimumFeeAmount { get; set; }
		bool UseMaximumFeeAmount { get; set; }
		decimal MaximumFeeAmount { get; set; }
		Result Evaluate(IEventHandler formula, IComponent application, out object answer);
	}
}
