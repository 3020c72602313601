// Stand-in for the absent framework: Welririx.Property.PropertyInformation and PropertyInformationCollection (table Property.PROPERTYINFORMATION).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	/// <summary>A property: its ID and name, subdivision, map coordinates and expiry, and its links.</summary>
	[Serializable]
	public class PropertyInformation : PropertySite, IPropertyInformation
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PROPERTYINFORMATION", "PropertyInformation", "Welririx.Property.PropertyInformation",
			"PROPKEY:I:PropertyKey", "PROPID:V:PropertyID", "PROPNAME:V:PropertyName", "SUBDIVISION:V:SubDivision:Property.SUBDIVISION.CODE",
			"GPSX:F:GPSXCoordinate", "GPSY:F:GPSYCoordinate", "GPSZ:F:GPSZCoordinate",
			"EXPDATE:T:ExpireDate", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public PropertyInformation() : base(Table) { }

		public int PropertyKey { get { return Get<int>("PROPKEY"); } set { Set("PROPKEY", value); } }

		public string PropertyID { get { return Get<string>("PROPID"); } set { Set("PROPID", value); } }

		public string PropertyName { get { return Get<string>("PROPNAME"); } set { Set("PROPNAME", value); } }

		public ISubDivision SubDivision
		{
			get { return Linked<ISubDivision>("SUBDIVISION", "Welririx.Property.SubDivision"); }
			set { Link("SUBDIVISION", value); }
		}

		/// <summary>The addresses linked to the property.</summary>
		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get { return ChildCollection<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", "PROPKEY", PropertyKey); }
		}

		/// <summary>The parcels linked to the property.</summary>
		public IProperty_ParcelCollection Property_Parcels
		{
			get { return ChildCollection<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection", "Property_Parcels", "PROPKEY", PropertyKey); }
		}

		/// <summary>The hierarchy rows that name this property as the child (its parents).</summary>
		public IPropertyHierarchyCollection PropertyParents
		{
			get { return ChildCollection<IPropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection", "PropertyParents", "CHILDKEY", PropertyKey); }
		}

		/// <summary>The hierarchy rows that name this property as the parent (its children).</summary>
		public IPropertyHierarchyCollection PropertyChildren
		{
			get { return ChildCollection<IPropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection", "PropertyChildren", "PARENTKEY", PropertyKey); }
		}
	}

	[Serializable]
	public class PropertyInformationCollection : StoredCollection, IPropertyInformationCollection
	{
		public PropertyInformationCollection() : base(PropertyInformation.Table, "Welririx.Property.PropertyInformation") { }
	}
}
