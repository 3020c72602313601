// Stand-in for the absent framework: Welririx.CDR.IPlanCopyReview and IPlanCopyReviewCollection, the reviews a common plan copy is handed to.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IPlanCopyReview : IComponent
	{
		IPlanCopy PlanCopy { get; set; }
		/// <summary>The building review (its key is kept).</summary>
		IComponent BuildingReview { set; }
	}

	/// <summary>The plan copy links of one building review (filter BuildingReview, its key).</summary>
	public interface IPlanCopyReviewCollection : IComponentCollection
	{
		int BuildingReview { get; set; }
	}
}
