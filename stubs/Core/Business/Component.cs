// Stand-in for the absent framework: Welririx.Core.Business.Component.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// A business component: one row of the table its schema describes. Add, Update, Delete and
	/// LoadByKey read and write that row through the component's GetDataValue/SetDataValue; children
	/// are kept by name (GetChild/SetChild/RemoveChild), and child collections and owned children
	/// whose parent linkage names this table are saved with it.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, INonValidateComponent, IReadOnlyComponent, ITransactable, IStateManager, INotifyPropertyChanged, System.Xml.Serialization.IXmlSerializable, IDisposable
	{
		protected string m_sTableName = "";

		private readonly List<DBRef> m_keyColumns = new List<DBRef>();
		private readonly List<DBRef> m_idColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_parentLinkages = new List<DBParentLinkage>();
		[NonSerialized]
		private Dictionary<string, IComponent> m_children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		[NonSerialized]
		private UserInfo m_userInfo;
		[NonSerialized]
		private Component m_parent;
		private bool m_isLoaded;
		private bool m_autoLoadTried;
		private bool m_inDatabase;
		[NonSerialized]
		private bool m_loading;
		private bool m_deleted;
		[NonSerialized]
		private Dictionary<string, object> m_loadedValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
		}

		#region what the generated classes give

		public abstract IComponentData UnderlyingDataStore { get; }

		public virtual string SystemLicense { get { return ""; } }

		/// <summary>The schema of the component's table.</summary>
		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
		}

		/// <summary>Adds the columns of a parent class's table; a component with no such class adds none.</summary>
		protected virtual Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		public virtual object GetDataValue(string name)
		{
			return null;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(28012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidField", name, GetType().FullName));
		}

		/// <summary>Marks every column null and clean (the generated override has set the null values).</summary>
		public virtual void SetDefaultValues()
		{
			IComponentData data = UnderlyingDataStore;
			if (data != null)
			{
				data.SetAllNull();
				data.ClearDirty();
			}
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		#endregion

		#region state

		public UserInfo UserInfo
		{
			get { return m_userInfo; }
			set { m_userInfo = value; }
		}

		public List<DBRef> KeyColumns { get { return m_keyColumns; } }

		/// <summary>Columns that name a row other than by its key (LoadByID uses them when set).</summary>
		public List<DBRef> IDColumns { get { return m_idColumns; } }

		public List<DBParentLinkage> ParentLinkages { get { return m_parentLinkages; } }

		/// <summary>The component or collection this one was reached through.</summary>
		public Component Parent
		{
			get { return m_parent; }
			set { m_parent = value; }
		}

		public virtual bool IsValid { get; set; }

		/// <summary>True while the component checks itself before a save.</summary>
		public bool IsValidating { get; private set; }

		/// <summary>When false, reading a column never loads the row.</summary>
		public bool AutoLoad { get; set; } = true;

		/// <summary>When true, saving or deleting the component saves or deletes with it the child
		/// collections and owned children whose parent linkage names its table.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		/// <summary>Whether the component takes the parent's linked values when saved through it.</summary>
		public bool UseParentLineage { get; set; } = true;

		/// <summary>The component's own table.</summary>
		public string PrimaryTableName { get { return m_sTableName; } }

		/// <summary>Where the component stands: being added (not yet in the database), in the database, or deleted.</summary>
		public ComponentProcessStatus ComponentStatus
		{
			get
			{
				if (m_deleted)
					return ComponentProcessStatus.DeletedFromDatabase;
				return m_inDatabase ? ComponentProcessStatus.InDatabase : ComponentProcessStatus.New;
			}
		}

		/// <summary>Runs once the host has created the component and given it its user.</summary>
		protected internal virtual Result InitComponent()
		{
			return Result.Success;
		}

		/// <summary>True once the row was read from or written to the database; a new key clears it.</summary>
		public virtual bool IsLoaded
		{
			get { return m_isLoaded; }
			set
			{
				m_isLoaded = value;
				if (!value)
				{
					m_autoLoadTried = false;
					m_inDatabase = false;
				}
			}
		}

		/// <summary>True while the row is known to be in the database.</summary>
		public bool IsInDatabase { get { return m_inDatabase; } }

		public virtual bool IsEffective { get { return true; } }

		/// <summary>True when the key names no row: an integer key of 1 or below, or a blank code.</summary>
		public virtual bool IsNullRec
		{
			get
			{
				foreach (string key in KeyColumnNames)
				{
					if (IsNull(key))
						return true;
					object value = GetDataValue(key);
					if (value is int && (int)value <= 1)
						return true;
					if (value is string && ((string)value).Trim().Length == 0)
						return true;
				}
				return false;
			}
		}

		protected void SetDirty(string name)
		{
			UnderlyingDataStore.SetDirty(name);
		}

		protected void SetNull(string name)
		{
			UnderlyingDataStore.SetNull(name);
		}

		protected void SetNotNull(string name)
		{
			UnderlyingDataStore.SetNotNull(name);
		}

		/// <summary>Sets a key column as the database gave it (not marked changed).</summary>
		protected void SetInternalKeyValue(string name, object value)
		{
			SetColumnQuietly(name, value);
		}

		/// <summary>True when the column that has the common id differs from the value last read or written.</summary>
		public bool IsDataChanged(string commonID)
		{
			SchemaTable table = Schema;
			SchemaColumn column = table == null ? null : table.GetColumnByCommonID(commonID);
			if (column == null)
				return false;
			object before;
			LoadedValues.TryGetValue(column.Name, out before);
			object now = IsNull(column.Name) ? null : GetDataValue(column.Name);
			return !Equals(before, now);
		}

		private Dictionary<string, object> LoadedValues
		{
			get { return m_loadedValues ?? (m_loadedValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)); }
		}

		/// <summary>Remembers the columns as they now stand in the database.</summary>
		private void KeepLoadedValues(SchemaTable table)
		{
			LoadedValues.Clear();
			if (table == null)
				return;
			foreach (SchemaColumn column in table.Columns)
				LoadedValues[column.Name] = IsNull(column.Name) ? null : GetDataValue(column.Name);
		}

		/// <summary>Sets the column whose common id is given, or else the property of that name.</summary>
		public Result SetProperty(string commonID, object value)
		{
			SchemaTable table = Schema;
			SchemaColumn column = table == null ? null : table.GetColumnByCommonID(commonID);
			if (column != null)
				return SetDataValue(column.Name, value);
			System.Reflection.PropertyInfo property = FindProperty(GetType(), commonID);
			if (property == null || !property.CanWrite)
				return new Result(28012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidField", commonID, GetType().FullName));
			property.SetValue(this, value);
			return Result.Success;
		}

		/// <summary>The value of the column whose common id is given, or of the property path ("Status.Code");
		/// the path may start with the component's own class name ("Inspection.Location").</summary>
		public object GetProperty(string commonID)
		{
			if (commonID.StartsWith(GetType().Name + ".", StringComparison.Ordinal))
				commonID = commonID.Substring(GetType().Name.Length + 1);
			SchemaTable table = Schema;
			SchemaColumn column = table == null ? null : table.GetColumnByCommonID(commonID);
			if (column != null)
				return GetDataValue(column.Name);
			object target = this;
			foreach (string part in commonID.Split('.'))
			{
				if (target == null)
					return null;
				System.Reflection.PropertyInfo property = FindProperty(target.GetType(), part);
				if (property == null)
					return null;
				target = property.GetValue(target);
			}
			return target;
		}

		public bool IsDirty(string name)
		{
			IComponentData data = UnderlyingDataStore;
			return data != null && data.IsDirty(name);
		}

		/// <summary>True when any column was changed since the row was read or written.</summary>
		public virtual bool IsDirty()
		{
			IComponentData data = UnderlyingDataStore;
			return data != null && data.IsAnyDirty;
		}

		/// <summary>Checks the component skips before it is saved.</summary>
		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>The moniker the component is created by (its class's full name).</summary>
		public string MonikerName { get { return GetType().FullName; } }

		/// <summary>The value of the key column (the key values joined by "|" when there are several);
		/// setting it sets the one key column (an enumeration value as its number).</summary>
		public object PrimaryKey
		{
			get
			{
				List<string> keys = KeyColumnNames;
				if (keys.Count == 1)
					return GetDataValue(keys[0]);
				List<string> values = new List<string>();
				foreach (string key in keys)
					values.Add(Convert.ToString(GetDataValue(key), CultureInfo.InvariantCulture));
				return string.Join("|", values);
			}
			set
			{
				List<string> keys = KeyColumnNames;
				if (keys.Count != 1)
					throw new InvalidOperationException(GetType().FullName + " has not one key column.");
				SetDataValue(keys[0], value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : value);
			}
		}

		/// <summary>Names the row by the ID columns that are set, joined by " - ", leaving out those a parent linkage
		/// fills (they name the parent, not the row); with none set, by the class name.</summary>
		public override string ToString()
		{
			List<string> values = new List<string>();
			foreach (DBRef id in m_idColumns)
			{
				object value = GetDataValue(id.ColumnName);
				if (!IsNull(id.ColumnName) && !m_parentLinkages.Exists(link => string.Equals(link.ChildColumn, id.ColumnName, StringComparison.OrdinalIgnoreCase)))
					values.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			return values.Count > 0 ? string.Join(" - ", values) : GetType().FullName;
		}

		/// <summary>Who changed the row last and when (for tables that keep them).</summary>
		public virtual string LastModifiedBy { get { return AuditValue("MODBY") as string ?? ""; } }

		public virtual DateTime LastModifiedDateTime { get { return AuditValue("MODDTTM") is DateTime ? (DateTime)AuditValue("MODDTTM") : NullDefault.DateTimeDefault; } }

		private object AuditValue(string column)
		{
			IComponentData data = UnderlyingDataStore;
			return data == null || data.GetColumnIndex(column) < 0 ? null : GetDataValue(column);
		}

		public bool IsNull(string name)
		{
			IComponentData data = UnderlyingDataStore;
			return data == null || data.IsNull(name);
		}

		/// <summary>True for the values that mean null: the NullDefault of the type, null, DBNull.</summary>
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull)
				return true;
			if (value is string)
				return ((string)value).Length == 0;
			if (value is int)
				return (int)value == NullDefault.IntDefault;
			if (value is short)
				return (short)value == NullDefault.ShortDefault;
			if (value is long)
				return (long)value == NullDefault.LongDefault;
			if (value is double)
				return (double)value == NullDefault.DoubleDefault;
			if (value is float)
				return (float)value == NullDefault.FloatDefault;
			if (value is decimal)
				return (decimal)value == NullDefault.DecimalDefault;
			if (value is DateTime)
				return (DateTime)value == NullDefault.DateTimeDefault;
			return false;
		}

		/// <summary>The message text of an id with its parameters.</summary>
		public string LoadLocalString(string id, params object[] parameters)
		{
			return LocalStrings.Format(GetType().Assembly, id, parameters);
		}

		/// <summary>Puts the message text of an id with its parameters in text; with no text for the id, text stays as it was.</summary>
		public Result LoadLocalString(ref string text, string id, params object[] parameters)
		{
			if (LocalStrings.Find(GetType().Assembly, id) != null)
				text = LocalStrings.Format(GetType().Assembly, id, parameters);
			return Result.Success;
		}

		/// <summary>Raises PropertyChanged for a column that changed.</summary>
		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>Tells the collection or component this one belongs to that its key changed.</summary>
		protected void NotifyParent()
		{
			if (m_parent != null)
				m_parent.IsValid = false;
		}

		/// <summary>True when reading a column should first load the row: the key is set, the row
		/// is not loaded, no load was tried for this key, and the column was not set by hand.</summary>
		protected bool CanAutoLoad(string name)
		{
			if (m_loading || m_isLoaded || m_autoLoadTried || !AutoLoad || IsDirty(name) || this is ComponentCollection)
				return false;
			List<string> keys = KeyColumnNames;
			if (keys.Count == 0)
				return false;
			foreach (string key in keys)
			{
				if (IsNull(key))
					return false;
			}
			return !IsNullRec;
		}

		#endregion

		#region schema and database

		/// <summary>The component's schema table (null when it has none).</summary>
		public SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				Result result = GetTheSchemaTable(out table);
				return result.IsSuccess ? table : null;
			}
		}

		/// <summary>The key columns: those the component names, else its table's primary key.</summary>
		protected List<string> KeyColumnNames
		{
			get
			{
				List<string> names = new List<string>();
				foreach (DBRef key in m_keyColumns)
				{
					if (!names.Contains(key.ColumnName))
						names.Add(key.ColumnName);
				}
				if (names.Count == 0)
				{
					SchemaTable table = Schema;
					if (table != null)
						names.AddRange(table.PrimaryKeyColl);
				}
				return names;
			}
		}

		/// <summary>The user's database, with [DBTOWNER] standing for this table's owner.</summary>
		public CDBProvider GetProvider()
		{
			if (m_userInfo == null)
				throw new InvalidOperationException(GetType().FullName + " has no user: create it through ServerApplication.NewComponent.");
			SchemaTable table = Schema;
			return m_userInfo.UsersDefaultProvider.ForOwner(table == null ? null : table.Owner);
		}

		/// <summary>Where the component's data comes from.</summary>
		public DataSource DataSrc
		{
			get
			{
				DataSource source = new DataSource();
				source.Init(Schema, GetProvider());
				return source;
			}
		}

		/// <summary>The name of the component's own transaction.</summary>
		private string OwnTransactionName { get { return "T_" + GetType().Name; } }

		public Result BeginTransaction()
		{
			return BeginTransaction(OwnTransactionName);
		}

		public Result CommitTransaction()
		{
			return CommitTransaction(OwnTransactionName);
		}

		public Result RollBackTransaction()
		{
			return RollBackTransaction(OwnTransactionName);
		}

		public Result BeginTransaction(string name)
		{
			return GetProvider().BeginTransaction(name);
		}

		public Result CommitTransaction(string name)
		{
			return GetProvider().CommitTransaction(name);
		}

		public Result RollBackTransaction(string name)
		{
			return GetProvider().RollBackTransaction(name);
		}

		private Result WhereKeys(List<string> keys, StringBuilder sql, DBParameterCollection parameters)
		{
			if (keys.Count == 0)
				return new Result(2051, ResultSeverity.Error, GetType().FullName + " has no key columns.");
			for (int i = 0; i < keys.Count; i++)
			{
				if (IsNull(keys[i]))
					return new Result(2052, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", keys[i], GetType().Name));
				sql.Append(i == 0 ? " WHERE " : " AND ").Append(keys[i]).Append(" = @k").Append(i);
				parameters.Add(new DBParameter("@k" + i, GetDataValue(keys[i])));
			}
			return Result.Success;
		}

		/// <summary>Reads the row that the key columns name into this component.</summary>
		public virtual Result LoadByKey()
		{
			return LoadBy(KeyColumnNames);
		}

		/// <summary>Reads the row that the ID columns name (the key when there are none).</summary>
		public virtual Result LoadByID()
		{
			TakeChildKeys();
			List<string> ids = new List<string>();
			foreach (DBRef id in m_idColumns)
			{
				if (!IsNull(id.ColumnName))
					ids.Add(id.ColumnName);
			}
			return ids.Count > 0 ? LoadBy(ids) : LoadByKey();
		}

		/// <summary>Reads again each child kept under the name of a property: its generated getter hands the child's
		/// key, set through the child (link.FeeType.FeeTypeKey = n), to this component's column. A child with no key
		/// whose IDs are set (fee.FeeLibraryType.FeeCode = "BP") first takes the key of the row they name.</summary>
		private void TakeChildKeys()
		{
			foreach (KeyValuePair<string, IComponent> child in new List<KeyValuePair<string, IComponent>>(Children))
			{
				System.Reflection.PropertyInfo property = child.Value is ComponentCollection ? null : FindProperty(GetType(), child.Key);
				Component component = child.Value as Component;
				if (property != null && component != null && component.IsNullRec && component.m_idColumns.Exists(id => !component.IsNull(id.ColumnName)))
					component.LoadByID();
				if (property != null && property.CanRead && property.PropertyType.IsInstanceOfType(child.Value))
					property.GetValue(this);
			}
		}

		public virtual Result Load()
		{
			TakeChildKeys();
			return LoadByKey();
		}

		/// <summary>Reads the first row (in key order) that the where operatives select.</summary>
		public virtual Result Load(DBOperativeCollection whereFields)
		{
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			DBParameterCollection parameters = new DBParameterCollection();
			StringBuilder sql = CDBSchema.ForOperatives(table, whereFields).SelectRows(table, whereFields, parameters, GetProvider());
			List<string> keys = KeyColumnNames;
			if (keys.Count > 0)
				sql.Append(" ORDER BY ").Append(table.Name + "." + string.Join(", " + table.Name + ".", keys));
			sql.Append(" LIMIT 1");
			List<Dictionary<string, object>> rows;
			try
			{
				rows = GetProvider().SelectRows(table, sql.ToString(), parameters);
			}
			catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException || e is InvalidOperationException)
			{
				return new Result(2060, ResultSeverity.Error, e);
			}
			if (rows.Count == 0)
				return Result.NoDataFound;
			SetDefaultValues();
			ApplyRow(rows[0]);
			return new Result(Result.ResultCode.LoadPerformed, ResultSeverity.Success, "");
		}

		private Result LoadBy(List<string> columns)
		{
			if (m_loading)
				return Result.Success;
			List<Dictionary<string, object>> rows;
			Result result = SelectBy(columns, out rows);
			if (!result.IsSuccess)
				return result;
			if (rows.Count == 0)
			{
				m_autoLoadTried = true;
				return Result.NoDataFound;
			}
			// The child collections read before are dropped: read again, they hold what the database holds now.
			foreach (KeyValuePair<string, IComponent> child in new List<KeyValuePair<string, IComponent>>(Children))
			{
				if (child.Value is ComponentCollection)
					Children.Remove(child.Key);
			}
			ApplyRow(rows[0]);
			return new Result(Result.ResultCode.LoadPerformed, ResultSeverity.Success, "");
		}

		/// <summary>Sets the columns of a row read from the database (columns set by hand keep their value, but the
		/// key takes the row's) and marks the component loaded.</summary>
		public void ApplyRow(IDictionary<string, object> row)
		{
			bool wasLoading = m_loading;
			m_loading = true;
			Dictionary<string, object> kept = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			try
			{
				foreach (KeyValuePair<string, object> column in row)
				{
					if (IsDirty(column.Key) && !KeyColumnNames.Contains(column.Key))
					{
						kept[column.Key] = column.Value;
						continue;
					}
					SetLoadedValue(column.Key, column.Value);
				}
				IComponentData data = UnderlyingDataStore;
				if (data != null)
					data.ClearDirty();
			}
			finally
			{
				m_loading = wasLoading;
			}
			m_isLoaded = true;
			m_inDatabase = true;
			m_deleted = false;
			m_autoLoadTried = false;
			IsValid = true;
			KeepLoadedValues(Schema);
			// A column set by hand keeps its value, but the row's value is what the database holds.
			foreach (KeyValuePair<string, object> column in kept)
			{
				object now = GetDataValue(column.Key);
				LoadedValues[column.Key] = column.Value == null || now == null ? column.Value : ConvertValue(column.Value, now.GetType());
			}
		}

		/// <summary>True when the column's value differs from the one last read or written.</summary>
		private bool ChangedSinceRead(SchemaColumn column)
		{
			object before;
			if (!LoadedValues.TryGetValue(column.Name, out before))
				return false;
			return !Equals(before, IsNull(column.Name) ? null : GetDataValue(column.Name));
		}

		/// <summary>Sets one column from a database value, in the type the component's field has.</summary>
		private void SetLoadedValue(string name, object value)
		{
			IComponentData data = UnderlyingDataStore;
			if (data == null || data.GetColumnIndex(name) < 0)
				return;
			object current = GetDataValue(name);
			Type type = current == null ? (value == null ? typeof(string) : value.GetType()) : current.GetType();
			object typed = value == null ? NullDefault.For(type) : ConvertValue(value, type);
			SetDataValue(name, typed);
			if (value == null)
				data.SetNull(name);
			else
				data.SetNotNull(name);
		}

		private static object ConvertValue(object value, Type type)
		{
			if (type.IsInstanceOfType(value))
				return value;
			if (type.IsEnum)
				return Enum.ToObject(type, Convert.ToInt32(value, CultureInfo.InvariantCulture));
			if (type == typeof(bool))
			{
				string text = Convert.ToString(value, CultureInfo.InvariantCulture);
				return text == "1" || text == "Y" || text == "y" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
			}
			try
			{
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
			catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
			{
				return NullDefault.For(type);
			}
		}

		/// <summary>Sets a column while the row is being read or written (no load, no dirty flag kept).</summary>
		protected void SetColumnQuietly(string name, object value)
		{
			bool wasLoading = m_loading;
			m_loading = true;
			try
			{
				SetLoadedValue(name, value);
			}
			finally
			{
				m_loading = wasLoading;
			}
		}

		/// <summary>The value of a column as it goes to the database (null for a null column).</summary>
		private object DbValue(SchemaColumn column)
		{
			if (IsNull(column.Name))
				return null;
			return GetDataValue(column.Name);
		}

		/// <summary>The value a null column takes from its schema default, or null.</summary>
		private static object DefaultOf(SchemaColumn column)
		{
			string text = column.DefaultValue;
			if (string.IsNullOrEmpty(text))
				return null;
			if (string.Equals(text, "GETDATE()", StringComparison.OrdinalIgnoreCase))
				return ServerApplication.GetDateNow();
			try
			{
				return CDBProvider.FromDb(column, text.Trim('\'', '(', ')'));
			}
			catch (FormatException)
			{
				return null;
			}
		}

		private void StampAudit(SchemaTable table, bool adding)
		{
			string user = m_userInfo == null ? "" : m_userInfo.UserName;
			DateTime now = ServerApplication.GetDateNow();
			if (adding && table.Columns.ContainsKey("ADDBY"))
				SetColumnQuietly("ADDBY", user);
			if (adding && table.Columns.ContainsKey("ADDDTTM"))
				SetColumnQuietly("ADDDTTM", now);
			if (table.Columns.ContainsKey("MODBY"))
				SetColumnQuietly("MODBY", user);
			if (table.Columns.ContainsKey("MODDTTM"))
				SetColumnQuietly("MODDTTM", now);
		}

		/// <summary>Checks the required columns and the rows the component refers to.</summary>
		public virtual Result Validate()
		{
			IsValidating = true;
			try
			{
				Result result = CheckAllRequired();
				if (!result.IsSuccess || (BatchFlags & (ComponentBatchFlags.SkipCheckChildren | ComponentBatchFlags.SkipCheckBeforeDBActionFlag)) != 0)
					return result;
				return result.Add(CheckChildrenInDatabase());
			}
			finally
			{
				IsValidating = false;
			}
		}

		/// <summary>Runs before the row is inserted; a failure stops the add.</summary>
		protected virtual Result CheckBeforeAdd()
		{
			return Result.Success;
		}

		/// <summary>Runs before the row is updated; a failure stops the update.</summary>
		protected virtual Result CheckBeforeUpdate()
		{
			return Result.Success;
		}

		/// <summary>Reads the row by its key, or by its ID columns.</summary>
		public virtual Result Inquire(bool ByKey)
		{
			return ByKey ? LoadByKey() : LoadByID();
		}

		/// <summary>Takes the column values (the key too: the copy names the same row) of another component
		/// of the same table; with retainState the component keeps whether it is loaded.</summary>
		public virtual Result CopyFrom(IComponent source, bool retainState)
		{
			SchemaTable table = Schema;
			Component other = source as Component;
			if (table == null || other == null)
				return new Result(2054, ResultSeverity.Error, "Nothing to copy from.");
			bool loaded = m_isLoaded;
			foreach (SchemaColumn column in table.Columns)
			{
				if (other.UnderlyingDataStore.GetColumnIndex(column.Name) < 0)
					continue;
				Result result = other.IsNull(column.Name) ? Result.Success : SetDataValue(column.Name, other.GetDataValue(column.Name));
				if (!result.IsSuccess)
					return result;
			}
			if (retainState)
				m_isLoaded = loaded;
			return Result.Success;
		}

		public Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, false);
		}

		/// <summary>Takes the columns of another row as a new row: its integer key is none (1) until Add gives it one.</summary>
		private Result CopyAsNewRow(Component source)
		{
			Result result = CopyFrom(source);
			SchemaColumn identity = Schema == null ? null : Schema.IdentityColumn;
			if (result.IsSuccess && identity != null)
				result = SetDataValue(identity.Name, 1);
			return result;
		}

		/// <summary>Adds a copy of the row: a new component of the same class takes the columns (not the
		/// key), then the rule's replacements ("InspectionType.InspectionTypeKey" = value), and is added;
		/// it comes back in clone.</summary>
		public virtual Result Clone(CloningRule rule, ref IComponent clone)
		{
			IComponent copy = ServerApplication.NewComponent(GetType().FullName, null, m_userInfo);
			if (copy == null)
				return new Result(2053, ResultSeverity.Error, "No component class for " + GetType().FullName);
			Result result = ((Component)copy).CopyAsNewRow(this);
			if (!result.IsSuccess)
				return result;
			foreach (CloningRule.Replacement replacement in rule == null ? new List<CloningRule.Replacement>() : rule.m_oReplacementRules.Items)
			{
				Result set = SetPath(copy, replacement.Path, replacement.Value);
				if (!set.IsSuccess && !replacement.IsOptional)
					return set;
				// Reading the child again lets the copy take the child's new key into its column.
				System.Reflection.PropertyInfo child = replacement.Path.IndexOf('.') > 0 ? FindProperty(copy.GetType(), replacement.Path.Substring(0, replacement.Path.IndexOf('.'))) : null;
				if (set.IsSuccess && child != null)
					child.GetValue(copy);
			}
			result = copy.Add();
			if (result.IsSuccess)
				result.Add(CloneOwnedRows((Component)copy));
			if (result.IsSuccess)
				clone = copy;
			return result;
		}

		/// <summary>Copies under the clone the rows of other tables that are identified within this row: those
		/// whose ID columns include a column referring to its integer key (a type's review types, for one); what
		/// hangs off those the caller copies itself (ApplicationType.CloneApplicationType copies their code-violation
		/// groups and at-cost fee links, finding the copies by LoadByID).</summary>
		private Result CloneOwnedRows(Component copy)
		{
			Result result = Result.Success;
			SchemaTable table = Schema;
			SchemaColumn identity = table == null ? null : table.IdentityColumn;
			if (identity == null || IsNullRec)
				return result;
			foreach (SchemaTable owned in SchemaRegistry.Tables)
			{
				foreach (SchemaColumn column in owned.Columns)
				{
					if (!string.Equals(column.FKey, table.ProductFamily + "." + table.Name, StringComparison.OrdinalIgnoreCase)
						|| !(string.IsNullOrEmpty(column.FKeyColName) || string.Equals(column.FKeyColName, identity.Name, StringComparison.OrdinalIgnoreCase)))
						continue;
					Component probe = ServerApplication.NewComponent(owned.Moniker, null, m_userInfo) as Component;
					if (probe == null || !probe.IDColumns.Exists(id => string.Equals(id.ColumnName, column.Name, StringComparison.OrdinalIgnoreCase)))
						continue;
					DBParameterCollection parameters = new DBParameterCollection();
					parameters.Add(new DBParameter("@k", GetDataValue(identity.Name)));
					foreach (Dictionary<string, object> row in probe.GetProvider().SelectRows(owned, "SELECT * FROM " + owned.FullName + " WHERE " + column.Name + " = @k", parameters))
					{
						Component original = (Component)ServerApplication.NewComponent(owned.Moniker, null, m_userInfo);
						original.ApplyRow(row);
						Component twin = (Component)ServerApplication.NewComponent(owned.Moniker, null, m_userInfo);
						result.Add(twin.CopyAsNewRow(original));
						if (result.IsSuccess)
							result.Add(twin.SetDataValue(column.Name, copy.GetDataValue(identity.Name)));
						if (result.IsSuccess)
							result.Add(twin.Add());
						if (!result.IsSuccess)
							return result;
					}
				}
			}
			return result;
		}

		/// <summary>The public property of that name, the most derived one when a class hides another.</summary>
		private static System.Reflection.PropertyInfo FindProperty(Type type, string name)
		{
			for (Type current = type; current != null; current = current.BaseType)
			{
				System.Reflection.PropertyInfo property = current.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
				if (property != null && property.GetIndexParameters().Length == 0)
					return property;
			}
			return null;
		}

		/// <summary>Sets the value at a path of properties ("StatusCode.Code") of a component.</summary>
		private static Result SetPath(object target, string path, object value)
		{
			string[] parts = path.Split('.');
			for (int i = 0; i < parts.Length - 1 && target != null; i++)
			{
				System.Reflection.PropertyInfo step = FindProperty(target.GetType(), parts[i]);
				target = step == null ? null : step.GetValue(target);
			}
			System.Reflection.PropertyInfo property = target == null ? null : FindProperty(target.GetType(), parts[parts.Length - 1]);
			if (property == null || !property.CanWrite)
				return new Result(28012, ResultSeverity.Error, LocalStrings.Format("Component_ErrorInvalidField", path, target == null ? "" : target.GetType().FullName));
			property.SetValue(target, value != null && !property.PropertyType.IsInstanceOfType(value) && value is IConvertible
				? Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture) : value);
			return Result.Success;
		}

		/// <summary>Inserts the row: validates, stamps who added it and when, gives an integer key its
		/// next value when it has none or the one given is taken, then saves the children that hang off this row.</summary>
		protected virtual Result AddInternal()
		{
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			CDBProvider provider = GetProvider();
			provider.EnsureTable(table);
			// The integer key takes its value first: the generated checks require it.
			SchemaColumn identity = table.IdentityColumn;
			if (identity != null)
			{
				object key = IsNull(identity.Name) ? null : GetDataValue(identity.Name);
				if (!(key is int) || (int)key <= 1 || provider.Select("SELECT 1 FROM " + table.FullName + " WHERE " + identity.Name + " = @k",
					new DBParameterCollection { new DBParameter("@k", key) }).Tables[0].Rows.Count > 0)
					SetColumnQuietly(identity.Name, provider.NextKey(table, identity));
			}
			Result result = Validate();
			if (!result.IsSuccess)
				return result;
			if ((BatchFlags & ComponentBatchFlags.SkipCheckBeforeDBActionFlag) == 0)
				result.Add(CheckBeforeAdd());
			if (!result.IsSuccess)
				return result;
			StampAudit(table, true);
			List<string> names = new List<string>();
			DBParameterCollection parameters = new DBParameterCollection();
			foreach (SchemaColumn column in table.Columns)
			{
				object value = DbValue(column);
				if (value == null)
				{
					value = DefaultOf(column);
					if (value != null)
						SetColumnQuietly(column.Name, value);
				}
				names.Add(column.Name);
				parameters.Add(new DBParameter("@p" + names.Count, value));
			}
			StringBuilder sql = new StringBuilder("INSERT INTO " + table.FullName + " (" + string.Join(", ", names) + ") VALUES (");
			for (int i = 1; i <= names.Count; i++)
				sql.Append(i == 1 ? "@p" : ", @p").Append(i);
			sql.Append(')');
			try
			{
				provider.Execute(sql.ToString(), parameters);
			}
			catch (Microsoft.Data.Sqlite.SqliteException e)
			{
				return new Result(2031, ResultSeverity.Error, LoadLocalString("Component_ErrorAddFailed", GetType().Name, e.Message), e);
			}
			UnderlyingDataStore.ClearDirty();
			m_isLoaded = true;
			m_inDatabase = true;
			m_deleted = false;
			IsValid = true;
			KeepLoadedValues(table);
			return result.Add(SaveChildren());
		}

		/// <summary>Writes the columns changed since the row was read (marked or not), then saves the children that hang off it.</summary>
		protected virtual Result UpdateInternal()
		{
			Result result = Validate();
			if (!result.IsSuccess)
				return result;
			if ((BatchFlags & ComponentBatchFlags.SkipCheckBeforeDBActionFlag) == 0)
				result.Add(CheckBeforeUpdate());
			if (!result.IsSuccess)
				return result;
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			CDBProvider provider = GetProvider();
			provider.EnsureTable(table);
			List<string> keys = KeyColumnNames;
			StampAudit(table, false);
			StringBuilder sql = new StringBuilder("UPDATE " + table.FullName + " SET ");
			DBParameterCollection parameters = new DBParameterCollection();
			int count = 0;
			foreach (SchemaColumn column in table.Columns)
			{
				if (keys.Contains(column.Name) || !(IsDirty(column.Name) || ChangedSinceRead(column) || column.Name == "MODBY" || column.Name == "MODDTTM"))
					continue;
				count++;
				sql.Append(count == 1 ? "" : ", ").Append(column.Name).Append(" = @p").Append(count);
				parameters.Add(new DBParameter("@p" + count, DbValue(column)));
			}
			if (count > 0)
			{
				result = WhereKeys(keys, sql, parameters);
				if (!result.IsSuccess)
					return result;
				result = ExecuteOnRow(provider, sql, parameters, 2032);
				if (!result.IsSuccess)
					return result;
			}
			UnderlyingDataStore.ClearDirty();
			m_inDatabase = true;
			KeepLoadedValues(table);
			return result.Add(SaveChildren());
		}

		/// <summary>Runs an update or delete of this row: a database error fails with the operation's code,
		/// no row touched fails as not in the database.</summary>
		private Result ExecuteOnRow(CDBProvider provider, StringBuilder sql, DBParameterCollection parameters, int errorCode)
		{
			int rows;
			try
			{
				rows = provider.Execute(sql.ToString(), parameters);
			}
			catch (Microsoft.Data.Sqlite.SqliteException e)
			{
				return new Result(errorCode, ResultSeverity.Error, e);
			}
			if (rows == 0)
				return new Result(Result.DB_ERR_NODATA, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			return Result.Success;
		}

		/// <summary>Deletes the row; the null record stays.</summary>
		protected virtual Result DeleteInternal()
		{
			if (IsNullRec)
				return Result.Success;
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			CDBProvider provider = GetProvider();
			provider.EnsureTable(table);
			StringBuilder sql = new StringBuilder("DELETE FROM " + table.FullName);
			DBParameterCollection parameters = new DBParameterCollection();
			Result result = WhereKeys(KeyColumnNames, sql, parameters);
			if (!result.IsSuccess)
				return result;
			result.Add(DeleteChildren());
			if (!result.IsSuccess)
				return result;
			Result executed = ExecuteOnRow(provider, sql, parameters, 2033);
			if (!executed.IsSuccess)
				return executed;
			m_isLoaded = false;
			m_inDatabase = false;
			m_deleted = true;
			return result;
		}

		public virtual Result Add()
		{
			return InTransaction("A_" + GetType().Name, AddInternal);
		}

		public virtual Result Update()
		{
			return InTransaction("U_" + GetType().Name, UpdateInternal);
		}

		public virtual Result Delete()
		{
			return InTransaction("D_" + GetType().Name, DeleteInternal);
		}

		private Result InTransaction(string name, Func<Result> work)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = work();
				return result.IsSuccess ? CommitTransaction(name) : result + RollBackTransaction(name);
			}
			catch (Exception e)
			{
				return RollBackTransaction(name) + new Result(2030, ResultSeverity.Error, e);
			}
		}

		/// <summary>Succeeds when a row has the values set in the ID columns; with none set, when the key names a
		/// row in the database (or the null record).</summary>
		public virtual Result CheckInDatabase()
		{
			TakeChildKeys();
			List<string> ids = m_idColumns.ConvertAll(id => id.ColumnName).FindAll(name => !IsNull(name));
			if (ids.Count == 0 && (IsNullRec || m_inDatabase))
				return Result.Success;
			Result result = ids.Count > 0 ? RowExists(ids) : LoadByKey();
			if (!result.IsSuccess)
				return result;
			if (result.IsNoDataFound)
				return new Result(Result.DB_ERR_NODATA, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			return Result.Success;
		}

		/// <summary>Finds, without reading it in, a row with the component's values in the columns.</summary>
		private Result RowExists(List<string> columns)
		{
			List<Dictionary<string, object>> rows;
			Result result = SelectBy(columns, out rows);
			if (!result.IsSuccess)
				return result;
			return rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		/// <summary>Selects the rows that have the component's values in the columns.</summary>
		private Result SelectBy(List<string> columns, out List<Dictionary<string, object>> rows)
		{
			rows = null;
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2050, ResultSeverity.Error, "No schema for " + GetType().FullName);
			StringBuilder sql = new StringBuilder("SELECT * FROM " + table.FullName);
			DBParameterCollection parameters = new DBParameterCollection();
			Result result = WhereKeys(columns, sql, parameters);
			if (result.IsSuccess)
				rows = GetProvider().SelectRows(table, sql.ToString(), parameters);
			return result;
		}

		/// <summary>Succeeds when every key column has a value.</summary>
		public virtual Result CheckRequiredIDs()
		{
			Result result = Result.Success;
			foreach (string key in KeyColumnNames)
			{
				if (IsNull(key))
					result.Add(new Result(2052, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", key, GetType().Name)));
			}
			return result;
		}

		/// <summary>Sets every column back to null and forgets the row and the children.</summary>
		public virtual Result Clear()
		{
			SetDefaultValues();
			Children.Clear();
			IsLoaded = false;
			IsValid = false;
			return Result.Success;
		}

		#endregion

		#region children

		private Dictionary<string, IComponent> Children
		{
			get
			{
				if (m_children == null)
					m_children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
				return m_children;
			}
		}

		/// <summary>The child kept under a name; when there is none and create is set, a new one of the
		/// moniker's class, reported with the code Result.StateCode.ResultChildInitialized so the caller
		/// sets its key.</summary>
		protected Result GetChild(string moniker, string name, ref IComponent child, bool create)
		{
			IComponent existing;
			if (Children.TryGetValue(name, out existing) && existing != null)
			{
				child = existing;
				return Result.Success;
			}
			if (!create)
			{
				child = null;
				return Result.Success;
			}
			child = ServerApplication.NewComponent(moniker, this, m_userInfo);
			if (child == null)
				return new Result(2053, ResultSeverity.Error, "No component class for " + moniker);
			Component component = child as Component;
			if (component != null)
				component.Parent = this;
			Children[name] = child;
			return new Result(Result.StateCode.ResultChildInitialized, ResultSeverity.Information, name);
		}

		protected Result GetChild(string moniker, string name, out IComponent child)
		{
			child = null;
			return GetChild(moniker, name, ref child, true);
		}

		/// <summary>Keeps a component as the child of that name.</summary>
		protected Result SetChild(string moniker, string name, IComponent value)
		{
			if (value == null)
				return RemoveChild(moniker, name);
			Children[name] = value;
			return Result.Success;
		}

		protected Result RemoveChild(string moniker, string name)
		{
			Children.Remove(name);
			return Result.Success;
		}

		/// <summary>Whether a parent linkage of the child names this component's table.</summary>
		private List<DBParentLinkage> LinkagesTo(Component child)
		{
			List<DBParentLinkage> linkages = new List<DBParentLinkage>();
			foreach (DBParentLinkage linkage in child.ParentLinkages)
			{
				if (string.Equals(linkage.ParentTable, m_sTableName, StringComparison.OrdinalIgnoreCase))
					linkages.Add(linkage);
			}
			return linkages;
		}

		/// <summary>Gives the children whose parent linkage names this table the parent's column values.</summary>
		protected internal void PassLinkedValues(Component child)
		{
			foreach (DBParentLinkage linkage in LinkagesTo(child))
			{
				object value = GetDataValue(linkage.ParentColumn);
				if (!IsNull(linkage.ParentColumn) && !Equals(child.GetDataValue(linkage.ChildColumn), value))
					child.SetDataValue(linkage.ChildColumn, value);
				ComponentCollection collection = child as ComponentCollection;
				if (collection != null)
				{
					foreach (IComponent item in collection.LoadedItems)
					{
						Component member = item as Component;
						if (member != null && !IsNull(linkage.ParentColumn) && !Equals(member.GetDataValue(linkage.ChildColumn), value))
							member.SetDataValue(linkage.ChildColumn, value);
					}
				}
			}
		}

		/// <summary>The child collections and owned children whose parent linkage names this table.</summary>
		private List<Component> LinkedChildren()
		{
			List<Component> children = new List<Component>();
			foreach (IComponent child in new List<IComponent>(Children.Values))
			{
				Component component = child as Component;
				if (component != null && component != this && LinkagesTo(component).Count > 0)
					children.Add(component);
			}
			return children;
		}

		/// <summary>With ProcessCollectionsRecursively, deletes the linked children before the row.</summary>
		private Result DeleteChildren()
		{
			Result result = Result.Success;
			if (!ProcessCollectionsRecursively)
				return result;
			// Every child collection is read first, so the cascade reaches those not read yet too.
			foreach (System.Reflection.PropertyInfo property in GetType().GetProperties())
			{
				if (typeof(IComponentCollection).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
					property.GetValue(this);
			}
			foreach (Component component in LinkedChildren())
			{
				if (component is ComponentCollection || component.IsInDatabase)
					result.Add(component.Delete());
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		/// <summary>With ProcessCollectionsRecursively, saves the linked children (giving them the linked values).</summary>
		protected virtual Result SaveChildren()
		{
			Result result = Result.Success;
			if (!ProcessCollectionsRecursively)
				return result;
			foreach (IComponent child in new List<IComponent>(Children.Values))
			{
				Component component = child as Component;
				if (component == null || component == this || LinkagesTo(component).Count == 0)
					continue;
				PassLinkedValues(component);
				if (component is ComponentCollection)
					result.Add(component.Update());
				else if (component.IsInDatabase)
					result.Add(component.UnderlyingDataStore.IsAnyDirty ? component.Update() : Result.Success);
				else if (component.UnderlyingDataStore.IsAnyDirty)
					result.Add(component.Add());
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		#endregion

		#region IXmlSerializable, IDisposable

		System.Xml.Schema.XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema()
		{
			return null;
		}

		void System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
		{
			throw new NotSupportedException("Components are not read from XML here.");
		}

		void System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
		{
			throw new NotSupportedException("Components are not written to XML here.");
		}

		/// <summary>A component holds nothing to release: its database belongs to its user.</summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
