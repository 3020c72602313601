namespace Welririx.CDR.Building
{
	using System.Collections;

	/// <summary>
	/// The building application statuses the module itself names: a new application type is linked
	/// to these (ApplicationType.AddStatusCodes), and the application moves to them by code.
	/// </summary>
	public static class TheBuildingStatus
	{
		public const string Open = "Open";
		public const string Deleted = "Deleted";

		/// <summary>The codes, in order, as a new list on each read.</summary>
		public static ArrayList StatusCodes
		{
			get
			{
				return new ArrayList { Open, Deleted };
			}
		}
	}
}
