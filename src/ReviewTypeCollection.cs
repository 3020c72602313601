using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;



namespace Welririx.CDR.Building
{
    /// <summary>
    /// Adds no members; table name, key, ID columns and parent linkages come from
    /// ReviewTypeCollectionBase, whose serialization constructor repeats the setup the default
    /// constructor does.
    /// </summary>
    [Serializable]
    public class ReviewTypeCollection : ReviewTypeCollectionBase, IReviewTypeCollection
    {

        /// <summary>
        /// Constructs an instance of ReviewTypeCollection for serialization
        /// </summary>
        public ReviewTypeCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) 
        {
        }

        /// <summary>
		/// Constructs an instance of ReviewTypeCollection.
		/// </summary>
        public ReviewTypeCollection() : base()
		{
		}

    } 
}
