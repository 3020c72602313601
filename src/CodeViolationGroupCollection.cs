using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Contains a list of CodeViolationGroup objects.
	/// </summary>
   [System.Serializable]
	public class CodeViolationGroupCollection : CodeViolationGroupCollectionBase, ICodeViolationGroupCollection
	{
		#region constructor
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public CodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public CodeViolationGroupCollection(): base()
		{
		}

		#endregion
	}
}
