// Stand-in for the absent framework: Welririx.Resources.Employee (table Resources.EMPLOYEE).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>An employee: the ID, the contact that names the person, and when the employee is in service.</summary>
	[Serializable]
	public class Employee : StoredComponent, IEmployee
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Resources", "EMPLOYEE", "Employee", "Welririx.Resources.Employee",
			"EMPID:V:EmployeeID:key", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public string EmployeeID { get { return GetString("EMPID"); } set { Set("EMPID", value); } }

		public IContact Contact
		{
			get { return Child<IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "CNTCTKEY"); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CNTCTKEY", value, "CNTCTKEY"); }
		}

		/// <summary>In effect from the effective date (when set) through the expiry date (when set).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				DateTime expires = GetDate("EXPDATE");
				DateTime starts = GetDate("EFFDATE");
				return (expires == DateTime.MinValue || expires.Date >= today) && (starts == DateTime.MinValue || starts.Date <= today);
			}
		}
	}
}
