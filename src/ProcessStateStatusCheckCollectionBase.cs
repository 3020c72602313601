namespace Welririx.CDR.Building {
	#region class ProcessStateStatusCheckCollectionBase

	/// <summary>
	/// Component class for ProcessStateStatusCheckCollectionBase.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class is not intended to be instantiated directly. This base class implements the core business
	/// logic of the ProcessStateStatusCheckBaseCollection component. Users should instantiate the descendent class ProcessStateStatusCheckCollection
	/// which is available in this assembly.
	/// </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.Building.IProcessStateStatusCheckCollectionBase {

		private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();

		#region Constructors

		//******************************************
		/// <summary>Constructor</summary>
		public ProcessStateStatusCheckCollectionBase() : base() {
			m_sTableName = "BLDGPROCSTATECHECK";		// (caller should not change)
			// In the case of parent linkages that come from the same DB table
			// the first one is the primary, others are secondary
			// We only support primary parent linkages
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGPROCSTATECHKKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
			SetDefaultValues();
		}

		//*******************************************
		/// <summary>Constructor with SerializationInfo and StreamingContext</summary>
		public ProcessStateStatusCheckCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
			m_sTableName = "BLDGPROCSTATECHECK";		// (caller should not change)
			// In the case of parent linkages that come from the same DB table
			// the first one is the primary, others are secondary
			// We only support primary parent linkages
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGPROCSTATECHKKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
			SetDefaultValues();
		}
		#endregion		// Constructors

		#region Properties

		//******************************************
		/// <summary> A string name of the child object assembly used to dynamically instantiate the child object.</summary>
		protected override string ChildMoniker {
			get {
				return "Welririx.CDR.Building.ProcessStateStatusCheck";
			}
		}

		//***************************************
		/// <summary>
		/// A property to get and set the CHECKFRMLA value for each component in the
		/// ProcessStateStatusCheckCollectionBase.
		/// </summary>
		public virtual int CheckFormula {
			get {
				if (CanAutoLoad("CHECKFRMLA")) {
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.CHECKFRMLA;
			}
			set {
				if (CanAutoLoad("CHECKFRMLA")) {
					LoadByKey();
				}
				bool changed = false;
				// check if the old value and the new value are differ
				if (_processStateStatusCheckBaseData.CHECKFRMLA != value) {
					_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
					_processStateStatusCheckBaseData.CHECKFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
					_processStateStatusCheckBaseData.CHECKFRMLA = value;
				}
				if (changed) {
					InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
				}
			}
		}

		//***************************************
		/// <summary>
		/// A property to get and set the APBLDGPROCESSSTATEKEY value for each component in the
		/// ProcessStateStatusCheckCollectionBase.
		/// </summary>
		public virtual int ProcessState {
			get {
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY")) {
					LoadByKey();
				}
				return _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY;
			}
			set {
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY")) {
					LoadByKey();
				}
				bool changed = false;
				// check if the old value and the new value are differ
				if (_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY != value) {
					_processStateStatusCheckBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_processStateStatusCheckBaseData.SetNull("APBLDGPROCESSSTATEKEY");
					_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
					_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = value;
				}
				if (changed) {
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY);
				}
			}
		}

		//***************************************
		/// <summary>
		/// A property to get and set the APBLDGPROCSTATECHKKEY value for each component in the
		/// ProcessStateStatusCheckCollectionBase.
		/// </summary>
		public virtual int ProcessStateStatusCheckKey {
			get {
				return _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
			}
			set {
				bool parentNotified = false;
				bool changed = false;
				// check if the old value and the new value are differ
				if (_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value) {
					_processStateStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
					changed = true;
					// set the component as not loaded
					IsValid = false;
					IsLoaded = false;
					parentNotified = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
					_processStateStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
				} else {
					_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
				}
				if (parentNotified) {
					NotifyParent();
				}
				if (changed) {
					InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
				}
			}
		}
		
		//***************************************
		/// <summary>
		/// A property to determine the System the Data Object belongs to.
		/// </summary>
		public override string SystemLicense {
			get {
				return "CDR Building Permits";
			}
		}
		#endregion		// Properties

		#region Public methods


		//**************************************************************
		/// <summary>
		/// Underlying store of data for component
		/// </summary>
		/// <remarks>
		/// If this property is not <see langword="null"/>, callers should use this rather
		/// than public properties of this component. This property is intended for framework
		/// use in applying new routine changes and not bound by our normal
		/// upward / downward backwards compatibility policy.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Framework)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateStatusCheckBaseData;
			}
		}

		//**************************************************************
		/// <summary>
		/// Get data value
		/// </summary>
		/// <param name="name">The name of the data element that is to be retrieved</param>
		/// <remarks>Returns the value for the identified data element.</remarks>
		public override object GetDataValue(string name) {
			object ret = null;
			switch (name.ToUpper()) {
				case "APBLDGPROCESSSTATEKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "APBLDGPROCSTATECHKKEY" :
					ret = _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
					break;
				case "CHECKFRMLA" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					ret = _processStateStatusCheckBaseData.CHECKFRMLA;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}

		//*******************************************
		/// <summary>Return a schema table based on columns of this and related tables</summary>
		/// <param name="oTable">The output schema table</param>
		/// <returns>Welririx.Core.Result</returns>
		/// This schema is generated based on configured columns in all the tables
		/// of this component. This includes any related tables configured via the
		/// ConfigureRelatedRetrieve method.
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
		}

		//*******************************************
		/// <summary>Return a schema table</summary>
		/// <param name="oTable">The output schema table</param>
		/// <returns>Welririx.Core.Result</returns>
		/// This schema is generated based on the columns in the main table
		/// of this component. The arrangement of columns is the same
		/// as the 'raw' table constructed by the Retrieve methods.
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			// Call the static GetSchema method after casting to ProcessStateStatusCheckBase
			return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
		}
		//**************************************************************
		/// <summary>
		/// Set data value.
		/// </summary>
		/// <param name="name">The name of the data element that is to be set</param>
		/// <param name="value">The new value of the data element</param>
		/// <returns>Welririx.Core.Result</returns>
		/// <remarks>Sets the value for the identified data element.</remarks>
		public override Welririx.Core.Result SetDataValue(string name, object value) {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper()) {
				case "APBLDGPROCESSSTATEKEY" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						// check if the old value and the new value are differ
						if ((int)value != _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY) {
							_processStateStatusCheckBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_processStateStatusCheckBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						} else {
							_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					} else {
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APBLDGPROCSTATECHKKEY" :
					if (value is int) {
						// check if the old value and the new value are differ
						if ((int)value != _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY) {
							_processStateStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_processStateStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
						} else {
							_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
						}
					} else {
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "CHECKFRMLA" :
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						// check if the old value and the new value are differ
						if ((int)value != _processStateStatusCheckBaseData.CHECKFRMLA) {
							_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
							_processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
							InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
						} else {
							_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
						}
					} else {
						result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		//******************************************
		/// <summary> Alters data store to default values for this data class.</summary>
		/// <remarks>
		/// Also is the default data constructor for new components. Assigns all members to their empty value.
		/// </remarks>
		/// <example>
		/// This example illustrates the use of the SetDefaultValues method.
		/// <code>
		/// // ...
		/// // Create a new class.
		/// ProcessStateStatusCheckCollectionBase oProcessStateStatusCheckBaseCollection = new ProcessStateStatusCheckCollectionBase(); // Create a new class
		/// // oProcessStateStatusCheckBaseCollection will now have the following properties set to the following values:
		/// //		CHECKFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
		/// //		APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
		/// //		APBLDGPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
		/// // ...
		/// </code>
		/// </example>
		public override void SetDefaultValues() {
			_processStateStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKTITLE = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateStatusCheckBaseData.CHECKTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateStatusCheckBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateStatusCheckBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.INTERNALONLYFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.STDOPPROC = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion		// Public methods
	}
	#endregion		// ProcessStateStatusCheckCollectionBase
}
