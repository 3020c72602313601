using System;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    #region LogTypeCollection

    /// <summary>
    /// Represents the collection class for LogType.
    /// </summary>
    [Serializable]
    public class LogTypeCollection : LogTypeCollectionBase, ILogTypeCollection
    {
        #region Constructors

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The serialization object info.</param>
        /// <param name="context">The serialization context.</param>
        public LogTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LogTypeCollection()
        {
        }

        #endregion
    }

    #endregion
}
