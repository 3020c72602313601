// Stand-in for the absent framework: Welririx.Core.Business.IComponent and the small interfaces a component carries.
using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A business component: one row of its table, loaded and saved by its schema.</summary>
	public interface IComponent : IReadOnlyComponent, ITransactable
	{
		UserInfo UserInfo { get; set; }
		bool IsNullRec { get; }
		bool IsEffective { get; }
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		Result Add();
		Result Update();
		Result Delete();
		Result LoadByKey();
		Result LoadByID();
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		Result SetProperty(string commonID, object value);
		object GetProperty(string commonID);
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		ComponentBatchFlags BatchFlags { get; set; }
		object PrimaryKey { get; set; }
		bool IsDirty();
		Result Load(DBOperativeCollection whereFields);
		Result CopyFrom(IComponent source);
		Result Clone(CloningRule rule, ref IComponent clone);
	}

	/// <summary>What can be read of a component: whether it is loaded, and loading it.</summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		Result Load();
		Result Clear();
	}

	/// <summary>Marks a component that is not validated on its own.</summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>A component whose saves run in named transactions.</summary>
	public interface ITransactable
	{
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	/// <summary>A component that tells whether it was loaded and is valid.</summary>
	public interface IStateManager
	{
	}

	/// <summary>A set-up table row with a code, a description and effective and expiry dates.</summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
	}

	/// <summary>A component that has a say when a row it refers to is to take another key.</summary>
	public interface IReferenceChangeable
	{
	}

	/// <summary>A row of a table that links two others.</summary>
	public interface ILinkComponent : IComponent
	{
	}

	/// <summary>The rows of a table that match the collection's own fields, loaded as child components.</summary>
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		bool AutoPage { get; set; }
		Result Load(DBOperativeCollection selectFields, DBOperativeCollection whereFields);
		Result Load(DBOperativeCollection selectFields, DBOperativeCollection whereFields, CDBSchema schema, bool distinct, bool clearFirst, int startRecord = 1, int maxRecords = 0);
		Result Add(IComponent item);
		Result Remove(IComponent item);
		Result RemoveByKey(int key);
	}

	public interface IComponentCodeCollection : IComponentCollection
	{
	}

	public interface ILinkComponentCollection : IComponentCollection
	{
	}
}
