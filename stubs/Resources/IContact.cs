// Stand-in for the absent framework: Welririx.Resources.IContact and IContactBase.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	public interface IContact : IContactBase
	{
		IContactIdentity Identity { get; set; }
	}
}
