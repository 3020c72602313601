// Stand-in for the absent framework: Welririx.Resources.IEmployee and IEmployeeBase.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	public interface IEmployee : IEmployeeBase
	{
		IContact Contact { get; set; }
	}
}
