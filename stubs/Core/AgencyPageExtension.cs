// Stand-in for the absent framework: Welririx.Core.AgencyPageExtension and AgencyPageExtensionColl.
using System;
using System.Collections;

namespace Welririx.Core
{
	/// <summary>A page extension an agency adds to a class: the component of the child moniker whose
	/// ChildProperty holds the key (ParentProperty) of the class's row.</summary>
	public class AgencyPageExtension
	{
		public string ClassName { get; set; } = "";
		public string ChildMoniker { get; set; } = "";
		public string ChildProperty { get; set; } = "";
		public string ParentProperty { get; set; } = "";
	}

	public class AgencyPageExtensionColl
	{
		public IList List { get; } = new ArrayList();

		public AgencyPageExtension this[int index] { get { return (AgencyPageExtension)List[index]; } }
	}
}
