using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	/// <summary>
	///	ModelHomeBatch
	/// </summary>
	[Serializable()]
	public class ModelHomeBatchCollection : ModelHomeBatchCollectionBase, IModelHomeBatchCollection
	{
		/// <summary>
    /// Default Serialization Constructor
    /// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public ModelHomeBatchCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		/// <summary>
		/// Constructor.
		/// Calls the Constructor in our base class.
		/// </summary>
		public ModelHomeBatchCollection() : base()
		{
		}
      
  }

}
