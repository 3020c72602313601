using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Building
{
    #region ReviewResultCollection
    /// <summary>
    /// Represents a collection of <see cref="ReviewResult"/>.
    /// </summary>
    [Serializable]
    public class ReviewResultCollection : ReviewResultCollectionBase, IReviewResultCollection
    {
        #region Contructors
        /// <summary> 
        /// Constructs and initializes a new instance of the <see cref="ReviewResultCollection"/> class.
        /// </summary>
        public ReviewResultCollection()
            :
            base()
        {
        }
        /// <summary> 
        /// Initializes a new instance of the <see cref="ReviewResultCollection"/> class  
        /// using the specified <see cref="SerializationInfo"/> and <see cref="StreamingContext"/> objects.
        /// </summary>
        /// <param name="info"> A <see cref="SerializationInfo"/> object containing the information 
        /// required to serialize the new <see cref="ReviewResultCollection"/> instance.
        /// </param>
        /// <param name="context"> A <see cref="StreamingContext"/> object containing the source 
        /// and destination of the serialized stream associated with the new <b>ReviewResultCollection</b> 
        /// instance.</param>
        public ReviewResultCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
    #endregion
}
