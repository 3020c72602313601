// Stand-in for the absent framework: Welririx.GISLib.IGISComponent (the GIS system is outside; this is its plain interface).
namespace Welririx.GISLib
{
	/// <summary>A component the GIS can place on a map.</summary>
	public interface IGISComponent
	{
		double GPSXCoordinate { get; }
		double GPSYCoordinate { get; }
		double GPSZCoordinate { get; }
	}
}
