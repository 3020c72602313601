// Stand-in for the absent framework: Welririx.CDR.ApplicationSiteOption.
namespace Welririx.CDR
{
	/// <summary>The kind of site an application or associated property names.</summary>
	public enum ApplicationSiteOption
	{
		Unknow = 0,
		Address = 1,
		Parcel = 2,
		Property = 3,
		Asset = 4,
		Business = 5,
		FacilitySite = 6,
		LegalDescription = 7,
		SectionAddress = 8
	}
}
