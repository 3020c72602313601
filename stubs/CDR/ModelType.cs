// Stand-in for the absent framework: Welririx.CDR.ModelType.
namespace Welririx.CDR
{
	/// <summary>The kind of a project model: the base building or an option.</summary>
	public enum ModelType
	{
		Building = 1,
		Option = 2
	}
}
