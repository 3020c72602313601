// Stand-in for the absent framework: the storage that the stand-ins of Welririx.CDR, Welririx.Billing and Welririx.Cashiering share (one row of a table whose columns are listed once).
using System;
using System.Collections.Generic;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>The table of a stand-in component: its schema and its columns with their types.
	/// The first column is the key.</summary>
	public sealed class StandInTable
	{
		public readonly SchemaTable Schema;
		internal readonly string[] Names;
		internal readonly Type[] Types;
		private readonly Dictionary<string, int> m_index = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		/// <param name="columns">Triples of column name, common id and type (int, string, DateTime, decimal, double, bool).</param>
		public StandInTable(string owner, string productFamily, string name, string commonId, string moniker, params object[] columns)
		{
			Schema = new SchemaTable();
			Schema.Name = name;
			Schema.Owner = owner;
			Schema.ProductFamily = productFamily;
			Schema.CommonID = commonId;
			Schema.Moniker = moniker;
			Schema.HasNullRec = true;
			Schema.TableType = TableType.Table;
			int count = columns.Length / 3;
			Names = new string[count];
			Types = new Type[count];
			for (int i = 0; i < count; i++)
			{
				Names[i] = (string)columns[3 * i];
				Types[i] = (Type)columns[3 * i + 2];
				m_index[Names[i]] = i;
				SchemaColumn column = new SchemaColumn();
				column.Name = Names[i];
				column.CommonID = (string)columns[3 * i + 1];
				column.DataType = DataTypeOf(Types[i]);
				column.ParentObject = Schema;
				Schema.Columns.Add(Names[i], column);
			}
			Schema.PrimaryKeyColl.Add(Names[0]);
		}

		public string KeyName { get { return Names[0]; } }

		public int IndexOf(string name)
		{
			int index;
			return name != null && m_index.TryGetValue(name, out index) ? index : -1;
		}

		private static string DataTypeOf(Type type)
		{
			if (type == typeof(int) || type == typeof(bool))
				return "I";
			if (type == typeof(decimal))
				return "C";
			if (type == typeof(double))
				return "F";
			if (type == typeof(DateTime))
				return "T";
			return "V";
		}
	}

	/// <summary>The values of a stand-in row with the framework's dirty and null flags.</summary>
	[Serializable]
	public sealed class StandInData : ComponentData<StandInData>
	{
		private readonly StandInTable m_table;
		internal readonly object[] Values;

		public StandInData(StandInTable table) : base(table.Names.Length)
		{
			m_table = table;
			Values = new object[table.Names.Length];
			Reset();
		}

		/// <summary>Sets every value to the null value of its column's type.</summary>
		internal void Reset()
		{
			for (int i = 0; i < Values.Length; i++)
				Values[i] = NullDefault.For(m_table.Types[i]);
		}

		public override int GetColumnIndex(string name)
		{
			return m_table.IndexOf(name);
		}

		protected override void Copy(StandInData from, StandInData to)
		{
			Array.Copy(from.Values, to.Values, from.Values.Length);
		}
	}

	/// <summary>A component of an outside module, saved through the framework by its table.</summary>
	[Serializable]
	public abstract class StandInComponent : Component
	{
		private readonly StandInTable m_table;
		private readonly StandInData m_data;
		[NonSerialized]
		private Dictionary<string, IComponent> m_linked = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		[NonSerialized]
		private Dictionary<string, string> m_linkedKeys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		protected StandInComponent(StandInTable table)
		{
			m_table = table;
			m_data = new StandInData(table);
			m_sTableName = table.Schema.Name;
			KeyColumns.Add(new DBRef(m_sTableName, table.KeyName));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_table.Schema;
			return Result.Success;
		}

		/// <summary>Every column back to its null value, null and clean.</summary>
		public override void SetDefaultValues()
		{
			if (m_data != null)
				m_data.Reset();
			base.SetDefaultValues();
		}

		/// <summary>Forgets the row and the components its key columns named.</summary>
		public override Result Clear()
		{
			if (m_linked != null)
				m_linked.Clear();
			return base.Clear();
		}

		public override object GetDataValue(string name)
		{
			int index = m_table.IndexOf(name);
			if (index < 0)
				return base.GetDataValue(name);
			if (index > 0 && CanAutoLoad(name))
				LoadByKey();
			return m_data.Values[index];
		}

		public override Result SetDataValue(string name, object value)
		{
			int index = m_table.IndexOf(name);
			if (index < 0)
				return base.SetDataValue(name, value);
			Type type = m_table.Types[index];
			object typed = value;
			if (value == null || value is DBNull)
				typed = NullDefault.For(type);
			else if (!type.IsInstanceOfType(value))
				typed = type == typeof(bool) ? (object)(Convert.ToString(value, CultureInfo.InvariantCulture) == "1" || Convert.ToString(value, CultureInfo.InvariantCulture) == "Y" || value.Equals(true))
					: Convert.ChangeType(value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : value, type, CultureInfo.InvariantCulture);
			Put(index, typed);
			return Result.Success;
		}

		/// <summary>The value of a column, read from the database first when the row is not loaded.</summary>
		protected T Get<T>(string column)
		{
			return (T)GetDataValue(column);
		}

		/// <summary>Sets a column, marking it dirty when it changes and null when it is empty.</summary>
		protected void Set(string column, object value)
		{
			SetDataValue(column, value);
		}

		private void Put(int index, object value)
		{
			string name = m_table.Names[index];
			if (!Equals(m_data.Values[index], value))
			{
				m_data.SetDirty(name);
				if (index == 0)
					IsLoaded = false;
			}
			m_data.Values[index] = value;
			if (IsEmptyValue(value))
				m_data.SetNull(name);
			else
				m_data.SetNotNull(name);
		}

		/// <summary>The component that a key column names, created once and kept; its key is
		/// written back to the column before the row is saved.</summary>
		protected T Linked<T>(string column, string moniker) where T : class
		{
			return Linked<T>(column, moniker, column);
		}

		/// <summary>As above, for a component of another module whose key column has another name.</summary>
		protected T Linked<T>(string column, string moniker, string childKeyColumn) where T : class
		{
			IComponent child;
			if (m_linked == null)
				m_linked = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
			if (!m_linked.TryGetValue(column, out child))
			{
				child = ServerApplication.NewComponent(moniker, this, UserInfo);
				if (child == null)
					return null;
				int key = Get<int>(column);
				StandInComponent standIn = child as StandInComponent;
				if (standIn != null)
					standIn.SetDataValue(standIn.m_table.KeyName, key == NullDefault.IntDefault ? 1 : key);
				else
					child.SetDataValue(childKeyColumn, key == NullDefault.IntDefault ? 1 : key);
				m_linked[column] = child;
				if (m_linkedKeys == null)
					m_linkedKeys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				m_linkedKeys[column] = childKeyColumn;
			}
			return child as T;
		}

		/// <summary>Puts another component in the place of a key column.</summary>
		protected void Link(string column, IComponent value)
		{
			if (m_linked == null)
				m_linked = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
			m_linked.Remove(column);
			if (value == null)
			{
				Set(column, 1);
				return;
			}
			m_linked[column] = value;
			Set(column, KeyOf(value, column));
		}

		private object KeyOf(IComponent component, string column)
		{
			StandInComponent standIn = component as StandInComponent;
			if (standIn != null)
				return standIn.m_data.Values[0];
			string childKeyColumn;
			if (m_linkedKeys != null && m_linkedKeys.TryGetValue(column, out childKeyColumn))
				return component.GetDataValue(childKeyColumn);
			return null;
		}

		private void WriteBackLinks()
		{
			if (m_linked == null)
				return;
			foreach (KeyValuePair<string, IComponent> link in m_linked)
			{
				object key = KeyOf(link.Value, link.Key);
				if (key is int && (int)key != NullDefault.IntDefault && !Equals(key, m_data.Values[m_table.IndexOf(link.Key)]))
					Set(link.Key, key);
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

		/// <summary>True while today lies between the row's effective and expiry dates (columns EFFDATE and EXPDATE).</summary>
		public override bool IsEffective
		{
			get
			{
				if (m_table.IndexOf("EFFDATE") < 0)
					return true;
				DateTime today = ServerApplication.GetDateNow().Date;
				DateTime effective = Get<DateTime>("EFFDATE");
				DateTime expires = Get<DateTime>("EXPDATE");
				return (effective == NullDefault.DateTimeDefault || effective.Date <= today)
					&& (expires == NullDefault.DateTimeDefault || expires.Date >= today);
			}
		}
	}

	/// <summary>The rows of a stand-in table whose filter columns are set.</summary>
	[Serializable]
	public abstract class StandInCollection : ComponentCollection
	{
		private readonly StandInTable m_table;
		private readonly StandInData m_data;
		private readonly string m_childMoniker;

		protected StandInCollection(StandInTable table, string childMoniker)
		{
			m_table = table;
			m_data = new StandInData(table);
			m_childMoniker = childMoniker;
			m_sTableName = table.Schema.Name;
			KeyColumns.Add(new DBRef(m_sTableName, table.KeyName));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return m_childMoniker; } }

		/// <summary>Every filter column back to its null value, null and clean.</summary>
		public override void SetDefaultValues()
		{
			if (m_data != null)
				m_data.Reset();
			base.SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_table.Schema;
			return Result.Success;
		}

		public override object GetDataValue(string name)
		{
			int index = m_table.IndexOf(name);
			return index < 0 ? base.GetDataValue(name) : m_data.Values[index];
		}

		public override Result SetDataValue(string name, object value)
		{
			int index = m_table.IndexOf(name);
			if (index < 0)
				return base.SetDataValue(name, value);
			object typed = value == null ? NullDefault.For(m_table.Types[index]) : Convert.ChangeType(value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : value, m_table.Types[index], CultureInfo.InvariantCulture);
			m_data.Values[index] = typed;
			if (IsEmptyValue(typed))
				m_data.SetNull(name);
			else
				m_data.SetNotNull(name);
			return Result.Success;
		}

		/// <summary>Loads the table first when it does not exist yet (a new database holds no rows).</summary>
		public override Result Load()
		{
			GetProvider().EnsureTable(m_table.Schema);
			return base.Load();
		}

		public override Result Load(DBOperativeCollection selectFields, DBOperativeCollection whereFields)
		{
			GetProvider().EnsureTable(m_table.Schema);
			return base.Load(selectFields, whereFields);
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
