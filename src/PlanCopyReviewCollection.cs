using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// <p>Represents the collection of PlanCopyReview objects as defined in the CDR Module.</p>
	/// <p>The <c>PlanCopyReviewCollection</c> is a collection class for <see cref="PlanCopyReview"/> objects. It aggregates multiple <see cref="PlanCopyReview"/> objects.</p>
	/// </summary>
	/// <remarks>This collection class is serializable.</remarks>
	[ Serializable( ) ]
	public class PlanCopyReviewCollection : PlanCopyReviewCollectionBase, IPlanCopyReviewCollection
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PlanCopyReviewCollection"/> instance.
		///</summary>
		public PlanCopyReviewCollection( ) { }

		/// <summary>
		/// <para>Creates a new instance of this class when deserializing.</para>
		/// </summary>
		/// <param name="info">The SerializationInfo object created by the formatter containing the serialized data.</param>
		/// <param name="context">The StreamingContext containing the source and destination of the serialized stream.</param>
		public PlanCopyReviewCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) { } 

		#endregion	
	}
}
