/*
 * Declares a link component carrying an IReviewType, and its collection, which can clone links
 * from one application type key to a newly cloned one, returning a Result.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewTypeCodeViolationGroupBase : ILinkComponent
	{
		IReviewType ReviewType { get; set; }
	}

	public interface IReviewTypeCodeViolationGroup : IReviewTypeCodeViolationGroupBase
	{
	}

	public interface IReviewTypeCodeViolationGroupCollectionBase : ILinkComponentCollection
	{
		int ReviewType { get; set; }
	}

	public interface IReviewTypeCodeViolationGroupCollection : IReviewTypeCodeViolationGroupCollectionBase
	{
		Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);
	}
}
