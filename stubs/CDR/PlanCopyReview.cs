// Stand-in for the absent framework: Welririx.CDR.PlanCopyReview and PlanCopyReviewCollection, common plan copies linked to building reviews (CDR.PLANCOPYREVIEW).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class PlanCopyReview : StoredComponent, IPlanCopyReview
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopyReview";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "PLANCOPYREVIEW", "PlanCopyReview", SCOMPONENTMONIKER,
			"PLANCOPYREVIEWKEY:I:PlanCopyReviewKey",
			"PLANCOPYKEY:I:PlanCopy",
			"APBLDGREVIEWKEY:I:BuildingReview");

		public PlanCopyReview() : base(Table) { }

		public IPlanCopy PlanCopy { get { return Linked<IPlanCopy>("PLANCOPYKEY", Welririx.CDR.PlanCopy.SCOMPONENTMONIKER); } set { Link("PLANCOPYKEY", value); } }

		public IComponent BuildingReview
		{
			set { Set("APBLDGREVIEWKEY", value == null ? 1 : value.GetDataValue("APBLDGREVIEWKEY")); }
		}
	}

	[Serializable]
	public class PlanCopyReviewCollection : StoredCollection, IPlanCopyReviewCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopyReviewCollection";

		public PlanCopyReviewCollection() : base(PlanCopyReview.Table, PlanCopyReview.SCOMPONENTMONIKER) { }

		public int BuildingReview { get { return (int)GetDataValue("APBLDGREVIEWKEY"); } set { SetDataValue("APBLDGREVIEWKEY", value); } }
	}
}
