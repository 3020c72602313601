// Stand-in for the absent framework: Welririx.Core.Business.LinkComponent and LinkComponentCollection.
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
	/// <summary>A row of a table that links two others; its key is the pair of links.</summary>
	[Serializable]
	public abstract class LinkComponent : Component, ILinkComponent
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>The rows of a link table that match the collection's fields.</summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
