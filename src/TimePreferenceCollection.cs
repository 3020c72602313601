using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Serializable so the collection can be rebuilt through the SerializationInfo constructor;
	/// both constructors run the base setup, which binds the table BLDGTIMEPREF with CODE as its
	/// key column and resets every field to its null default.
	/// </summary>
	[Serializable()]
	public class TimePreferenceCollection : Welririx.CDR.Building.TimePreferenceCollectionBase, ITimePreferenceCollection
	{

		#region Constructors
		
		/// <summary>
		/// Public constructor for the TimePreferenceCollection class.
		/// </summary>
		public TimePreferenceCollection() : base ()
		{
		}


		/// <summary>
		/// Public constructor for the TimePreferenceCollection class.
		/// This constructor takes a SerializationInfo and a StreamingContext and builds a TimePreferenceCollection object from the data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public TimePreferenceCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#endregion //End of Constructors
	}
}
