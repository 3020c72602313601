/*
 * Makes the serializable collection of review status check rows concrete; it adds no members, so
 * its table, key column and parent link all come from the base constructors it forwards to.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Collection Component ProcessStateReviewStatusCheckCollection
	/// Supports Dorveren Public Sector Rev 8.4.0
	/// </summary>
	[Serializable]
	public class ProcessStateReviewStatusCheckCollection : ProcessStateReviewStatusCheckCollectionBase, IProcessStateReviewStatusCheckCollection
	{
		#region Constructors
		/// <summary>
		/// Deserialization path; the base constructor sets up the same table, key column and parent
		/// link as the default constructor.
		/// </summary>
		public ProcessStateReviewStatusCheckCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		public ProcessStateReviewStatusCheckCollection() : base()
		{
		}
		#endregion
	}
}
