// Stand-in for the absent framework: Welririx.Property's links between addresses, parcels and properties (tables Property.ADDRPRCL, PROPADDR, PROPPRCL, PROPHIER).
using System;
using Welririx.Core;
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "ADDRPRCL", "AddressParcelLink", "Welririx.Property.AddressParcelLink",
			"ADDRPRCLKEY:I:AddressParcelLinkKey:key", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IAddress Address
		{
			get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", value, "ADDRKEY"); }
		}

		public IParcel Parcel
		{
			get { return Child<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY"); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", value, "PRCLKEY"); }
		}
	}

	[Serializable]
	public class AddressParcelLinkCollection : StoredCollection, IAddressParcelLinkCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AddressParcelLink.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.AddressParcelLink"; } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PROPADDR", "PropertyAddressLink", "Welririx.Property.PropertyAddressLink",
			"PROPADDRKEY:I:PropertyAddressLinkKey:key", "PROPKEY:I:PropertyKey:Property.PROPERTYINFORMATION.PROPKEY", "ADDRKEY:I:AddressKey:Property.ADDRESS.ADDRKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY"); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", value, "PROPKEY"); }
		}

		public IAddress AddressKey
		{
			get { return Child<IAddress>("Welririx.Property.Address", "AddressKey", "ADDRKEY", "ADDRKEY"); }
			set { SetChildKey("Welririx.Property.Address", "AddressKey", "ADDRKEY", value, "ADDRKEY"); }
		}
	}

	[Serializable]
	public class PropertyAddressLinkCollection : StoredCollection, IPropertyAddressLinkCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PropertyAddressLink.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyAddressLink"; } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PROPPRCL", "Property_Parcel", "Welririx.Property.Property_Parcel",
			"PROPPRCLKEY:I:Property_ParcelKey:key", "PROPKEY:I:PropertyKey:Property.PROPERTYINFORMATION.PROPKEY", "PRCLKEY:I:ParcelKey:Property.PARCEL.PRCLKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY"); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", value, "PROPKEY"); }
		}

		public IParcel ParcelKey
		{
			get { return Child<IParcel>("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY", "PRCLKEY"); }
			set { SetChildKey("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY", value, "PRCLKEY"); }
		}
	}

	[Serializable]
	public class Property_ParcelCollection : StoredCollection, IProperty_ParcelCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Property_Parcel.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.Property_Parcel"; } }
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PROPHIER", "PropertyHierarchy", "Welririx.Property.PropertyHierarchy",
			"PROPHIERKEY:I:PropertyHierarchyKey:key", "PARENTKEY:I:ParentProperty:Property.PROPERTYINFORMATION.PROPKEY", "CHILDKEY:I:ChildProperty:Property.PROPERTYINFORMATION.PROPKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IPropertyInformation ParentProperty
		{
			get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTKEY", "PROPKEY"); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTKEY", value, "PROPKEY"); }
		}

		public IPropertyInformation ChildProperty
		{
			get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDKEY", "PROPKEY"); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDKEY", value, "PROPKEY"); }
		}
	}

	[Serializable]
	public class PropertyHierarchyCollection : StoredCollection, IPropertyHierarchyCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PropertyHierarchy.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyHierarchy"; } }
	}
}
