// Stand-in for the absent framework: Welririx.Core.Attachments.Attachment and IAttachment (table ATTCHMT).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Core.Attachments
{
	public interface IAttachmentBase : IComponent
	{
		int AttachmentKey { get; set; }
	}

	public interface IAttachment : IAttachmentBase
	{
	}

	/// <summary>An attached document, named by its key.</summary>
	[Serializable]
	public class Attachment : StoredComponent, IAttachment
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Core.Attachments", "ATTCHMT", "Attachment", "Welririx.Core.Attachments.Attachment",
			"ATTCHMTKEY:I:AttachmentKey", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table;
			return Result.Success;
		}

		public Attachment() : base(Table) { }

		public int AttachmentKey { get { return Get<int>("ATTCHMTKEY"); } set { Set("ATTCHMTKEY", value); } }
	}
}
