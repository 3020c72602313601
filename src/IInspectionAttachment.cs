/*
 * Declares inspection attachments as components. The collection holds the parent Inspection as an
 * Int32, the same type as int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionAttachmentBase : IComponent
	{
	}

	public interface IInspectionAttachment : IInspectionAttachmentBase
	{
	}

	public interface IInspectionAttachmentCollectionBase : IComponentCollection
	{
		Int32 Inspection { get; set; }
	}

	public interface IInspectionAttachmentCollection : IInspectionAttachmentCollectionBase
	{
	}
}
