#region

using System;
using System.Runtime.Serialization;

#endregion

namespace Welririx.CDR.Building
{

    /// <summary>
    ///     Middle Tier Collection for the <c>ApplWorkGroupLink</c> specification of the <c>Building</c> namespace.
    ///     The middle tier business component inherits its implementation from the <c>ApplWorkGroupLinkCollectionBase</c> collection class.
    /// </summary>
    [Serializable]
    public class ApplWorkGroupLinkCollection : ApplWorkGroupLinkCollectionBase, IApplWorkGroupLinkCollection
    {
        /// <summary>
        ///     Initializes an <c>ApplWorkGroupLinkCollection</c> instance.
        /// </summary>
        public ApplWorkGroupLinkCollection()
        {
        }

        /// <summary>
        ///     Deserialization constructor.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Streaming context.</param>
        public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
