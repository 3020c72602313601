// Stand-in for the absent framework: Welririx.Resources.IContractorLicenseType.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IContractorLicenseType : IComponentCode
	{
	}
}
