/*
 * Adds only the ISerializable and empty constructors on top of ReviewDetailLogCollectionBase,
 * which maps the collection to its table, key column and parent linkage and handles field access.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Building
{
	[Serializable]
	public class ReviewDetailLogCollection : ReviewDetailLogCollectionBase, IReviewDetailLogCollection
	{
		/// <summary>The constructor used when component implements ISerializable.</summary>
		public ReviewDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>Construct an empty component</summary>
		public ReviewDetailLogCollection() : base() {}
	}
}
