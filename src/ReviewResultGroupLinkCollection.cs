namespace Welririx.CDR.Building {
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;

  //!SUPPRESS CODESCANISSUE 5521
  [Serializable()]
  public class ReviewResultGroupLinkCollection : ReviewResultGroupLinkCollectionBase, IReviewResultGroupLinkCollection {

    //!SUPPRESS CODESCANISSUE 5524
    public ReviewResultGroupLinkCollection() : base() {
    }

    // Constructor to support creation of Components using the factory pattern.  Should never be called directly because of this.
    //!SUPPRESS CODESCANISSUE 5524
    public ReviewResultGroupLinkCollection(SerializationInfo info, StreamingContext context) :
      base(info, context) {
    }
  }
}
