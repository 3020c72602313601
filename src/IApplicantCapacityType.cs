/*
 * Declares the contracts for an applicant capacity code component and its collection, adding no
 * members beyond the code bases.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicantCapacityTypeBase : IComponentCode
	{
	}

	public interface IApplicantCapacityType : IApplicantCapacityTypeBase
	{
	}

	public interface IApplicantCapacityTypeCollectionBase : IComponentCodeCollection
	{
	}

	public interface IApplicantCapacityTypeCollection : IApplicantCapacityTypeCollectionBase
	{
	}
}
