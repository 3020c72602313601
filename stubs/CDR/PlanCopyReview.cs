// Stand-in for the absent framework: Welririx.CDR.PlanCopyReview and PlanCopyReviewCollection, common plan copies linked to building reviews (CDR.PLANCOPYREVIEW).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class PlanCopyReview : StandInComponent, IPlanCopyReview
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopyReview";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR", "PLANCOPYREVIEW", "PlanCopyReview", SCOMPONENTMONIKER,
			"PLANCOPYREVIEWKEY", "PlanCopyReviewKey", typeof(int),
			"PLANCOPYKEY", "PlanCopy", typeof(int),
			"APBLDGREVIEWKEY", "BuildingReview", typeof(int));

		public PlanCopyReview() : base(Table) { }

		public PlanCopyReview(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public IPlanCopy PlanCopy { get { return Linked<IPlanCopy>("PLANCOPYKEY", Welririx.CDR.PlanCopy.SCOMPONENTMONIKER); } set { Link("PLANCOPYKEY", value); } }

		public IComponent BuildingReview
		{
			set { Set("APBLDGREVIEWKEY", value == null ? 1 : value.GetDataValue("APBLDGREVIEWKEY")); }
		}
	}

	[Serializable]
	public class PlanCopyReviewCollection : StandInCollection, IPlanCopyReviewCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopyReviewCollection";

		public PlanCopyReviewCollection() : base(PlanCopyReview.Table, PlanCopyReview.SCOMPONENTMONIKER) { }

		public PlanCopyReviewCollection(SerializationInfo info, StreamingContext context) : base(PlanCopyReview.Table, PlanCopyReview.SCOMPONENTMONIKER) { }

		public int BuildingReview { get { return (int)GetDataValue("APBLDGREVIEWKEY"); } set { SetDataValue("APBLDGREVIEWKEY", value); } }
	}
}
