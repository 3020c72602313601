namespace Welririx.CDR.Building {
	using System;
	using Welririx.CDR;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using System.Xml.Schema;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using Welririx.CDR.Building;
	using System.Runtime.Serialization;

	#region class WorkTypeGroupLinkCollection
	/// <summary>
	/// Collection of <see cref="Welririx.CDR.Building.WorkTypeGroupLink"/>
	/// </summary>	
	[Serializable]
	public class WorkTypeGroupLinkCollection : WorkTypeGroupLinkCollectionBase, IWorkTypeGroupLinkCollection {

		#region Constructors

		/// <summary>
		/// Constructs WorkTypeGroupLinkCollection object,
		/// initializing member variables to their default values.
		/// </summary>
		public WorkTypeGroupLinkCollection() : base() { }

		/// <summary>
		/// Constructs WorkTypeGroupLinkCollection object.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> object /// </param>
		/// <param name="context">A <see cref="StreamingContext"/> object /// </param>
		public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion Constructors

	}
	#endregion class WorkTypeGroupLinkCollection
}
