// Stand-in for the absent framework: Welririx.CDR.ICommonApplicant, ICommonApplication and ICommonApplicationType, what every module's applicant, application and application type share.
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>An applicant of any module.</summary>
	public interface ICommonApplicant
	{
		IContact Contact { get; set; }
		bool IsRespAccountHolder { get; set; }
		bool CompareApplicant(ICommonApplicant applicant);
	}

	/// <summary>An application of any module.</summary>
	public interface ICommonApplication
	{
	}

	/// <summary>An application type of any module.</summary>
	public interface ICommonApplicationType
	{
	}
}
