// Stand-in for the absent framework: Welririx.CDR.Project.IProjectModel.
namespace Welririx.CDR.Project
{
	public interface IProjectModel
	{
	}
}
