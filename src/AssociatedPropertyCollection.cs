using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using System.Xml.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
    /// <summary>
    ///Component derived from AssociatedPropertyCollectionBase.
    /// </summary>
    [Serializable()]
    public class AssociatedPropertyCollection : AssociatedPropertyCollectionBase, IAssociatedPropertyCollection
    {	
    	#region Constructors

		/// <summary>
		/// Call this constructor with the SerializationInfo and StreamingContext for correct 
		/// deserialization.
		/// </summary>
		public AssociatedPropertyCollection(SerializationInfo info,
                                     StreamingContext context)
			: base(info,context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
        public AssociatedPropertyCollection()
        {
		}

		#endregion Constructors

        #region Properties
        /// <summary>
        /// Give us access to the next available row key.
        /// </summary>
        /// 
        [ClientVisibility(ClientVisibility.VisibilityLevel.PublicPartialLevel)]
        public int NextAvailableKey
        {
            get
            {
                // Starting at 1 means an empty collection, or one whose keys are all below 1,
                // yields 1.
                int max = 1;
                foreach (IAssociatedProperty aa in this)
                {
                    // Only a key at or above the running max raises it, so the result is one past
                    // the largest key. For keys 3 and 7 this gives 8.
                    max = aa.AssociatedPropertyKey >= max ?
                         aa.AssociatedPropertyKey + 1 : max;

                }
                // The value is computed from the rows loaded in memory, not from the database.
                return max;

            }
        }
        #endregion

    }
}
