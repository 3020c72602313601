// Stand-in for the absent framework: Welririx.CDR.IValuationSetup, IValuationSetupBase and IValuationModifier, the valuation set-up of the common modules.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IValuationSetupBase : IComponent
	{
		int ValuationSetupKey { get; set; }
	}

	/// <summary>A valuation set-up: a valuation is multiplier × area × the modifier's factor.</summary>
	public interface IValuationSetup : IValuationSetupBase
	{
		double Multiplier { get; set; }
		IValuationModifier ValuationModifier { get; set; }
		Result ValidateValuationSetup();
	}

	/// <summary>The factor a valuation set-up is modified by.</summary>
	public interface IValuationModifier : IComponent
	{
		int ValuationModifierKey { get; set; }
		double ValuationModifier { get; set; }
	}
}
