// Stand-in for the absent framework: Welririx.GISLib.GISTools (plain helpers of the outside GIS system).
namespace Welririx.GISLib
{
	public static class GISTools
	{
		/// <summary>The first of the components that is not null, or null.</summary>
		public static IGISComponent Coalesce(params IGISComponent[] components)
		{
			foreach (IGISComponent component in components)
			{
				if (component != null)
					return component;
			}
			return null;
		}
	}
}
