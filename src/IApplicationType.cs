/*
 * Declares the contracts for an application type and its collection. The type carries the number
 * prefix, description, constraints, expiration formula and account settings. The derived interface
 * asks which process state is initial or completed, and which detail, condition, inspection,
 * review and license types belong to a given process state.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationTypeBase : IComponent
	{
		CDRAccountTypeConfiguration AccountTypeConfiguration { get; set; }
		/// <summary>
		/// The example host sets "BP" for type RES, then prints the number that Add gives a new
		/// application.
		/// </summary>
		string ApplicationNumberPrefix { get; set; }
		string ApplicationType { get; set; }
		int ApplicationTypeKey { get; set; }
		bool AutoFill { get; set; }
		int BillTypeKey { get; set; }
		Welririx.CDR.Building.IConstraintCollection Constraints { get; }
		string Description { get; set; }
		Welririx.Core.IEventHandler ExpirationDateFormula { get; set; }
		string GISIconPath { get; set; }
		Welririx.CDR.CDRRespAccountHolder RespAccountHolder { get; set; }
	}

	public interface IApplicationType : IApplicationTypeBase
	{
		bool CheckCompletedState( string sProcessState);
		/// <summary>
		/// The two overloads differ only in the out parameter, giving the initial state's key or
		/// its code.
		/// </summary>
		bool CheckInitialState( out int nProcessStateKey);
		bool CheckInitialState( out string sProcessStateCode);
		Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes);
		/// <summary>
		/// The extra flag narrows the result to detail types for starting an application; it
		/// matches IsShownInStartApplication on IApplicationDetailTypeBase.
		/// </summary>
		Result GetProcessStateApplicationDetails(int nProcessState,bool bStartApplication, out ComponentList collRetDetailTypes);
		Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes);
		Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes);
		Result GetProcessStateRequiredLicenses(int nProcessState, out ComponentList collRetReqdLic);
		Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes);
	}

	public interface IApplicationTypeCollectionBase : IComponentCollection
	{
	}

	public interface IApplicationTypeCollection : IApplicationTypeCollectionBase
	{
	}
}
