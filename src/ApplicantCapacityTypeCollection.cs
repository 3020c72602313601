using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// This object models a collection of a configuration item.(generic)
	/// </summary>   
	[System.Serializable]
	public class ApplicantCapacityTypeCollection : ApplicantCapacityTypeCollectionBase, IApplicantCapacityTypeCollection
	{
		#region Constructors
		//Serialization Constructor
		public ApplicantCapacityTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Constructor to allow for explicit creation of a collection 
		/// </summary>
		public ApplicantCapacityTypeCollection() : base()
		{
		}

		#endregion
	}
}
