// Stand-in for the absent framework: Welririx.Resources.Contact (table Resources.CONTACT).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A contact: the identity (person or firm) it stands for.</summary>
	[Serializable]
	public class Contact : StoredComponent, IContact
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "CONTACT", "Contact", "Welririx.Resources.Contact",
			"CNTCTKEY:I:ContactKey", "IDENTITYKEY:I:Identity:Resources.IDENTITY.IDENTITYKEY");

		public Contact() : base(Table) { }

		public int ContactKey { get { return Get<int>("CNTCTKEY"); } set { Set("CNTCTKEY", value); } }

		public IContactIdentity Identity
		{
			get { return Linked<IContactIdentity>("IDENTITYKEY", "Welririx.Resources.ContactIdentity"); }
			set { Link("IDENTITYKEY", value); }
		}
	}
}
