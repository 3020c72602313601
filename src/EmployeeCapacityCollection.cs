namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
	/// This is the base collection class for EmployeeCapacity.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class EmployeeCapacityCollectionBase : Welririx.Core.ComponentCodeCollection, Welririx.CDR.Building.IEmployeeCapacityCollectionBase
	{
		#region Init
		
		///<summary>
		/// This is the default constructor
		///</summary>
		public EmployeeCapacityCollectionBase() : 
				base()
		{	
			m_sTableName = "BLDGEMPCAPACITY";
			this.KeyColumns.Add( new DBRef(m_sTableName, "CODE") );
			SetDefaultValues();
		}
		
		///<summary>
		/// This is the deserializing constructor
		///</summary>
		public EmployeeCapacityCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "BLDGEMPCAPACITY";
			this.KeyColumns.Add( new DBRef(m_sTableName, "CODE") );
			SetDefaultValues();
		}

		#endregion Init

		#region Properties
		
		/// <summary>
		/// Child Moniker Property
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.EmployeeCapacity"; }
		}
		
		#region Code
		
		private EmployeeCapacityBase.EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBase.EmployeeCapacityBaseData();
		
		///<summary>
		/// This property Gets or Sets the value for Code in the underlying collection.
		///</summary>
		public virtual System.String Code
		{
			get { return _employeeCapacityBaseData.CODE; }
			set
         	{
				bool bFireParentOnChanged = false;
				bool bFireOnPropertyChanged = false;

				if (_employeeCapacityBaseData.CODE != value)
				{
					_employeeCapacityBaseData.SetDirty("CODE");
					bFireOnPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bFireParentOnChanged = true;
				}
               	if (Component.IsEmptyValue(value))
				{		
					_employeeCapacityBaseData.SetNull("CODE");
					_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_employeeCapacityBaseData.SetNotNull("CODE");
					_employeeCapacityBaseData.CODE = value;
				}				
				if (bFireParentOnChanged) NotifyParent();
				if (bFireOnPropertyChanged) InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
         	}
		}
		#endregion Code		


        /// <summary>
        /// System License Property
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

		/// <summary>
		/// Underlying Data Store Property
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _employeeCapacityBaseData; }
		}

		#endregion Properties

		#region Methods
		
		#region GetDataValue

        /// <summary>
        /// Returns the value of the given field within this component
        /// To return the value of a sub-component then this method must be overridden
        /// within the class that adds the sub-component.
        /// </summary>
        /// <param name="name">This parameter is the name of the field to be retrieved.</param>
        /// <returns>This method returns an object which is the return value of the given field.</returns>
		public override object GetDataValue(string name)
		{
			object o = null;
			switch (name.ToUpper())
			{
				case "CODE":
					o = _employeeCapacityBaseData.CODE;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}
		#endregion GetDataValue		

        #region GetSchemaTable
        /// <summary>
        /// Returns the schema as a SchemaTable object
        /// </summary>
		/// <returns><c>SchemaTable</c>.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return EmployeeCapacityBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Returns the schema as a SchemaTable object
        /// </summary>
		/// <returns><c>SchemaTable</c>.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return EmployeeCapacityBase.GetSchemaTable(out oTable);
		}
		#endregion GetSchemaTable

		
		#region SetDataValue
		
        /// <summary>
        /// Sets the value of the given field withing this component
        /// If your class has any sub-components then this method must be
        /// overridden within the class that contains the sub-component in order for
        /// the sub-component value to be correctly set.
        /// </summary>
        /// <param name="name">This parameter is the name of the field to be set.</param>
        /// <param name="value">This parameter is the value to set the field to.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _employeeCapacityBaseData.CODE)
						{
							_employeeCapacityBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_employeeCapacityBaseData.CODE = (System.String)value;
							NotifyParent();
							base.InternalOnPropertyChanged( "CODE", _employeeCapacityBaseData.CODE );

						}
						if (Component.IsEmptyValue(value))
						{		
							_employeeCapacityBaseData.SetNull("CODE");
						}
						else
						{
							_employeeCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));		
					}
					
					break;
				default:
					oRes = base.SetDataValue(name, value);
					break;
			}
			return oRes;
		 }
		#endregion SetDataValue

		#region SetDefaultValues

        /// <summary>
        /// Sets all properties on the data component to their default values. 
        /// </summary>
        public override void SetDefaultValues()
        {
			_employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
			_employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;

            //Set Defaults for sub-components
            base.SetDefaultValues();
        }
		#endregion SetDefaultValues		

        #endregion Methods
	}

	/// <summary>
	/// This is the collection class for EmployeeCapacity.
	/// </summary>
	[Serializable()]
	public class EmployeeCapacityCollection : Welririx.CDR.Building.EmployeeCapacityCollectionBase, Welririx.CDR.Building.IEmployeeCapacityCollection
	{
		#region Init
		
		///<summary>
		/// This is the deserializing constructor
		///</summary>
		public EmployeeCapacityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		///<summary>
		/// This is the default constructor
		///</summary>
		public EmployeeCapacityCollection() : 
				base()
		{	
		}
		#endregion
	}
}
