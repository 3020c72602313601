/*
 * Concrete collection of review detail type rows that only supplies its two constructors. Both
 * pass straight to ReviewDetailTypeCollectionBase, which sets the table name, key column and
 * parent linkage.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
    ///<summary>
    /// Table BuildingApplication.BLDGREVIEWDETAILTYPE Collection class for ReviewDetailType
    ///</summary>
    [Serializable]
    public class ReviewDetailTypeCollection : ReviewDetailTypeCollectionBase, IReviewDetailTypeCollection
    {
        public ReviewDetailTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        public ReviewDetailTypeCollection() 
            : base() { }
    }
}
