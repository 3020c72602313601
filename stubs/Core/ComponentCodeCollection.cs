// Stand-in for the absent framework: Welririx.Core.ComponentCodeCollection.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>The rows of a code table that match the collection's fields.</summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
