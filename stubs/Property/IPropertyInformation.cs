// Stand-in for the absent framework: Welririx.Property.IPropertyInformation and the property interfaces.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.GISLib;

namespace Welririx.Property
{
	public interface IPropertyInformationBase : IComponent
	{
		int PropertyKey { get; set; }
	}

	public interface IPropertyInformation : IPropertyInformationBase, IGISComponent
	{
		string PropertyID { get; set; }
		string PropertyName { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsCurrent { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		IProperty_ParcelCollection Property_Parcels { get; }
		IPropertyHierarchyCollection PropertyParents { get; }
		IPropertyHierarchyCollection PropertyChildren { get; }
	}

	public interface IPropertyInformationCollection : IComponentCollection
	{
		Result Load(Welririx.Core.Data.DBOperativeCollection whereFields);
	}
}
