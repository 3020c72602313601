using System;

namespace Welririx.CDR.Building
{
	#region StatusLogCollection

	/// <summary>
	/// StatusLog collection class.
	/// </summary>
	/// <remarks>
	/// <para>
	/// For details see the <see cref="Welririx.CDR.Building.StatusLogCollectionBase"/> class, which is the actual class
	/// that the StatusLogCollection type inherits its behavior from.</para>
	/// <para>
	/// The StatusLogCollection implements a generic collection that can be enumerated using the ICollection interface:
	/// </para>
	/// <code>
	/// StatusLogCollection oStatusLogs = new StatusLogCollection();
	/// //...
	/// oStatusLogs.ListAll(); // Adds 10 items to collection
	/// //...
	/// foreach (StatusLog oStatusLog In oStatusLogs)
	/// {
	///		// Writes 10 times.
	///		Console.Write(oStatusLog.StatusLogKey);
	///	}
	/// </code>
	/// </remarks>
	[ Serializable ]
	public class StatusLogCollection : StatusLogCollectionBase, IStatusLogCollection
	{
		#region Constructors
		public StatusLogCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ): base( info, context )
		{
		}

		public StatusLogCollection() : base()
		{
		}
		#endregion
	}
	#endregion StatusLogCollection
}
