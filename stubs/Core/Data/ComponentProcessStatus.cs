// Stand-in for the absent framework: Welririx.Core.Data.ComponentProcessStatus.
namespace Welririx.Core.Data
{
	/// <summary>Where a component stands: new (not yet in the database), in the database, or deleted.</summary>
	public enum ComponentProcessStatus
	{
		New = 0, NewRecord = 0, Create = 0, Created = 0, Creating = 0, CreatingNew = 0, Add = 0, ADD = 0, ADD_NEW = 0, Adding = 0,
		AddInitiated = 0, AddPending = 0, Insert = 0, Generate = 0,
		ExistingDB = 1, Saved = 1, Active = 1, Inserted = 1,
		Deleted = 2, DELETED = 2, Removed = 2,
		NotFound = 3, NotInitialized = 4, DesiredStateNone = 5, BeforeImageManagement = 6, ProcessInProgress = 7, NewVersion = 8
	}
}
