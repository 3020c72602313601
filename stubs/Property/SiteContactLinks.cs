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
		public int ContactKey { get { return GetInt("CNTCTKEY"); } set { Set("CNTCTKEY", value); } }

		public bool IsOwner { get { return GetFlag("OWNER"); } set { SetFlag("OWNER", value); } }

		public DateTime ExpireDate { get { return GetDate("EXPDATE"); } set { Set("EXPDATE", value); } }

		public bool IsCurrent
		{
			get { return ExpireDate == DateTime.MinValue || ExpireDate >= ServerApplication.GetDateNow(); }
		}
	}

	/// <summary>The contact links of one site.</summary>
	[Serializable]
	public abstract class SiteContactLinkCollection : StoredCollection
	{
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
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "ADDRCNTCT", "AddressContactLink", "Welririx.Property.AddressContactLink",
			"ADDRCNTCTKEY:I:AddressContactLinkKey:key", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "OWNER:V:IsOwner", "EXPDATE:T:ExpireDate");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int AddressKey { get { return GetInt("ADDRKEY"); } set { Set("ADDRKEY", value); } }
	}

	[Serializable]
	public class AddressContactLinkCollection : SiteContactLinkCollection, IAddressContactLinkCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AddressContactLink.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.AddressContactLink"; } }

		public Result GetCurrentOwners(ArrayList owners, int addressKey)
		{
			return CollectOwners(owners, "ADDRKEY", addressKey, true);
		}
	}

	/// <summary>A contact linked to a Parcel.</summary>
	[Serializable]
	public class ParcelContactLink : SiteContactLink
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PRCLCNTCT", "ParcelContactLink", "Welririx.Property.ParcelContactLink",
			"PRCLCNTCTKEY:I:ParcelContactLinkKey:key", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "OWNER:V:IsOwner", "EXPDATE:T:ExpireDate");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ParcelKey { get { return GetInt("PRCLKEY"); } set { Set("PRCLKEY", value); } }
	}

	[Serializable]
	public class ParcelContactLinkCollection : SiteContactLinkCollection, IParcelContactLinkCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return ParcelContactLink.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.ParcelContactLink"; } }

		public Result GetCurrentOwners(ArrayList owners, int parcelKey, bool currentOnly)
		{
			return CollectOwners(owners, "PRCLKEY", parcelKey, currentOnly);
		}
	}

	/// <summary>A contact linked to a PropertyInformation.</summary>
	[Serializable]
	public class PropertyInformationContact : SiteContactLink
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PROPCNTCT", "PropertyInformationContact", "Welririx.Property.PropertyInformationContact",
			"PROPCNTCTKEY:I:PropertyInformationContactKey:key", "PROPKEY:I:PropertyInformation:Property.PROPERTYINFORMATION.PROPKEY", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "OWNER:V:IsOwner", "EXPDATE:T:ExpireDate");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PropertyInformationKey { get { return GetInt("PROPKEY"); } set { Set("PROPKEY", value); } }
	}

	[Serializable]
	public class PropertyInformationContactCollection : SiteContactLinkCollection, IPropertyInformationContactCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PropertyInformationContact.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyInformationContact"; } }

		public Result GetCurrentOwners(ArrayList owners, int propertyKey)
		{
			return CollectOwners(owners, "PROPKEY", propertyKey, true);
		}
	}
}
