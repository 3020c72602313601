using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR.Building;

// The host's part: open the database the setting names, name a user, create components by
// moniker and run one job (add a Priority and load it back).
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
return result.IsSuccess ? 0 : 1;
