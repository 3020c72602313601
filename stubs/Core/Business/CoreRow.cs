// Stand-in for the absent framework: the row storage of the framework's own tables (event handlers, access items and users).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A framework table: its owner, its schema and its columns' types; the first column is the integer key.</summary>
	internal sealed class CoreTable
	{
		public readonly SchemaTable Schema = new SchemaTable();
		public readonly string[] Names;
		public readonly Type[] Types;

		/// <param name="columns">Triples of column name, common id and type.</param>
		public CoreTable(string owner, string productFamily, string name, string commonID, string moniker, params object[] columns)
		{
			Schema.Name = name;
			Schema.Owner = owner;
			Schema.ProductFamily = productFamily;
			Schema.CommonID = commonID;
			Schema.Moniker = moniker;
			Schema.HasNullRec = true;
			Names = new string[columns.Length / 3];
			Types = new Type[Names.Length];
			for (int i = 0; i < Names.Length; i++)
			{
				Names[i] = (string)columns[3 * i];
				Types[i] = (Type)columns[3 * i + 2];
				SchemaColumn column = new SchemaColumn();
				column.Name = Names[i];
				column.CommonID = (string)columns[3 * i + 1];
				column.DataType = Types[i] == typeof(int) ? "I" : Types[i] == typeof(DateTime) ? "T" : "V";
				column.ParentObject = Schema;
				Schema.Columns.Add(Names[i], column);
			}
			Schema.PrimaryKeyColl.Add(Names[0]);
		}

		public int IndexOf(string name)
		{
			for (int i = 0; i < Names.Length; i++)
			{
				if (string.Equals(Names[i], name, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}
	}

	[Serializable]
	internal sealed class CoreRowData : ComponentData<CoreRowData>
	{
		[NonSerialized]
		private readonly CoreTable m_table;
		public readonly object[] Values;

		public CoreRowData(CoreTable table) : base(table.Names.Length)
		{
			m_table = table;
			Values = new object[table.Names.Length];
			for (int i = 0; i < Values.Length; i++)
				Values[i] = NullDefault.For(table.Types[i]);
		}

		public override int GetColumnIndex(string name)
		{
			return m_table.IndexOf(name);
		}

		protected override void Copy(CoreRowData from, CoreRowData to)
		{
			Array.Copy(from.Values, to.Values, from.Values.Length);
		}
	}

	/// <summary>A row of a framework table, read and written through the component's schema.</summary>
	[Serializable]
	public abstract class CoreRowComponent : Component
	{
		[NonSerialized]
		private readonly CoreTable m_table;
		private readonly CoreRowData m_data;

		internal CoreRowComponent(CoreTable table)
		{
			m_table = table;
			m_data = new CoreRowData(table);
			m_sTableName = table.Schema.Name;
			KeyColumns.Add(new DBRef(m_sTableName, table.Names[0]));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_table.Schema;
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			if (m_data == null)
				return;
			for (int i = 0; i < m_data.Values.Length; i++)
				m_data.Values[i] = NullDefault.For(m_table.Types[i]);
			base.SetDefaultValues();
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
			try
			{
				if (value == null || value is DBNull)
					typed = NullDefault.For(type);
				else if (!type.IsInstanceOfType(value))
					typed = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
			{
				return new Result(Ids.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, value));
			}
			if (!Equals(m_data.Values[index], typed))
			{
				m_data.SetDirty(name);
				if (index == 0)
					IsLoaded = false;
			}
			m_data.Values[index] = typed;
			if (IsEmptyValue(typed))
				m_data.SetNull(name);
			else
				m_data.SetNotNull(name);
			return Result.Success;
		}

		protected T Get<T>(string column)
		{
			return (T)GetDataValue(column);
		}

		protected void Set(string column, object value)
		{
			SetDataValue(column, value);
		}
	}
}
