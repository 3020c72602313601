// Stand-in for the absent framework: Welririx.CDR.CommonResponseCode.
namespace Welririx.CDR
{
	/// <summary>The result codes of the common application that its modules report.</summary>
	public static class CommonResponseCode
	{
		/// <summary>An applicant matches a contact the application already has; the caller may save anyway.</summary>
		public const long FOUND_EXISTING_CONTACT_SAVE_ANYWAY = 3500001;
		/// <summary>The application has no responsible account holder.</summary>
		public const long RESPONSIBLE_ACCOUNT_REQUIRED = 3500002;
		/// <summary>Saving the application failed.</summary>
		public const long UPDATE_ERROR = 3500003;
	}
}
