/*
 * Declares review attachments with no members of their own; only the collection adds something, an
 * int Review.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewAttachmentBase : IComponent
	{
	}

	public interface IReviewAttachment : IReviewAttachmentBase
	{
	}

	public interface IReviewAttachmentCollectionBase : IComponentCollection
	{
		int Review { get; set; }
	}

	public interface IReviewAttachmentCollection : IReviewAttachmentCollectionBase
	{
	}
}
