// Stand-in for the absent framework: Welririx.Property's contact links of addresses, parcels and properties (tables Property.ADDRCNTCT, PRCLCNTCT, PROPCNTCT), with their owners.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	public interface IAddressContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int addressKey);
	}

	public interface IParcelContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int parcelKey, bool currentOnly);
	}

	public interface IPropertyInformationContactCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int propertyKey);
	}

	/// <summary>A contact linked to a site: whether it is an owner, and until when.</summary>
	[Serializable]
	public abstract class SiteContactLink : StoredComponent
	{
		protected SiteContactLink(SchemaTable table) : base(table) { }

		public int ContactKey { get { return Get<int>("CNTCTKEY"); } set { Set("CNTCTKEY", value); } }

		public bool IsOwner { get { return GetFlag("OWNER"); } set { SetFlag("OWNER", value); } }

		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		public bool IsCurrent
		{
			get { return NotExpired; }
		}
	}

	/// <summary>The contact links of one site.</summary>
	[Serializable]
	public abstract class SiteContactLinkCollection : StoredCollection
	{
		protected SiteContactLinkCollection(SchemaTable table, string childMoniker) : base(table, childMoniker) { }

		/// <summary>Adds to owners the contact key of each owner link of the site (with currentOnly, of
		/// the links that have not expired). A site with no links adds nothing.</summary>
		protected Result CollectOwners(ArrayList owners, string siteColumn, int siteKey, bool currentOnly)
		{
			SetDataValue(siteColumn, siteKey);
			Result result = Load();
			if (!result.IsSuccess)
				return result;
			foreach (SiteContactLink link in this)
			{
				if (link.IsOwner && (!currentOnly || link.IsCurrent))
					owners.Add(link.ContactKey);
			}
			return Result.Success;
		}
	}

	/// <summary>A contact linked to a Address.</summary>
	[Serializable]
	public class AddressContactLink : SiteContactLink
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "ADDRCNTCT", "AddressContactLink", "Welririx.Property.AddressContactLink",
			"ADDRCNTCTKEY:I:AddressContactLinkKey", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "OWNER:V:IsOwner", "EXPDATE:T:ExpireDate");

		public AddressContactLink() : base(Table) { }

		public int AddressKey { get { return Get<int>("ADDRKEY"); } set { Set("ADDRKEY", value); } }
	}

	[Serializable]
	public class AddressContactLinkCollection : SiteContactLinkCollection, IAddressContactLinkCollection
	{
		public AddressContactLinkCollection() : base(AddressContactLink.Table, "Welririx.Property.AddressContactLink") { }

		public Result GetCurrentOwners(ArrayList owners, int addressKey)
		{
			return CollectOwners(owners, "ADDRKEY", addressKey, true);
		}
	}

	/// <summary>A contact linked to a Parcel.</summary>
	[Serializable]
	public class ParcelContactLink : SiteContactLink
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PRCLCNTCT", "ParcelContactLink", "Welririx.Property.ParcelContactLink",
			"PRCLCNTCTKEY:I:ParcelContactLinkKey", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "OWNER:V:IsOwner", "EXPDATE:T:ExpireDate");

		public ParcelContactLink() : base(Table) { }

		public int ParcelKey { get { return Get<int>("PRCLKEY"); } set { Set("PRCLKEY", value); } }
	}

	[Serializable]
	public class ParcelContactLinkCollection : SiteContactLinkCollection, IParcelContactLinkCollection
	{
		public ParcelContactLinkCollection() : base(ParcelContactLink.Table, "Welririx.Property.ParcelContactLink") { }

		public Result GetCurrentOwners(ArrayList owners, int parcelKey, bool currentOnly)
		{
			return CollectOwners(owners, "PRCLKEY", parcelKey, currentOnly);
		}
	}

	/// <summary>A contact linked to a PropertyInformation.</summary>
	[Serializable]
	public class PropertyInformationContact : SiteContactLink
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PROPCNTCT", "PropertyInformationContact", "Welririx.Property.PropertyInformationContact",
			"PROPCNTCTKEY:I:PropertyInformationContactKey", "PROPKEY:I:PropertyInformation:Property.PROPERTYINFORMATION.PROPKEY", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "OWNER:V:IsOwner", "EXPDATE:T:ExpireDate");

		public PropertyInformationContact() : base(Table) { }

		public int PropertyInformationKey { get { return Get<int>("PROPKEY"); } set { Set("PROPKEY", value); } }
	}

	[Serializable]
	public class PropertyInformationContactCollection : SiteContactLinkCollection, IPropertyInformationContactCollection
	{
		public PropertyInformationContactCollection() : base(PropertyInformationContact.Table, "Welririx.Property.PropertyInformationContact") { }

		public Result GetCurrentOwners(ArrayList owners, int propertyKey)
		{
			return CollectOwners(owners, "PROPKEY", propertyKey, true);
		}
	}
}
