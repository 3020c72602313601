/*
 * Collection of filter groups that adds no behaviour of its own. Both constructors pass straight
 * to FilterGroupCollectionBase, including the serialization constructor used during
 * deserialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	[Serializable()]
	public class FilterGroupCollection : FilterGroupCollectionBase, IFilterGroupCollection
	{
	//========================================    
	// Constructors and Destructor
	//========================================    
		public FilterGroupCollection() : base()
		{
		}

		public FilterGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
