#region Using Directives

using System;
using System.Runtime.Serialization;

#endregion

namespace Welririx.CDR.Building
{
    /// <summary>
    ///	This is the collection class definition for ProcessStateCaseStatusCheck.
    /// </summary>
    [Serializable]
    public class ProcessStateCaseStatusCheckCollection : ProcessStateCaseStatusCheckCollectionBase, IProcessStateCaseStatusCheckCollection
    {
        #region Constructors
        /// <summary>
        /// constructor for ProcessStateCaseStatusCheckCollection
        /// </summary>
        public ProcessStateCaseStatusCheckCollection()
        {
        }

        /// <summary>
        /// constructor for ProcessStateCaseStatusCheckCollection
        /// </summary>
        public ProcessStateCaseStatusCheckCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
