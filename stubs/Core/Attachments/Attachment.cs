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
		private static readonly SchemaTable s_table = StoredSchema.Table("Core.Attachments", "ATTCHMT", "Attachment", "Welririx.Core.Attachments.Attachment",
			"ATTCHMTKEY:I:AttachmentKey:key", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int AttachmentKey { get { return GetInt("ATTCHMTKEY"); } set { Set("ATTCHMTKEY", value); } }
	}
}
