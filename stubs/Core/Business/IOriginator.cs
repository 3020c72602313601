// Stand-in for the absent framework: Welririx.Core.Business.IOriginator and ComponentDataMemento.
using System;

namespace Welririx.Core.Business
{
	/// <summary>Marks data whose state can be kept as a memento; nothing here asks for one.</summary>
	public interface IOriginator<TMemento>
	{
	}

	/// <summary>The kept state of a component's data.</summary>
	[Serializable]
	public class ComponentDataMemento
	{
	}
}
