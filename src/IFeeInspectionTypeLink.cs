/*
 * Links a fee type to an inspection type. The collection holds both as ints and adds a call,
 * returning a Result, that clones at-cost fee links to a new application type.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IFeeInspectionTypeLinkBase : ILinkComponent
	{
		IFeeType FeeType { get; set; }
		IInspectionType InspectionType { get; set; }
	}

	public interface IFeeInspectionTypeLink : IFeeInspectionTypeLinkBase
	{
	}

	public interface IFeeInspectionTypeLinkCollectionBase : ILinkComponentCollection
	{
		int FeeType { get; set; }
		int InspectionType { get; set; }
	}

	public interface IFeeInspectionTypeLinkCollection : IFeeInspectionTypeLinkCollectionBase
	{
		Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);
	}
}
