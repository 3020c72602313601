/*
 * Serializable concrete collection adding no members; table, key, parent linkage and field
 * handling all come from PlanCopyLogCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class PlanCopyLogCollection : PlanCopyLogCollectionBase, IPlanCopyLogCollection
	{
		public PlanCopyLogCollection() : base ()
		{
		}

		/// <summary>
		/// The base deserialization constructor sets the table name, key column and parent linkage,
		/// then resets field defaults.
		/// </summary>
		public PlanCopyLogCollection(SerializationInfo info, StreamingContext context): base ( info, context )
		{
		}
	}
}
