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
		dynamic QuantityFormula { get; }
		double Quantity { get; set; }
		CDRFeeValueCalcType ValueCalculationType { get; set; }
		dynamic ValueFormula { get; }
		dynamic ValueRateTableFormula { get; }
		IRateCode ValueRateCode { get; }
		double Value { get; set; }
		CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get; set; }
		dynamic MinimumBalanceFormula { get; }
		decimal MinimumBalance { get; set; }
		bool UseMinimumFeeAmount { get; set; }
		decimal MinimumFeeAmount { get; set; }
		bool UseMaximumFeeAmount { get; set; }
		decimal MaximumFeeAmount { get; set; }
		Result Evaluate(object formula, IComponent application, out object answer);
	}
}
