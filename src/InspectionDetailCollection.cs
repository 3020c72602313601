using System;
using System.Runtime;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.AccessControl;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// InspectionDetail Business Object Collection.
	/// </summary>
	/// <remarks>
	/// This object inherits from InspectionDetailCollectionBase. To add to this class, modify
	/// InspectionDetailCollectionBase.cs and use the synchronize feature of the code generator wizard.
	/// </remarks>
	[Serializable]
	public class InspectionDetailCollection : InspectionDetailCollectionBase, IInspectionDetailCollection
	{
		/// <summary>
		/// This constructor is added to support Serialization/Deserialization of the object for cross-AppDomain calls.
		/// This is only called during deserialization.
		/// </summary>
		/// <param name="info">The SerializationInfo object containing the serialized data for this object.</param>
		/// <param name="context">The StreamingContext for the object.</param>
		public InspectionDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
		}
		
		/// <summary>
		/// Create a new instance of an collection of InspectionDetails
		/// </summary>
		public InspectionDetailCollection()
			: base() 
		{}
	}
}
