/*
 * Each constant is the namespace-qualified name of one component or component collection in this
 * module. Because they are const, the strings are compiled into every caller, so a caller must be
 * rebuilt to see a changed value.
 */
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Monikers of the module's components, by which ServerApplication.NewComponent creates them.
	/// </summary>
	public static class ComponentMonikers
	{
		public const string ApplicationDetailTypeCollection = "Welririx.CDR.Building.ApplicationDetailTypeCollection";
		/// <summary>
		/// The example host creates the same component by passing this string literally rather than
		/// through the constant.
		/// </summary>
		public const string ApplicationProcessState = "Welririx.CDR.Building.ApplicationProcessState";
		public const string Constraint = "Welririx.CDR.Building.Constraint";
		public const string ConstraintCollection = "Welririx.CDR.Building.ConstraintCollection";
		public const string FeeTypeCollection = "Welririx.CDR.Building.FeeTypeCollection";
		public const string InspectionTypeCollection = "Welririx.CDR.Building.InspectionTypeCollection";
		public const string ReviewTypeCollection = "Welririx.CDR.Building.ReviewTypeCollection";
	}
}
