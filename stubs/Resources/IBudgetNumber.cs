// Stand-in for the absent framework: Welririx.Resources.IBudgetNumber.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IBudgetNumber : IComponent
	{
		int BudgetNumberKey { get; set; }
		string Code { get; set; }
	}
}
