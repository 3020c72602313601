// Stand-in for the absent framework: the row storage shared by the outside modules' stored components (Welririx.CDR, Billing, Resources, Property, AssetManagement, attachments).
using System;
using System.Collections.Generic;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Stubs
{
	/// <summary>Builds the schema of an outside module's table from short column specs "NAME:TYPE:CommonID",
	/// with an optional fourth part naming the foreign table as "ProductFamily.TABLE.COLUMN". The first
	/// column is the key. TYPE is the framework's (I, V, T, F, N, C), or B for a flag kept as an integer.</summary>
	public static class StoredSchema
	{
		/// <summary>The database owner of a product family's tables: the CDR modules and billing keep
		/// their own, every other outside module shares one (the database holds only a few attached owners).</summary>
		public static string OwnerOf(string productFamily)
		{
			if (productFamily == "CDR" || productFamily.StartsWith("CDR.", StringComparison.Ordinal))
				return "CDR";
			return productFamily == "Billing" ? "Billing" : "Welririx";
		}

		public static SchemaTable Table(string productFamily, string name, string commonID, string moniker, params string[] columns)
		{
			SchemaTable table = new SchemaTable();
			table.Name = name;
			table.Owner = OwnerOf(productFamily);
			table.CommonID = commonID;
			table.ProductFamily = productFamily;
			table.Moniker = moniker;
			table.HasNullRec = true;
			table.TableType = TableType.Table;
			foreach (string spec in columns)
			{
				string[] parts = spec.Split(':');
				StoredColumn column = new StoredColumn();
				column.Name = parts[0];
				column.ValueType = TypeOf(parts[1]);
				column.DataType = parts[1] == "B" ? "I" : parts[1];
				column.CommonID = parts[2];
				column.ParentObject = table;
				if (table.Columns.Count == 0)
				{
					column.Key = "PRIMARY";
					table.PrimaryKeyColl.Add(column.Name);
				}
				if (parts.Length > 3)
				{
					int last = parts[3].LastIndexOf('.');
					column.FKey = parts[3].Substring(0, last);
					column.FKeyColName = parts[3].Substring(last + 1);
				}
				table.Columns.Add(column.Name, column);
			}
			return table;
		}

		/// <summary>A code table: the code (its key), description, effective and expiry dates, who added and
		/// changed it, then the table's own columns.</summary>
		public static SchemaTable CodeTable(string productFamily, string name, string commonID, string moniker, params string[] columns)
		{
			List<string> all = new List<string> { "CODE:V:Code", "DESCRIPT:V:Description", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate",
				"ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime" };
			all.AddRange(columns);
			return Table(productFamily, name, commonID, moniker, all.ToArray());
		}

		/// <summary>The .NET type of a column's values.</summary>
		private static Type TypeOf(string dataType)
		{
			switch (dataType)
			{
				case "I": return typeof(int);
				case "B": return typeof(bool);
				case "T": return typeof(DateTime);
				case "F": return typeof(double);
				case "C": return typeof(decimal);
				default: return typeof(string);
			}
		}
	}

	/// <summary>A column of a stored table with the .NET type its values have.</summary>
	[Serializable]
	public sealed class StoredColumn : SchemaColumn
	{
		public Type ValueType;
	}

	/// <summary>The values of a stored row, in the order of its schema, with the framework's dirty and null flags.</summary>
	[Serializable]
	public sealed class ColumnData : ComponentData<ColumnData>
	{
		private readonly Dictionary<string, int> m_index = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private readonly string[] m_names;
		private readonly Type[] m_types;
		internal readonly object[] Values;

		public ColumnData(SchemaTable table) : base(table.Columns.Count)
		{
			m_names = new string[table.Columns.Count];
			m_types = new Type[table.Columns.Count];
			Values = new object[table.Columns.Count];
			for (int i = 0; i < table.Columns.Count; i++)
			{
				m_names[i] = table.Columns[i].Name;
				m_index[m_names[i]] = i;
				m_types[i] = ((StoredColumn)table.Columns[i]).ValueType;
			}
			Reset();
		}

		internal Type TypeAt(int index)
		{
			return m_types[index];
		}

		/// <summary>Sets every value to the null value of its column's type.</summary>
		internal void Reset()
		{
			for (int i = 0; i < Values.Length; i++)
				Values[i] = NullDefault.For(m_types[i]);
		}

		public override int GetColumnIndex(string name)
		{
			int index;
			return name != null && m_index.TryGetValue(name, out index) ? index : -1;
		}

		protected override void Copy(ColumnData from, ColumnData to)
		{
			Array.Copy(from.Values, to.Values, from.Values.Length);
		}

		/// <summary>A value as the column's type holds it: null as the type's null value, an enum as its
		/// number, a flag from true, 1 or Y; an error when the value does not convert.</summary>
		internal Result Convert(int index, object value, out object typed)
		{
			Type type = m_types[index];
			typed = value;
			if (value == null || value is DBNull)
				typed = NullDefault.For(type);
			else if (type == typeof(bool) && !(value is bool))
			{
				string text = System.Convert.ToString(value, CultureInfo.InvariantCulture);
				typed = text == "1" || text == "Y";
			}
			else if (!type.IsInstanceOfType(value))
			{
				try
				{
					typed = System.Convert.ChangeType(value is Enum ? System.Convert.ToInt32(value, CultureInfo.InvariantCulture) : value, type, CultureInfo.InvariantCulture);
				}
				catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
				{
					return new Result(ComponentData.ErrorComponentInvalidPropertyValue, ResultSeverity.Error,
						LocalStrings.Format("Component_ErrorInvalidValue", m_names[index], type.FullName, System.Convert.ToString(value, CultureInfo.InvariantCulture)));
				}
			}
			return Result.Success;
		}

		/// <summary>Keeps a typed value, marking the column dirty when it changes and null when it is empty; true when it changed.</summary>
		internal bool Store(int index, object typed)
		{
			string name = m_names[index];
			bool changed = !Equals(Values[index], typed);
			if (changed)
				SetDirty(name);
			Values[index] = typed;
			if (Component.IsEmptyValue(typed))
				SetNull(name);
			else
				SetNotNull(name);
			return changed;
		}
	}

	/// <summary>A row of an outside module's table, read and written by the core through its schema.</summary>
	[Serializable]
	public abstract class StoredComponent : Component
	{
		private readonly SchemaTable m_table;
		private readonly ColumnData m_data;
		/// <summary>The columns that name another component, with that component's moniker.</summary>
		[NonSerialized]
		private Dictionary<string, string> m_links;

		protected StoredComponent(SchemaTable table)
		{
			m_table = table;
			m_sTableName = table.Name;
			m_data = new ColumnData(table);
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_table;
			return Result.Success;
		}

		/// <summary>Every column back to its null value, null and clean.</summary>
		public override void SetDefaultValues()
		{
			if (m_data != null)
				m_data.Reset();
			base.SetDefaultValues();
		}

		/// <summary>The value of a column, read from the database first when the row is not loaded.</summary>
		public override object GetDataValue(string name)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.GetDataValue(name);
			if (index > 0 && CanAutoLoad(name))
				LoadByKey();
			return m_data.Values[index];
		}

		public override Result SetDataValue(string name, object value)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.SetDataValue(name, value);
			object typed;
			Result converted = m_data.Convert(index, value, out typed);
			if (!converted.IsSuccess)
				return converted;
			if (index > 0 && CanAutoLoad(name))
				LoadByKey();
			if (m_data.Store(index, typed))
			{
				if (index == 0)
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(name, typed);
			}
			return Result.Success;
		}

		protected T Get<T>(string column)
		{
			return (T)GetDataValue(column);
		}

		/// <summary>A number column, 0 while it is null.</summary>
		protected T Number<T>(string column)
		{
			object value = GetDataValue(column);
			return IsEmptyValue(value) ? default(T) : (T)value;
		}

		/// <summary>A text column that holds Y or N.</summary>
		protected bool GetFlag(string column)
		{
			return Get<string>(column) == "Y";
		}

		protected void Set(string column, object value)
		{
			SetDataValue(column, value);
		}

		protected void SetFlag(string column, bool value)
		{
			SetDataValue(column, value ? "Y" : "N");
		}

		/// <summary>The component that a key column names, kept as the child of the column's name: a new one
		/// takes its key from the column (an integer key that is not set names the null record, 1); a kept
		/// one gives the column its key, which may have been set through it.</summary>
		protected T Linked<T>(string column, string moniker) where T : class
		{
			NoteLink(column, moniker);
			IComponent child = null;
			Result result = GetChild(moniker, column, ref child, true);
			if (child == null)
				return null;
			if (result.Code == Result.StateCode.ResultChildInitialized)
			{
				object key = GetDataValue(column);
				child.PrimaryKey = key is int && (int)key == NullDefault.IntDefault ? 1 : key;
			}
			else
				TakeKey(column, child);
			return child as T;
		}

		/// <summary>Puts another component in the place of a key column (none: the null record, 1, or no code).</summary>
		protected void Link(string column, IComponent value)
		{
			string moniker = NoteLink(column, null);
			if (value == null)
			{
				RemoveChild(moniker, column);
				SetDataValue(column, m_data.TypeAt(m_data.GetColumnIndex(column)) == typeof(int) ? (object)1 : null);
				return;
			}
			SetChild(moniker, column, value);
			SetDataValue(column, value.PrimaryKey);
		}

		/// <summary>Notes that a column names a component of the moniker's class (with no moniker, the one
		/// noted before); the moniker noted.</summary>
		private string NoteLink(string column, string moniker)
		{
			if (m_links == null)
				m_links = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			string noted;
			if (moniker == null)
				moniker = m_links.TryGetValue(column, out noted) ? noted : "";
			m_links[column] = moniker;
			return moniker;
		}

		/// <summary>Gives a key column the key of the component kept in its place, once that has one.</summary>
		private void TakeKey(string column, IComponent child)
		{
			object key = child.PrimaryKey;
			if (!IsEmptyValue(key) && !Equals(key, GetDataValue(column)))
				SetDataValue(column, key);
		}

		/// <summary>The component kept under a name, not stored with the row: one of the moniker's class is
		/// created on first use.</summary>
		protected T Kept<T>(string moniker, string name) where T : class
		{
			IComponent child = null;
			GetChild(moniker, name, ref child, true);
			return child as T;
		}

		/// <summary>Keeps a component under a name (none: a new one is created on next use).</summary>
		protected void Keep(string name, IComponent value)
		{
			SetChild("", name, value);
		}

		/// <summary>The child collection kept under a name, filtered on its column that holds this row's value.</summary>
		protected T ChildCollection<T>(string moniker, string name, string filterColumn, object value) where T : class
		{
			IComponent child = Kept<IComponent>(moniker, name);
			if (child != null && !Equals(child.GetDataValue(filterColumn), value))
				child.SetDataValue(filterColumn, value);
			return child as T;
		}

		/// <summary>The rows of another table whose filter column holds a value of this row, loaded (a new collection each time).</summary>
		protected T Rows<T>(string moniker, string filterColumn, object value) where T : class
		{
			IComponent rows = ServerApplication.NewComponent(moniker, this, UserInfo);
			rows.SetDataValue(filterColumn, value);
			rows.Load();
			return rows as T;
		}

		/// <summary>Before the row is saved, its key columns take the keys of the components kept in their place.</summary>
		private void WriteBackLinks()
		{
			if (m_links == null)
				return;
			foreach (KeyValuePair<string, string> link in m_links)
			{
				IComponent child = null;
				GetChild(link.Value, link.Key, ref child, false);
				if (child != null)
					TakeKey(link.Key, child);
			}
		}

		public override Result Add()
		{
			WriteBackLinks();
			return base.Add();
		}

		public override Result Update()
		{
			WriteBackLinks();
			return base.Update();
		}

		/// <summary>In effect from the effective date (when the table has one and it is set) through the
		/// expiry date (likewise).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				DateTime effective = m_data.GetColumnIndex("EFFDATE") < 0 ? NullDefault.DateTimeDefault : Get<DateTime>("EFFDATE");
				DateTime expires = m_data.GetColumnIndex("EXPDATE") < 0 ? NullDefault.DateTimeDefault : Get<DateTime>("EXPDATE");
				return (effective == NullDefault.DateTimeDefault || effective.Date <= today)
					&& (expires == NullDefault.DateTimeDefault || expires.Date >= today);
			}
		}

		/// <summary>Not expired: no expiry date, or one that has not passed (to the moment).</summary>
		protected bool NotExpired
		{
			get
			{
				DateTime expires = Get<DateTime>("EXPDATE");
				return expires == NullDefault.DateTimeDefault || expires >= ServerApplication.GetDateNow();
			}
		}
	}

	/// <summary>A row of an outside module's code table, keyed by its code, which is required.</summary>
	[Serializable]
	public abstract class StoredComponentCode : StoredComponent, IComponentCode
	{
		protected StoredComponentCode(SchemaTable table) : base(table)
		{
		}

		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }

		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }

		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }

		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		protected override Result CheckAllRequired()
		{
			Result result = base.CheckAllRequired();
			if (Code.Trim().Length == 0)
				result.Add(new Result(2028, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Code", Schema.CommonID)));
			return result;
		}
	}

	/// <summary>The rows of an outside module's table that match the collection's own fields that are set.</summary>
	[Serializable]
	public abstract class StoredCollection : ComponentCollection
	{
		private readonly SchemaTable m_table;
		private readonly ColumnData m_data;
		private readonly string m_childMoniker;

		protected StoredCollection(SchemaTable table, string childMoniker)
		{
			m_table = table;
			m_childMoniker = childMoniker;
			m_sTableName = table.Name;
			m_data = new ColumnData(table);
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return m_childMoniker; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_table;
			return Result.Success;
		}

		/// <summary>Every filter column back to its null value, null and clean.</summary>
		public override void SetDefaultValues()
		{
			if (m_data != null)
				m_data.Reset();
			base.SetDefaultValues();
		}

		public override object GetDataValue(string name)
		{
			int index = m_data.GetColumnIndex(name);
			return index < 0 ? base.GetDataValue(name) : m_data.Values[index];
		}

		public override Result SetDataValue(string name, object value)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.SetDataValue(name, value);
			object typed;
			Result converted = m_data.Convert(index, value, out typed);
			if (!converted.IsSuccess)
				return converted;
			m_data.Store(index, typed);
			return Result.Success;
		}

		/// <summary>Adds a member, saving it when the collection's rows are already in the database.</summary>
		protected Result AddMember(IComponent item)
		{
			Add(item);
			Component component = item as Component;
			if (component != null && !component.IsInDatabase && (Parent == null || Parent.IsInDatabase) && UserInfo != null)
				return item.Add();
			return Result.Success;
		}
	}
}
