namespace Welririx.CDR.Building
{
    #region Using Directives
    
    using System;
    using System.Runtime.Serialization;
    
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    #endregion

    /// <summary>
    /// Collection of ApplicationProcessState components.
    /// </summary>
    [Serializable]
    public class ApplicationProcessStateCollection : ApplicationProcessStateCollectionBase, IApplicationProcessStateCollection
    {
        #region Constructor
        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        public ApplicationProcessStateCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ApplicationProcessStateCollection() 
        {
        }
        #endregion
    }
}
