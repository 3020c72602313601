/*
 * Serializable collection type for building conditions; its constructors only pass through, and
 * all table, key, parent linkage and field handling comes from ConditionCollectionBase.
 */
namespace Welririx.CDR.Building
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Building Code Enforcement
	/// </summary>
	[Serializable()]
    public class ConditionCollection : ConditionCollectionBase, IConditionCollection
	{
		public ConditionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ConditionCollection() : base()
		{
		}
	}
}
