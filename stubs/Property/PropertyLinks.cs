// Stand-in for the absent framework: Welririx.Property's links between addresses, parcels and properties (tables Property.ADDRPRCL, PROPADDR, PROPPRCL, PROPHIER).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	public interface IAddressParcelLink : IComponent
	{
		IAddress Address { get; set; }
		IParcel Parcel { get; set; }
	}

	public interface IAddressParcelLinkCollection : IComponentCollection
	{
	}

	/// <summary>An address linked to a parcel.</summary>
	[Serializable]
	public class AddressParcelLink : StoredComponent, IAddressParcelLink
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "ADDRPRCL", "AddressParcelLink", "Welririx.Property.AddressParcelLink",
			"ADDRPRCLKEY:I:AddressParcelLinkKey", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY");

		public AddressParcelLink() : base(Table) { }

		public IAddress Address
		{
			get { return Linked<IAddress>("ADDRKEY", "Welririx.Property.Address"); }
			set { Link("ADDRKEY", value); }
		}

		public IParcel Parcel
		{
			get { return Linked<IParcel>("PRCLKEY", "Welririx.Property.Parcel"); }
			set { Link("PRCLKEY", value); }
		}
	}

	[Serializable]
	public class AddressParcelLinkCollection : StoredCollection, IAddressParcelLinkCollection
	{
		public AddressParcelLinkCollection() : base(AddressParcelLink.Table, "Welririx.Property.AddressParcelLink") { }
	}

	public interface IPropertyAddressLink : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		IAddress AddressKey { get; set; }
	}

	public interface IPropertyAddressLinkCollection : IComponentCollection
	{
	}

	/// <summary>A property linked to an address.</summary>
	[Serializable]
	public class PropertyAddressLink : StoredComponent, IPropertyAddressLink
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PROPADDR", "PropertyAddressLink", "Welririx.Property.PropertyAddressLink",
			"PROPADDRKEY:I:PropertyAddressLinkKey", "PROPKEY:I:PropertyKey:Property.PROPERTYINFORMATION.PROPKEY", "ADDRKEY:I:AddressKey:Property.ADDRESS.ADDRKEY");

		public PropertyAddressLink() : base(Table) { }

		public IPropertyInformation PropertyKey
		{
			get { return Linked<IPropertyInformation>("PROPKEY", "Welririx.Property.PropertyInformation"); }
			set { Link("PROPKEY", value); }
		}

		public IAddress AddressKey
		{
			get { return Linked<IAddress>("ADDRKEY", "Welririx.Property.Address"); }
			set { Link("ADDRKEY", value); }
		}
	}

	[Serializable]
	public class PropertyAddressLinkCollection : StoredCollection, IPropertyAddressLinkCollection
	{
		public PropertyAddressLinkCollection() : base(PropertyAddressLink.Table, "Welririx.Property.PropertyAddressLink") { }
	}

	public interface IProperty_Parcel : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		IParcel ParcelKey { get; set; }
	}

	public interface IProperty_ParcelCollection : IComponentCollection
	{
	}

	/// <summary>A property linked to a parcel.</summary>
	[Serializable]
	public class Property_Parcel : StoredComponent, IProperty_Parcel
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PROPPRCL", "Property_Parcel", "Welririx.Property.Property_Parcel",
			"PROPPRCLKEY:I:Property_ParcelKey", "PROPKEY:I:PropertyKey:Property.PROPERTYINFORMATION.PROPKEY", "PRCLKEY:I:ParcelKey:Property.PARCEL.PRCLKEY");

		public Property_Parcel() : base(Table) { }

		public IPropertyInformation PropertyKey
		{
			get { return Linked<IPropertyInformation>("PROPKEY", "Welririx.Property.PropertyInformation"); }
			set { Link("PROPKEY", value); }
		}

		public IParcel ParcelKey
		{
			get { return Linked<IParcel>("PRCLKEY", "Welririx.Property.Parcel"); }
			set { Link("PRCLKEY", value); }
		}
	}

	[Serializable]
	public class Property_ParcelCollection : StoredCollection, IProperty_ParcelCollection
	{
		public Property_ParcelCollection() : base(Property_Parcel.Table, "Welririx.Property.Property_Parcel") { }
	}

	public interface IPropertyHierarchy : IComponent
	{
		IPropertyInformation ParentProperty { get; set; }
		IPropertyInformation ChildProperty { get; set; }
	}

	public interface IPropertyHierarchyCollection : IComponentCollection
	{
	}

	/// <summary>A parent property over a child property.</summary>
	[Serializable]
	public class PropertyHierarchy : StoredComponent, IPropertyHierarchy
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PROPHIER", "PropertyHierarchy", "Welririx.Property.PropertyHierarchy",
			"PROPHIERKEY:I:PropertyHierarchyKey", "PARENTKEY:I:ParentProperty:Property.PROPERTYINFORMATION.PROPKEY", "CHILDKEY:I:ChildProperty:Property.PROPERTYINFORMATION.PROPKEY");

		public PropertyHierarchy() : base(Table) { }

		public IPropertyInformation ParentProperty
		{
			get { return Linked<IPropertyInformation>("PARENTKEY", "Welririx.Property.PropertyInformation"); }
			set { Link("PARENTKEY", value); }
		}

		public IPropertyInformation ChildProperty
		{
			get { return Linked<IPropertyInformation>("CHILDKEY", "Welririx.Property.PropertyInformation"); }
			set { Link("CHILDKEY", value); }
		}
	}

	[Serializable]
	public class PropertyHierarchyCollection : StoredCollection, IPropertyHierarchyCollection
	{
		public PropertyHierarchyCollection() : base(PropertyHierarchy.Table, "Welririx.Property.PropertyHierarchy") { }
	}
}
