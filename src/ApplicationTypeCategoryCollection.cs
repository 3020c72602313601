using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Building {
	/// <summary>
	/// The ApplicationTypeCategory Collection object.  This collection consists of ApplicationTypeCategory items. 
	/// </summary>
	[System.Serializable()]
	public class ApplicationTypeCategoryCollection : ApplicationTypeCategoryCollectionBase, IApplicationTypeCategoryCollection
				,System.Xml.Serialization.IXmlSerializable
		, ITransactable
		, IStateManager 
		, Welririx.Core.Data.Paging.IPager
		, ICollection
		, IEnumerable
		, System.ComponentModel.IListSource
    {
		/// <summary>
		/// Constructor used when deserializing our object
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationTypeCategoryCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
		}  // End ApplicationTypeCategory(SerializationInfo info, StreamingContext context)

		/// <summary>
		/// Default constructor
		/// </summary>
		public ApplicationTypeCategoryCollection() : base() {
		}  // End constructor

    }  // End Class
}  // End namespace
