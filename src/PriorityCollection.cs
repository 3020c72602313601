using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// This class represents a business collection of components for Priority.
	/// </summary>
	/// <remarks>
	/// This is an API for managing Priority. Add all your custom methods in this class,
	/// they will not be overwritten by future code generations.
	/// </remarks>
	[Serializable()]
	public class PriorityCollection : PriorityCollectionBase, IPriorityCollection
	{
		/// <summary>
		/// Deserialization constructor; the base constructor sets the BLDGPRIORITY table, adds CODE
		/// as a key column, and resets defaults after base state is restored.
		/// </summary>
		public PriorityCollection(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}


		/// <summary>
		/// Creates an empty collection keyed on CODE.
		/// </summary>
		public PriorityCollection() : base()
		{
		}

	}
}
