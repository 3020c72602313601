using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR.Building;

// The host's part: open the database the setting names, name a user, create components by
// moniker and run two jobs: add a Priority and load it back; create a building application of a type
// whose initial state adds a fee.
// The database: the first argument, else the WELRIRIX_CONNECTION environment variable, else a
// new in-memory database.
string connection = args.Length > 0 ? args[0] : CDBProvider.DefaultConnectionString;
UserInfo user = new UserInfo("example", connection);
Console.WriteLine("Database: " + connection + "; user: " + user.UserName);

IPriority priority = (IPriority)ServerApplication.NewComponent("Welririx.CDR.Building.Priority", null, user);
priority.Code = "URGENT";
priority.Description = "Urgent work";
Result result = priority.Add();
Console.WriteLine("Add Priority URGENT: " + result);

IPriority loaded = (IPriority)ServerApplication.NewComponent("Welririx.CDR.Building.Priority", null, user);
loaded.Code = "URGENT";
result = loaded.LoadByKey();
Console.WriteLine("Load Priority URGENT: " + result);
if (result.IsSuccess && !result.IsNoDataFound)
	Console.WriteLine("  " + loaded.Code + " - " + loaded.Description + (loaded.IsEffective ? " (effective)" : " (not effective)"));

// The set-up: the user's employee record, an application type "RES" numbered "BP", its initial
// state INTAKE, and a PERMIT fee of 100.00 that INTAKE adds.
Welririx.Resources.IEmployee employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, user);
employee.EmployeeID = user.EmployeeID;
employee.Add();
IApplicationType type = (IApplicationType)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationType", null, user);
type.ApplicationType = "RES";
type.Description = "Residential";
type.ApplicationNumberPrefix = "BP";
Console.WriteLine("Add application type RES: " + type.Add());
IApplicationProcessState intake = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, user);
intake.Code = "INTAKE";
intake.ApplicationType = type;
intake.IsInitialProcessState = true;
Console.WriteLine("Add initial state INTAKE: " + intake.Add());
Welririx.CDR.IFeeType library = (Welririx.CDR.IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, user);
library.FeeCode = "PERMIT";
library.FeeDescription = "Permit fee";
library.Add();
Welririx.CDR.IFeeTypeVersion version = (Welririx.CDR.IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", null, user);
version.FeeType = library;
version.Quantity = 1;
version.Value = 100;
version.Add();
FeeType permit = (FeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, user);
permit.ApplicationType = type;
permit.FeeLibraryType = library;
permit.AddOnProcessState = intake;
Console.WriteLine("Add fee type PERMIT on INTAKE: " + permit.Add());

BuildingApplication application = (BuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, user);
application.ApplicationType = type;
application.ApplicationName = "New house";
result = application.Add();
Console.WriteLine("Add building application: " + result);
if (result.IsSuccess)
{
	Console.WriteLine("  number " + application.ApplicationNumber + ", state " + application.ProcessState.Code);
	foreach (Welririx.CDR.IFee fee in application.Application.Fees)
		Console.WriteLine("  fee added by the state: " + fee.FeeCode + " - " + fee.FeeDescription + ", " + fee.TotalAmount.ToString("N2"));
}
return result.IsSuccess ? 0 : 1;
