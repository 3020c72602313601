// Stand-in for the absent framework: Welririx.CDR.Project.IPlanningCondition and IPlanningConditionCollection, the conditions of a project application.
using Welririx.CDR.Planning;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public interface IPlanningCondition : IApplicationCondition
	{
		IProjectApplication ProjectApplication { get; }
	}

	public interface IPlanningConditionCollection : IComponentCollection
	{
	}
}
