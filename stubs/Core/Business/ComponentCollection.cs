// Stand-in for the absent framework: Welririx.Core.Business.ComponentCollection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The rows of the child class's table that match the collection's own fields (those set, not
	/// null), loaded as components of the ChildMoniker class. Saving the collection adds its new
	/// members, updates the changed ones and deletes the removed ones. A collection reached through a
	/// parent's GetChild loads itself when first read.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, ICollection, IPager, IListSource
	{
		[NonSerialized]
		private List<IComponent> m_items = new List<IComponent>();
		[NonSerialized]
		private List<IComponent> m_removed = new List<IComponent>();
		private bool m_itemsLoaded;

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The moniker of the class of the members.</summary>
		protected abstract string ChildMoniker { get; }

		public override bool IsNullRec { get { return false; } }

		private List<IComponent> Items
		{
			get
			{
				if (m_items == null)
					m_items = new List<IComponent>();
				if (m_removed == null)
					m_removed = new List<IComponent>();
				if (!m_itemsLoaded && Parent != null && (Parent.IsInDatabase || !Parent.IsNullRec) && UserInfo != null)
				{
					m_itemsLoaded = true;
					Load();
				}
				return m_items;
			}
		}

		/// <summary>The members held now, without loading.</summary>
		public IList<IComponent> LoadedItems
		{
			get { return m_items ?? (m_items = new List<IComponent>()); }
		}

		public int Count { get { return Items.Count; } }

		public IComponent this[int index] { get { return Items[index]; } }

		public IEnumerator GetEnumerator()
		{
			return new List<IComponent>(Items).GetEnumerator();
		}

		/// <summary>Takes a member (saved with the collection).</summary>
		public Result Add(IComponent item)
		{
			if (item == null)
				return new Result(2055, ResultSeverity.Error, "No component to add to " + GetType().Name + ".");
			Component component = item as Component;
			if (component != null)
			{
				component.Parent = this;
				if (component.UserInfo == null)
					component.UserInfo = UserInfo;
			}
			// A member saved just before is already among the rows the collection loads: it takes that row's place.
			List<IComponent> items = Items;
			int saved = component != null && component.IsInDatabase ? items.FindIndex(m => m != item && m.GetType() == item.GetType() && Equals(m.PrimaryKey, item.PrimaryKey)) : -1;
			if (saved >= 0)
				items[saved] = item;
			else
				items.Add(item);
			return Result.Success;
		}

		/// <summary>Drops a member (deleted when the collection is saved).</summary>
		public Result Remove(IComponent item)
		{
			if (!Items.Remove(item))
				return new Result(2056, ResultSeverity.Error, "The component is not a member of " + GetType().Name + ".");
			m_removed.Add(item);
			return Result.Success;
		}

		/// <summary>Drops the members whose integer key is the one given.</summary>
		public Result RemoveByKey(int key)
		{
			Result result = Result.NoDataFound;
			foreach (IComponent item in new List<IComponent>(Items))
			{
				if (item.PrimaryKey is int && (int)item.PrimaryKey == key)
					result = Remove(item);
			}
			return result;
		}

		/// <summary>True when a member was added, removed or changed since the collection was read or saved.</summary>
		public override bool IsDirty()
		{
			if (m_removed != null && m_removed.Count > 0)
				return true;
			foreach (IComponent item in LoadedItems)
			{
				Component component = item as Component;
				if (component != null && (!component.IsInDatabase || component.IsDirty()))
					return true;
			}
			return false;
		}

		/// <summary>Empties the collection and its filter, but for the columns that tie it to its parent (those
		/// its parent linkages name), which keep their values.</summary>
		public override Result Clear()
		{
			Dictionary<string, object> lineage = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (DBParentLinkage linkage in ParentLinkages)
			{
				if (UnderlyingDataStore != null && UnderlyingDataStore.GetColumnIndex(linkage.ChildColumn) >= 0 && !IsNull(linkage.ChildColumn))
					lineage[linkage.ChildColumn] = GetDataValue(linkage.ChildColumn);
			}
			Result result = base.Clear();
			foreach (KeyValuePair<string, object> column in lineage)
				SetColumnQuietly(column.Key, column.Value);
			LoadedItems.Clear();
			m_removed = new List<IComponent>();
			m_itemsLoaded = false;
			return result;
		}

		/// <summary>When false, the collection reads all its rows at once (every load here does).</summary>
		public bool AutoPage { get; set; } = true;

		public void EnableAutoPage()
		{
			AutoPage = true;
		}

		public void DisableAutoPage()
		{
			AutoPage = false;
		}

		/// <summary>The number of members.</summary>
		public int GetTotalCount()
		{
			return Count;
		}

		/// <summary>The members as the given type.</summary>
		public IEnumerable<T> Cast<T>()
		{
			foreach (IComponent item in Items)
				yield return (T)item;
		}

		/// <summary>Adds a member for each row of a table of the child class's rows (read by key).</summary>
		public Result MakeItemList(System.Data.DataTable rows)
		{
			Result result = Result.Success;
			if (rows == null)
				return result;
			SchemaTable table = Schema;
			foreach (System.Data.DataRow row in rows.Rows)
			{
				Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				foreach (System.Data.DataColumn column in rows.Columns)
				{
					SchemaColumn schemaColumn = table == null ? null : table.Columns[column.ColumnName];
					if (schemaColumn != null)
						values[schemaColumn.Name] = CDBProvider.FromDb(schemaColumn, row[column]);
				}
				IComponent item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
				Component component = item as Component;
				if (component == null)
					return new Result(2053, ResultSeverity.Error, "No component class for " + ChildMoniker);
				component.Parent = this;
				component.ApplyRow(values);
				if (table != null && values.Count < table.Columns.Count)
				{
					component.IsLoaded = false;
					result.Add(component.LoadByKey());
				}
				LoadedItems.Add(item);
			}
			m_itemsLoaded = true;
			return result;
		}

		/// <summary>Loads the rows that match the collection's fields that are set.</summary>
		public override Result Load()
		{
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			StringBuilder sql = new StringBuilder("SELECT " + table.Name + ".* FROM " + table.FullName + " " + table.Name);
			DBParameterCollection parameters = new DBParameterCollection();
			int count = 0;
			foreach (SchemaColumn column in table.Columns)
			{
				if (IsNull(column.Name))
					continue;
				object value = GetDataValue(column.Name);
				if (value == null)
					continue;
				count++;
				sql.Append(count == 1 ? " WHERE " : " AND ").Append(column.Name).Append(" = @f").Append(count);
				parameters.Add(new DBParameter("@f" + count, value));
			}
			AppendOrder(table, sql);
			return LoadRows(table, sql.ToString(), parameters);
		}

		public override Result LoadByKey()
		{
			return Load();
		}

		/// <summary>Loads the rows that the where operatives select.</summary>
		public virtual Result Load(DBOperativeCollection selectFields, DBOperativeCollection whereFields)
		{
			return Load(selectFields, whereFields, null, false, true);
		}

		public override Result Load(DBOperativeCollection whereFields)
		{
			return Load(null, whereFields);
		}

		/// <summary>Loads the rows the where operatives select, reading from the tables of the schema when
		/// one is given (its first table joined to the others); with distinct a row whose key a member
		/// already has is skipped, with clearFirst the members held are dropped first; from the
		/// startRecord-th row (1 is the first), at most maxRecords rows (0: all).</summary>
		public virtual Result Load(DBOperativeCollection selectFields, DBOperativeCollection whereFields, CDBSchema schema, bool distinct, bool clearFirst, int startRecord = 1, int maxRecords = 0)
		{
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			if (schema == null || schema.Tables.Count == 0)
				schema = CDBSchema.ForOperatives(table, whereFields);
			if (!schema.Tables.Contains(table))
				return new Result(2071, ResultSeverity.Error, table.Name + " is not among the tables of the schema.");
			DBParameterCollection parameters = new DBParameterCollection();
			StringBuilder sql = schema.SelectRows(table, whereFields, parameters, GetProvider());
			AppendOrder(table, sql);
			if (maxRecords > 0 || startRecord > 1)
				sql.Append(" LIMIT ").Append(maxRecords > 0 ? maxRecords : -1).Append(" OFFSET ").Append(Math.Max(startRecord, 1) - 1);
			List<IComponent> kept = clearFirst ? new List<IComponent>() : new List<IComponent>(LoadedItems);
			Result result = LoadRows(table, sql.ToString(), parameters);
			List<IComponent> loaded = new List<IComponent>(LoadedItems);
			LoadedItems.Clear();
			foreach (IComponent item in kept)
				LoadedItems.Add(item);
			foreach (IComponent item in loaded)
			{
				if (distinct && HasMemberWithKey(item.PrimaryKey))
					continue;
				LoadedItems.Add(item);
			}
			return result;
		}

		private bool HasMemberWithKey(object key)
		{
			foreach (IComponent item in LoadedItems)
			{
				if (Equals(item.PrimaryKey, key))
					return true;
			}
			return false;
		}

		private void AppendOrder(SchemaTable table, StringBuilder sql)
		{
			List<string> keys = KeyColumnNames;
			if (keys.Count > 0)
				sql.Append(" ORDER BY ").Append(table.Name + "." + string.Join(", " + table.Name + ".", keys));
		}

		private Result LoadRows(SchemaTable table, string sql, DBParameterCollection parameters)
		{
			List<Dictionary<string, object>> rows;
			try
			{
				rows = GetProvider().SelectRows(table, sql, parameters);
			}
			catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException || e is InvalidOperationException)
			{
				return new Result(2060, ResultSeverity.Error, e);
			}
			LoadedItems.Clear();
			m_removed = new List<IComponent>();
			m_itemsLoaded = true;
			foreach (Dictionary<string, object> row in rows)
			{
				IComponent item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
				Component component = item as Component;
				if (component == null)
					return new Result(2053, ResultSeverity.Error, "No component class for " + ChildMoniker);
				component.Parent = this;
				component.ApplyRow(row);
				LoadedItems.Add(item);
			}
			IsLoaded = true;
			return rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>Adds the new members, updates the changed ones and deletes the removed ones.</summary>
		private Result SaveItems()
		{
			Result result = Result.Success;
			Component parent = Parent;
			m_itemsLoaded = true;
			foreach (IComponent item in m_removed ?? new List<IComponent>())
			{
				Component component = item as Component;
				if (component != null && component.IsInDatabase)
					result.Add(item.Delete());
				if (!result.IsSuccess)
					return result;
			}
			m_removed = new List<IComponent>();
			foreach (IComponent item in new List<IComponent>(LoadedItems))
			{
				Component component = item as Component;
				if (component == null)
					continue;
				if (parent != null)
					parent.PassLinkedValues(component);
				if (!component.IsInDatabase)
					result.Add(item.Add());
				else if (component.UnderlyingDataStore.IsAnyDirty)
					result.Add(item.Update());
				if (!result.IsSuccess)
					return result;
			}
			return result;
		}

		protected override Result AddInternal()
		{
			return SaveItems();
		}

		protected override Result UpdateInternal()
		{
			return SaveItems();
		}

		/// <summary>Deletes the members that are in the database (not those already deleted or never added).</summary>
		protected override Result DeleteInternal()
		{
			Result result = Result.Success;
			foreach (IComponent item in new List<IComponent>(Items))
			{
				Component component = item as Component;
				if (component != null && !component.IsInDatabase)
					continue;
				result.Add(item.Delete());
				if (!result.IsSuccess)
					return result;
			}
			LoadedItems.Clear();
			return result;
		}

		public override Result CheckInDatabase()
		{
			return Result.Success;
		}

		#region ICollection, IListSource

		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)Items).CopyTo(array, index);
		}

		bool ICollection.IsSynchronized { get { return false; } }

		object ICollection.SyncRoot { get { return this; } }

		bool IListSource.ContainsListCollection { get { return false; } }

		IList IListSource.GetList()
		{
			return new List<IComponent>(Items);
		}

		#endregion
	}
}
