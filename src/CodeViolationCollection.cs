/*
 * Serializable code violation collection that adds only constructors; the table name, key column,
 * child type and column-backed properties all come from CodeViolationCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class CodeViolationCollection : CodeViolationCollectionBase, ICodeViolationCollection
	{
		#region "Serialization Constructors"
		public CodeViolationCollection(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion

		#region "Constructors"
		public CodeViolationCollection() {}
		#endregion
	}
}
