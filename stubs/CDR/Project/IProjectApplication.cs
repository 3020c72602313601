// Stand-in for the absent framework: Welririx.CDR.Project.IProjectApplication, IProjectApplicationBase and IProjectApplicationType, an application of the project module.
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public interface IProjectApplicationBase : IComponent
	{
		int ProjectApplicationKey { get; set; }
	}

	public interface IProjectApplication : IProjectApplicationBase
	{
		IApplication Application { get; }
		string ApplicationNumber { get; set; }
		IProjectApplicationType ApplicationType { get; }
		IPlanningConditionCollection PlanningConditions { get; }
		int CountChildrenForPlanningConditions(string applicationType, string processState, CDRProductFamily family);
		Result FindAllPlanningConditions(ref Hashtable conditions, ref Hashtable processedApplications);
		Result FindAllPlanningConditionTypes(ref Hashtable conditionTypes, ref Hashtable processedApplications);
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> applicationsToProcess);
	}

	/// <summary>A type of project application.</summary>
	public interface IProjectApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
	}
}
