/*
 * Declares a case-status check with a status string and its own int key, and a collection that
 * carries an int ProcessStateStatusCheckKey; the plain interfaces add nothing to their Base.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProcessStateCaseStatusCheckBase : IComponent
	{
		string CaseInfoStatus { get; set; }
		int ProcessStateCaseStatusCheckKey { get; set; }
	}

	public interface IProcessStateCaseStatusCheck : IProcessStateCaseStatusCheckBase
	{
	}

	public interface IProcessStateCaseStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheckKey { get; set; }
	}

	public interface IProcessStateCaseStatusCheckCollection : IProcessStateCaseStatusCheckCollectionBase
	{
	}
}
