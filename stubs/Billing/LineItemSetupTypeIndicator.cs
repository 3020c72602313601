// Stand-in for the absent framework: Welririx.Billing.LineItemSetupTypeIndicator.
namespace Welririx.Billing
{
	public enum LineItemSetupTypeIndicator
	{
		PermitFeeEstimationTypical = 1,
		Evaluation = 2,
		AppFeeEStimationTypical = 3
	}
}
