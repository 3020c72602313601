#pragma warning disable 1591

namespace Welririx.CDR.Building
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;

	/// <summary>
	/// Collection of ConditionApproval component objects.
	/// </summary>
    [Serializable]
    public class ConditionApprovalCollection : ConditionApprovalCollectionBase, IConditionApprovalCollection
    {
		/// <summary>
		/// Initializes a new instance of the ConditionApprovalCollection class.
		/// </summary>
        public ConditionApprovalCollection()
        {
		}

		/// <summary>
		/// Constructor used when de-serializing a ConditionApprovalCollection.
		/// </summary>
		/// <param name="info">The SerializationInfo used to de-serialize the object.</param>
		/// <param name="context">The StreamingContext used to de-serialize the object.</param>
		public ConditionApprovalCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context) 
		{ 
		}
	}
}
