using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
	///<summary>
	/// The ProblemResolutionCollection component class is a collection class responsible for creating and disposing objects of type ProblemResolution.
	/// </summary>
	[Serializable()]
	public class ProblemResolutionCollection : ProblemResolutionCollectionBase, IProblemResolutionCollection
	{
		/// <summary>
		///  Constructor for the ProblemResolutionCollection taking a serialized state bag. 
		/// </summary>
		/// <param name="info">Serialized state bag</param>
		/// <param name="context">Serialization context</param>
		public ProblemResolutionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Public  constructor for component.
		/// </summary>
		public ProblemResolutionCollection() : base()
		{
		}
    }
}
