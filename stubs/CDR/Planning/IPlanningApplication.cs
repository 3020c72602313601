// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningApplication, IPlanningApplicationBase and IPlanningApplicationType, an application of the planning module.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningApplicationBase : IComponent
	{
		int PlanningApplicationKey { get; set; }
	}

	public interface IPlanningApplication : IPlanningApplicationBase, IConditionedApplication
	{
		IPlanningApplicationType ApplicationType { get; }
		IPlanningConditionCollection PlanningConditions { get; }
	}

	/// <summary>A type of planning application.</summary>
	public interface IPlanningApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
	}
}
