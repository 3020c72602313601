using System;

using Welririx.Core;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// The ProcessStateConditionStatusCheck collection component.
	/// </summary>
	[Serializable()]
	public class ProcessStateConditionStatusCheckCollection : ProcessStateConditionStatusCheckCollectionBase, IProcessStateConditionStatusCheckCollection
	{
		/// <summary>
		/// Constructor accepting serialized data.
		/// </summary>
		public ProcessStateConditionStatusCheckCollection(System.Runtime.Serialization.SerializationInfo info,
														  System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ProcessStateConditionStatusCheckCollection()
            : base()
		{
		}
	}
}
