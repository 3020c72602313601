using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using System.Data.Common;
using System.Runtime.Serialization;
namespace Welririx.CDR.Building
{
    /// <summary>
    /// Only this derived class is marked serializable; its deserialization constructor passes
    /// through to the base one, which resets the table name, CODE key column and null defaults.
    /// </summary>
    [Serializable()]
    public class OccupancyTypeCollection : OccupancyTypeCollectionBase, IOccupancyTypeCollection
    {
        #region Constructors/Destructors

        /// <summary>
        /// Constructor used by deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public OccupancyTypeCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) 
        {
        }

        /// <summary>
		/// Creates a new OccupancyType Component collection.
		/// </summary>
		public OccupancyTypeCollection() : base() 
		{ 
		}
		#endregion
       
       
    }
}
