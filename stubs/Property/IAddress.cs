// Stand-in for the absent framework: Welririx.Property.IAddress and the address interfaces.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.GISLib;

namespace Welririx.Property
{
	public interface IAddressBase : IComponent
	{
		int AddressKey { get; set; }
	}

	public interface IAddress : IAddressBase, IGISComponent
	{
		DateTime ExpireDate { get; set; }
		bool IsCurrent { get; }
		bool ProcessCollectionsRecursively { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		Result AsString(ref string text);
	}

	/// <summary>The kind of an address.</summary>
	public enum AddressType
	{
		Primary = 0
	}

	/// <summary>An address in the United States form.</summary>
	public interface IUSAddress : IAddress
	{
		AddressType Type { get; set; }
	}

	/// <summary>An address in the Australian form.</summary>
	public interface IAUAddress : IAddress
	{
		AddressType Type { get; set; }
	}

	public interface IAddressCollection : IComponentCollection
	{
		Result Load(Welririx.Core.Data.DBOperativeCollection whereFields);
	}
}
