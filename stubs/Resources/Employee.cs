// Stand-in for the absent framework: Welririx.Resources.Employee (table Resources.EMPLOYEE).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>An employee: the ID, the contact that names the person, and when the employee is in service.</summary>
	[Serializable]
	public class Employee : StoredComponent, IEmployee
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "EMPLOYEE", "Employee", "Welririx.Resources.Employee",
			"EMPID:V:EmployeeID", "CNTCTKEY:I:Contact:Resources.CONTACT.CNTCTKEY", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate");

		public Employee() : base(Table) { }

		public string EmployeeID { get { return Get<string>("EMPID"); } set { Set("EMPID", value); } }

		public IContact Contact
		{
			get { return Linked<IContact>("CNTCTKEY", "Welririx.Resources.Contact"); }
			set { Link("CNTCTKEY", value); }
		}
	}
}
