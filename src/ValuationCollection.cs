/*
 * Concrete valuation collection that only adds constructors; the table, key and parent-link
 * mapping and field access come from ValuationCollectionBase.
 */
namespace Welririx.CDR.Building
{
	using System;
	using Welririx.CDR;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

	/// <summary>
	/// Business component
	/// </summary>
	[Serializable]
	public class ValuationCollection : ValuationCollectionBase, IValuationCollection
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor; the base rebuilds the collection state from the info.
		/// </summary>
		public ValuationCollection(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public ValuationCollection() : base()
		{
		}
		#endregion
	}
}
