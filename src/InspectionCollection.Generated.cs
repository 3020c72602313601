/*
 * A serializable inspection collection that declares only two constructors, each passing straight
 * to InspectionCollectionBase.
 */
using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// The info/context constructor below hands deserialized state to the base class.
	/// </summary>
	[Serializable()]
	public class InspectionCollection : InspectionCollectionBase, IInspectionCollection
	{
        /// <remarks>Generated Code.</remarks>
        public InspectionCollection(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base (info, context)
        {
        }

		/// <remarks>Generated Code.</remarks>
		public InspectionCollection()  			: base()
		{
			//Default constructor
		}
	}
}
