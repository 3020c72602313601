using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// The ConditionTypeCollection class is a collection class used for managing ConditionType objects.  It inherits from ConditionTypeCollectionBase.
	/// </summary>
	/// <remarks>
    /// This file can be used to add additional fields to the collection. This class is unlocked for modification.
	/// </remarks>
	[Serializable]
	public class ConditionTypeCollection : ConditionTypeCollectionBase, IConditionTypeCollection
	{
		/// <summary>
		/// Serialization constructor. 
		/// </summary>
		public ConditionTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for the ConditionTypeCollection class.
		/// </summary>
		public ConditionTypeCollection() : base()
		{
		}
	}
}
