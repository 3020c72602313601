/*
 * Concrete collection of inspection type group links that adds no behaviour of its own. Both
 * constructors only forward to InspectionTypeGroupLinkCollectionBase.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.CDR.Building
{
      /// <summary>
      /// Together with the (info, context) constructor, this attribute lets an instance be rebuilt
      /// through the base class's serialization constructor.
      /// </summary>
      [Serializable()]
      public class InspectionTypeGroupLinkCollection : InspectionTypeGroupLinkCollectionBase, IInspectionTypeGroupLinkCollection
      {
            #region Constructors
            /// <summary>
            /// Default constructor
            /// </summary>
            public InspectionTypeGroupLinkCollection()
                  : base()
            {
                  // do nothing
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="info"></param>
            /// <param name="context"></param>
            public InspectionTypeGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                  :
                  base(info, context)
            {
                  // do nothing
            }
            #endregion
      }
}
