// Stand-in for the absent framework: the enumerations of Welririx.CDR that the common application record and its set-up use.
namespace Welririx.CDR
{
	/// <summary>The status of an application; stored as its one-letter code.</summary>
	public enum ApplicationStatus
	{
		// A blank status: each table names it its own way.
		SpaceIsNull = ' ',
		NotSet = ' ',
		None = ' ',
		Deleted = 'D'
	}

	/// <summary>Which billing account an application type asks for.</summary>
	public enum CDRAccountTypeConfiguration
	{
		NotSet = 0,
		None = 1,
		RequiredForPrimaryApplicant = 2,
		RequiredForAllApplicants = 3,
		AccountAndSite = 4
	}

	/// <summary>Who holds the responsible billing account.</summary>
	public enum CDRRespAccountHolder
	{
		Default = 0,
		IsPrimary = 1,
		PrimaryApplicant = 2
	}

	/// <summary>The kind of filter group a code belongs to.</summary>
	public enum CDRFilterCodeGroupType
	{
		Default = 0,
		ApplicationType = 1,
		WorkTypeOccupancyType = 2,
		ApplicationTypeOccupancyType = 3
	}

	/// <summary>How much of an application type the portal shows.</summary>
	public enum DPLevel
	{
		None = 0
	}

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

	/// <summary>The kind of a planning condition.</summary>
	public enum ConditionTypeEnum
	{
		MCT = 1
	}

	/// <summary>What moves when an application changes billing account.</summary>
	public enum BillingAccountChangeTransferType
	{
		None = 0,
		UnpaidBalanceOnly = 1,
		Transaction = 2,
		BoothAccts = 3,
		Mixed = 4
	}

	/// <summary>The kind of a project model: the base building or an option.</summary>
	public enum ModelType
	{
		Building = 1,
		Option = 2
	}
}
