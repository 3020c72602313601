using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.CDR.Building
{
	/// <summary><para>This class is in charge of managing a collection of ApplTypeGroupLink components for the Building System</para></summary>
	/// <remarks>
	///   <para>ApplTypeGroupLink Collections can be queried, loaded, added, added to, deleted...</para>
	/// </remarks>
	[Serializable]
	public class ApplTypeGroupLinkCollection: ApplTypeGroupLinkCollectionBase, IApplTypeGroupLinkCollection
	{
		#region "Constructors / Destructors"
		/// <summary>Component Constructor to support serialization of this component</summary>
		public ApplTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>Component Constructor</summary>
		public ApplTypeGroupLinkCollection() : 
				base()
		{
		}
		#endregion
	}
}
