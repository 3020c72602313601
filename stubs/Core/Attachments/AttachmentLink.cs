// Stand-in for the absent framework: Welririx.Core.Attachments.AttachmentLink and AttachmentLinkCollection.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.Attachments
{
	/// <summary>A row that links an attachment to a component; its key is the pair of links.</summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>The attachment links of a component.</summary>
	[Serializable]
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
