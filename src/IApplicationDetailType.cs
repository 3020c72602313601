/*
 * Declares the contracts for a kind of application detail and its collection. The kind says under
 * which process state and condition formula it is added, its display order, and whether it shows
 * when an application is started.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationDetailTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		IApplicationProcessState AddOnProcessState { get; set; }
		Int32 ApplicationDetailTypeKey { get; set; }
		String ClassName { get; set; }
		Int32 DisplayOrder { get; set; }
		Boolean IsShownInStartApplication { get; set; }
	}

	public interface IApplicationDetailType : IApplicationDetailTypeBase
	{
		Result DeleteApplicationDetailType();
	}

	public interface IApplicationDetailTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Both filters are integer keys: the process state that adds the detail kind, and the
		/// application type.
		/// </summary>
		int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}

	public interface IApplicationDetailTypeCollection : IApplicationDetailTypeCollectionBase
	{
	}
}
