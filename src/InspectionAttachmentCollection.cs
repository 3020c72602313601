namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attachments;
	
	/// <summary>
	/// Represents a collection of InspectionAttachment.
	/// </summary>
	[Serializable]
	public class InspectionAttachmentCollection : InspectionAttachmentCollectionBase,
												  IInspectionAttachmentCollection
	{
		
		/// <summary>
		/// The parameterized constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is needed to deserialize a serialized object. 
		/// </remarks>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public InspectionAttachmentCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			
		}
		
		/// <summary>
		/// The default constructor.
		/// </summary>
		public InspectionAttachmentCollection()
		{
		}
	}
}
