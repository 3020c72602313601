// Stand-in for the absent framework: Welririx.Core.ConfigurationNew.Derived.CDR.CDRConfig.
using System.Collections.Generic;
using Welririx.CDR;

namespace Welririx.Core.ConfigurationNew.Derived.CDR
{
	/// <summary>The CDR options, by product family: which payments and transfers need a supervisor's approval.</summary>
	public class CDRConfig
	{
		public HashSet<CDRProductFamily> EscrowPaymentApprovalFamilies { get; } = new HashSet<CDRProductFamily>();

		public HashSet<CDRProductFamily> TransferAllAccountApprovalFamilies { get; } = new HashSet<CDRProductFamily>();

		public bool PayWithEscrowRequiresApproval(CDRProductFamily family)
		{
			return EscrowPaymentApprovalFamilies.Contains(family);
		}

		public bool TransferAllAccountRequiresApproval(CDRProductFamily family)
		{
			return TransferAllAccountApprovalFamilies.Contains(family);
		}
	}
}
