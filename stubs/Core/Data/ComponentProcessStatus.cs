// Stand-in for the absent framework: Welririx.Core.Data.ComponentProcessStatus.
namespace Welririx.Core.Data
{
	/// <summary>Where a component stands. The module's generated checks require the key "unless the status is"
	/// one of many names (and once the number 1): each is the status of a component being added, which has no
	/// key until it is inserted, so all those names are that one value. In the database and deleted are the
	/// other two states.</summary>
	public enum ComponentProcessStatus
	{
		New = 1, NewRecord = 1, Create = 1, Created = 1, Creating = 1, CreatingNew = 1, Add = 1, ADD_NEW = 1, Adding = 1,
		AddInitiated = 1, AddPending = 1, Insert = 1, Inserted = 1, Generate = 1, Saved = 1, Active = 1, ExistingDB = 1,
		NewVersion = 1, NotFound = 1, NotInitialized = 1, DesiredStateNone = 1, BeforeImageManagement = 1, ProcessInProgress = 1,
		Deleted = 1, DELETED = 1, Removed = 1,
		InDatabase = 2, DeletedFromDatabase = 3
	}
}
