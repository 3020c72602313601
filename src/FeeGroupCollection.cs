using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Represents the Fee Group Collection for the Building Permit.
	/// </summary>
	[Serializable]
	public class FeeGroupCollection : FeeGroupCollectionBase, IFeeGroupCollection
	{
		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the FeeGroupCollection class.
		/// </summary>
		/// <param name="info">The streaming information.</param>
		/// <param name="context">The streaming context.</param>
		public FeeGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Initializes a new instance of the FeeGroupCollection class.
		/// </summary>
		public FeeGroupCollection() : base() {}
		#endregion // Constructors
	}
}
