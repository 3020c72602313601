// Stand-in for the absent framework: the row storage shared by the outside modules' stored components (employees, contacts, licences, addresses, parcels, properties, assets).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Stubs
{
	/// <summary>Builds the schema of an outside module's table from short column specs
	/// "NAME:TYPE:CommonID" with an optional fourth part: "key" for the primary key, or the
	/// foreign table as "ProductFamily.TABLE.COLUMN".</summary>
	public static class StoredSchema
	{
		/// <summary>The one database owner of the outside modules' tables (the database holds only a few
		/// attached owners); the product family still names the module.</summary>
		public const string Owner = "Welririx";

		public static SchemaTable Table(string productFamily, string name, string commonID, string moniker, params string[] columns)
		{
			SchemaTable table = new SchemaTable();
			table.Name = name;
			table.Owner = Owner;
			table.CommonID = commonID;
			table.ProductFamily = productFamily;
			table.Moniker = moniker;
			table.HasNullRec = true;
			table.TableType = TableType.Default;
			foreach (string spec in columns)
			{
				string[] parts = spec.Split(':');
				SchemaColumn column = new SchemaColumn();
				column.Name = parts[0];
				column.DataType = parts[1];
				column.CommonID = parts[2];
				column.ParentObject = table;
				if (parts.Length > 3 && parts[3] == "key")
				{
					column.Key = "PRIMARY";
					table.PrimaryKeyColl.Add(column.Name);
				}
				else if (parts.Length > 3)
				{
					int last = parts[3].LastIndexOf('.');
					column.FKey = parts[3].Substring(0, last);
					column.FKeyColName = parts[3].Substring(last + 1);
				}
				table.Columns.Add(column.Name, column);
			}
			return table;
		}

		/// <summary>A code table: code, description, effective and expiry dates, and who added and changed it.</summary>
		public static SchemaTable CodeTable(string productFamily, string name, string commonID, string moniker)
		{
			return Table(productFamily, name, commonID, moniker, "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "CODE:V:Code:key",
				"DESCRIPT:V:Description", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");
		}

		/// <summary>The .NET type a column's value has.</summary>
		public static Type TypeOf(SchemaColumn column)
		{
			switch (column.DataType)
			{
				case "I": return typeof(int);
				case "T": return typeof(DateTime);
				case "F": return typeof(double);
				case "N":
				case "C": return typeof(decimal);
				default: return typeof(string);
			}
		}
	}

	/// <summary>The values of a stored component's columns, in the order of its schema.</summary>
	[Serializable]
	public sealed class ColumnData : ComponentData<ColumnData>
	{
		private readonly Dictionary<string, int> m_index = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private readonly Type[] m_types;
		internal readonly object[] Values;

		public ColumnData(SchemaTable table) : base(table.Columns.Count)
		{
			m_types = new Type[table.Columns.Count];
			Values = new object[table.Columns.Count];
			for (int i = 0; i < table.Columns.Count; i++)
			{
				m_index[table.Columns[i].Name] = i;
				m_types[i] = StoredSchema.TypeOf(table.Columns[i]);
			}
			Reset();
		}

		internal Type TypeAt(int index)
		{
			return m_types[index];
		}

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
	}

	/// <summary>A row of an outside module's table, read and written by the core through its schema.</summary>
	[Serializable]
	public abstract class StoredComponent : Component
	{
		private ColumnData m_data;

		protected StoredComponent()
		{
			SchemaTable table = Schema;
			m_sTableName = table.Name;
			m_data = new ColumnData(table);
			SetDefaultValues();
		}

		protected StoredComponent(SerializationInfo info, StreamingContext context) : this()
		{
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

		public override void SetDefaultValues()
		{
			if (m_data != null)
				m_data.Reset();
			base.SetDefaultValues();
		}

		public override object GetDataValue(string name)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.GetDataValue(name);
			if (!Schema.PrimaryKeyColl.Contains(Schema.Columns[index].Name) && CanAutoLoad(name))
				LoadByKey();
			return m_data.Values[index];
		}

		public override Result SetDataValue(string name, object value)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.SetDataValue(name, value);
			Type type = m_data.TypeAt(index);
			object typed;
			try
			{
				typed = value == null || value is DBNull ? NullDefault.For(type) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			}
			bool isKey = Schema.PrimaryKeyColl.Contains(Schema.Columns[index].Name);
			if (!isKey && CanAutoLoad(name))
				LoadByKey();
			if (!Equals(m_data.Values[index], typed))
			{
				m_data.SetDirty(name);
				m_data.Values[index] = typed;
				if (isKey)
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(name, typed);
			}
			if (IsEmptyValue(typed))
				m_data.SetNull(name);
			else
				m_data.SetNotNull(name);
			return Result.Success;
		}

		protected int GetInt(string name)
		{
			return (int)GetDataValue(name);
		}

		protected string GetString(string name)
		{
			return (string)GetDataValue(name);
		}

		protected DateTime GetDate(string name)
		{
			return (DateTime)GetDataValue(name);
		}

		protected double GetDouble(string name)
		{
			double value = (double)GetDataValue(name);
			return value == NullDefault.DoubleDefault ? 0D : value;
		}

		protected bool GetFlag(string name)
		{
			return GetString(name) == "Y";
		}

		protected void Set(string name, object value)
		{
			SetDataValue(name, value);
		}

		protected void SetFlag(string name, bool value)
		{
			SetDataValue(name, value ? "Y" : "N");
		}

		/// <summary>The child component kept under a name: a new one takes its key from this row's column;
		/// a kept one gives this row's column its key (its key may have been set through it).</summary>
		protected T Child<T>(string moniker, string name, string column, string childKey) where T : class
		{
			IComponent child = null;
			Result result = GetChild(moniker, name, ref child, true);
			if (child == null)
				return null;
			if (result.Code == Result.StateCode.ResultChildInitialized)
				child.SetDataValue(childKey, GetDataValue(column));
			else if (!child.IsNull(childKey) && !Equals(child.GetDataValue(childKey), GetDataValue(column)))
				SetDataValue(column, child.GetDataValue(childKey));
			return child as T;
		}

		/// <summary>The child collection kept under a name, filtered on its column that holds this row's value.</summary>
		protected T ChildCollection<T>(string moniker, string name, string filterColumn, object value) where T : class
		{
			IComponent child = null;
			GetChild(moniker, name, ref child, true);
			if (child != null && !Equals(child.GetDataValue(filterColumn), value))
				child.SetDataValue(filterColumn, value);
			return child as T;
		}

		/// <summary>Keeps a child and sets this row's column to its key.</summary>
		protected void SetChildKey(string moniker, string name, string column, IComponent value, string childKey)
		{
			if (value == null)
			{
				RemoveChild(moniker, name);
				SetDataValue(column, null);
				return;
			}
			SetChild(moniker, name, value);
			SetDataValue(column, value.GetDataValue(childKey));
		}
	}

	/// <summary>A row of an outside module's code table (code, description, dates), stored as StoredComponent is.</summary>
	[Serializable]
	public abstract class StoredComponentCode : ComponentCode
	{
		private ColumnData m_data;

		protected StoredComponentCode()
		{
			SchemaTable table = Schema;
			Init(table.Name, table.CommonID, "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			m_data = new ColumnData(table);
			SetDefaultValues();
		}

		protected StoredComponentCode(SerializationInfo info, StreamingContext context) : this()
		{
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

		public override void SetDefaultValues()
		{
			if (m_data != null)
				m_data.Reset();
			base.SetDefaultValues();
		}

		public override object GetDataValue(string name)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.GetDataValue(name);
			if (!Schema.PrimaryKeyColl.Contains(Schema.Columns[index].Name) && CanAutoLoad(name))
				LoadByKey();
			return m_data.Values[index];
		}

		public override Result SetDataValue(string name, object value)
		{
			int index = m_data.GetColumnIndex(name);
			if (index < 0)
				return base.SetDataValue(name, value);
			Type type = m_data.TypeAt(index);
			object typed;
			try
			{
				typed = value == null || value is DBNull ? NullDefault.For(type) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			}
			bool isKey = Schema.PrimaryKeyColl.Contains(Schema.Columns[index].Name);
			if (!isKey && CanAutoLoad(name))
				LoadByKey();
			if (!Equals(m_data.Values[index], typed))
			{
				m_data.SetDirty(name);
				m_data.Values[index] = typed;
				if (isKey)
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(name, typed);
			}
			if (IsEmptyValue(typed))
				m_data.SetNull(name);
			else
				m_data.SetNotNull(name);
			return Result.Success;
		}
	}

	/// <summary>The rows of an outside module's table that match the collection's own fields.</summary>
	[Serializable]
	public abstract class StoredCollection : ComponentCollection
	{
		private ColumnData m_data;

		protected StoredCollection()
		{
			SchemaTable table = Schema;
			m_sTableName = table.Name;
			m_data = new ColumnData(table);
			SetDefaultValues();
		}

		protected StoredCollection(SerializationInfo info, StreamingContext context) : this()
		{
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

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
			Type type = m_data.TypeAt(index);
			object typed = value == null || value is DBNull ? NullDefault.For(type) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			m_data.Values[index] = typed;
			m_data.SetDirty(name);
			if (IsEmptyValue(typed))
				m_data.SetNull(name);
			else
				m_data.SetNotNull(name);
			return Result.Success;
		}
	}
}
