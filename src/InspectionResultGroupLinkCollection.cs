using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CDR.Building;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Marked serializable; the (info, context) constructor below passes straight to the base,
	/// which rebuilds the key columns and parent linkages, so this class adds no state of its own
	/// to serialize.
	/// </summary>
	[ System.Serializable()]
	public class InspectionResultGroupLinkCollection
		: InspectionResultGroupLinkCollectionBase, IInspectionResultGroupLinkCollection
	{
		/// <summary>
		/// Adds nothing; the base constructor sets the table name, keys and defaults.
		/// </summary>
		public InspectionResultGroupLinkCollection()
		: base()
		{
		}

        /// <summary>
        /// Constructor used by the serialization attributes to create an deserialized copy of the component.
        /// </summary>
        /// <param name="info">data from deserialization.</param>
        /// <param name="context">context of the deserialization request.</param>
		public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}
	}
}
