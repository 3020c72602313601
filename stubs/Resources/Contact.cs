// Stand-in for the absent framework: Welririx.Resources.Contact (table Resources.CONTACT).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A contact: the identity (person or firm) it stands for.</summary>
	[Serializable]
	public class Contact : StoredComponent, IContact
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Resources", "CONTACT", "Contact", "Welririx.Resources.Contact",
			"CNTCTKEY:I:ContactKey:key", "IDENTITYKEY:I:Identity:Resources.IDENTITY.IDENTITYKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ContactKey { get { return GetInt("CNTCTKEY"); } set { Set("CNTCTKEY", value); } }

		public IContactIdentity Identity
		{
			get { return Child<IContactIdentity>("Welririx.Resources.ContactIdentity", "Identity", "IDENTITYKEY", "IDENTITYKEY"); }
			set { SetChildKey("Welririx.Resources.ContactIdentity", "Identity", "IDENTITYKEY", value, "IDENTITYKEY"); }
		}
	}
}
