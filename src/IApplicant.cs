/*
 * Declares the contracts for an applicant on a building application, for its collection, and for
 * the applicant kinds. The base interface holds the stored fields. The derived interfaces add the
 * comparison, duplicate and lookup operations that the applicant and collection implement.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicantBase : IComponent
	{
		int ApplicantKey { get; set; }
		BuildingApplicantType ApplicantType { get; set; }
		IBuildingApplication BuildingApplication { get; set; }
		IApplicantCapacityType Capacity { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsPrimaryApplicant { get; set; }
		bool IsRespAccountHolder { get; set; }
	}

	public interface IApplicant : IApplicantBase
	{
		/// <summary>
		/// Lives only on the derived interface, not among the stored fields of IApplicantBase.
		/// </summary>
		bool IsAutoPopulated { get; set; }
		bool CompareApplicant(Welririx.CDR.ICommonApplicant applicant);
		Result DeleteApplicant();
		bool IsDuplicateApplicant(IApplicant oCheckApplicant);
		Result UpdateApplicant();
	}

	public interface IApplicantCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IApplicantCollection : IApplicantCollectionBase
	{
		/// <summary>
		/// Takes a plain IComponent rather than an IApplicant, so the parameter type alone does not
		/// restrict which components are passed.
		/// </summary>
		Result Add(IComponent oApplicant);
		Result GetDuplicateApplicant(IApplicant oCheckApplicant, out IApplicant oFoundApplicant);
		Result GetPrimaryApplicant(out IApplicant oFoundApplicant);
		Result GetRespAccountHolder(out IApplicant applicant);
	}

	/// <summary>
	/// The kind of an applicant (APLTY). 0 is no value; the names are written out as the identity capacity.
	/// </summary>
	public enum BuildingApplicantType
	{
		/// <summary>
		/// CONTRACTOR is upper case unlike the others. Because the names are written out, renaming
		/// any member changes the text that is produced.
		/// </summary>
		Primary = 1,
		Applicant = 2,
		CONTRACTOR = 3
	}
}
