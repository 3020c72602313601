using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Contains a collection of CodeViolationStatus business objects for the CDR Building Permits product.
	/// </summary>
	[Serializable]
	public class CodeViolationStatusCollection : CodeViolationStatusCollectionBase, ICodeViolationStatusCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeViolationStatusCollection">CodeViolationStatusCollection</see> class.
		/// </summary>
		/// <param name="info">An object containing the data required to serialize or deserialize a CodeViolationStatus object.</param>
		/// <param name="context">An object which defines the source and destination of a serialized stream.</param>
		public CodeViolationStatusCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CodeViolationStatusCollection">CodeViolationStatusCollection</see> class.
		/// </summary>
		public CodeViolationStatusCollection() : base() { }

		#endregion

	}
}
