// Stand-in for the absent framework: Welririx.Core.Business.IEnhancedComponent.
namespace Welririx.Core.Business
{
	/// <summary>A page extension's component: rows kept beside a parent row, whose column (ChildProperty)
	/// holds the parent's key (ParentProperty).</summary>
	public interface IEnhancedComponent : IComponent
	{
		string ChildProperty { get; set; }
		string ParentProperty { get; set; }
		Result LoadForParent(int parentKey);
	}
}
