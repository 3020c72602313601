namespace Welririx.CDR.Building {
	#region class ProcessStateStatusCheckCollection

	/// <summary>
	/// User-modifiable collection class for ProcessStateStatusCheckCollectionBase.
	/// </summary>
	/// <remarks>
	/// <para>
	/// User code should be added to this class and
	/// NOT to <see cref="ProcessStateStatusCheckCollectionBase">ProcessStateStatusCheckCollectionBase</see>.
	/// </para>
	/// <para>
	/// This class is saved once and will not be overwritten, so this is the place to
	///  put your custom implementation.
	/// </para>
	/// </remarks>
	[System.Serializable()]
	public class ProcessStateStatusCheckCollection : ProcessStateStatusCheckCollectionBase, IProcessStateStatusCheckCollection {
		#region Constructors
		//******************************************
		public ProcessStateStatusCheckCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
		}
		//******************************************
		public ProcessStateStatusCheckCollection() : base() {
		}
		#endregion
	}
	#endregion
}
