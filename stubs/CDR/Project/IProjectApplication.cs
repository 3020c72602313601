// Stand-in for the absent framework: Welririx.CDR.Project.IProjectApplication, IProjectApplicationBase and IProjectApplicationType, an application of the project module.
using Welririx.CDR.Planning;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public interface IProjectApplicationBase : IComponent
	{
		int ProjectApplicationKey { get; set; }
	}

	public interface IProjectApplication : IProjectApplicationBase, IConditionedApplication
	{
		IProjectApplicationType ApplicationType { get; }
		IPlanningConditionCollection PlanningConditions { get; }
	}

	/// <summary>A type of project application.</summary>
	public interface IProjectApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
	}
}
