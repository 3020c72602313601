// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningApplication, IPlanningApplicationBase and IPlanningApplicationType, an application of the planning module.
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningApplicationBase : IComponent
	{
		int PlanningApplicationKey { get; set; }
	}

	public interface IPlanningApplication : IPlanningApplicationBase
	{
		IApplication Application { get; }
		string ApplicationNumber { get; set; }
		IPlanningApplicationType ApplicationType { get; }
		IPlanningConditionCollection PlanningConditions { get; }
		int CountChildrenForPlanningConditions(string applicationType, string processState, CDRProductFamily family);
		Result FindAllPlanningConditions(ref Hashtable conditions, ref Hashtable processedApplications);
		Result FindAllPlanningConditionTypes(ref Hashtable conditionTypes, ref Hashtable processedApplications);
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> applicationsToProcess);
	}

	/// <summary>A type of planning application.</summary>
	public interface IPlanningApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
	}
}
