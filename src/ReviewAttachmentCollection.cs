namespace Welririx.CDR.Building {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attachments;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    
    
    /// <summary>
    /// A collection of <see cref="ReviewAttachment"/> objects.
    /// </summary>
    [Serializable()]
    public class ReviewAttachmentCollection : ReviewAttachmentCollectionBase, IReviewAttachmentCollection {
        
        /// <summary>
        /// Serialization constructor for ReviewAttachmentCollection.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        public ReviewAttachmentCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Constructor for ReviewAttachmentCollection.
        /// </summary>
        public ReviewAttachmentCollection() {
        }
    }
}
