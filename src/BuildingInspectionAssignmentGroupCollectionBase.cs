namespace Welririx.CDR.Building
{
	#region Using Directives
    using System;
    using System.CodeDom;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    #endregion

	/// <summary>
	/// Implementation of component BuildingInspectionAssignmentGroupCollection.
	/// <br>(Collection abstract class)</br>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class BuildingInspectionAssignmentGroupCollectionBase : ComponentCollection, IBuildingInspectionAssignmentGroupCollectionBase
	{
		#region Member Variables
		private BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData _buildingInspectionAssignmentGroupBaseData = new BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData();		
		#endregion

		#region Constructors/Destructors
		/// <summary>
		/// Builds the base data structure used by BuildingInspectionAssignmentGroupCollection.
		/// </summary>
        public BuildingInspectionAssignmentGroupCollectionBase()
		{
            m_sTableName = "BLDGINSPASSGNGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
		}

        public BuildingInspectionAssignmentGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
            m_sTableName = "BLDGINSPASSGNGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
		}

		protected override string ChildMoniker
        {
			get { return "Welririx.CDR.Building.BuildingInspectionAssignmentGroup"; }
		}
        #endregion

		#region Public Properties

		/// <summary>
        /// The primary key of the BLDGINSPASSGNGROUP database table. 
        /// Contains the value of the BuildingInspectionAssignmentGroup.AssignmentGroupKey business object.		
        /// </summary>
        public virtual int AssignmentGroupKey
        {
            get
            {
                return _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
            }

            set
            {
                bool bChanging = false;
                bool bChanged = false;

                if (_buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
                {
                    _buildingInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                    bChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    bChanging = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _buildingInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                    _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _buildingInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                    _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
                }
                if (bChanging)
                {
                    NotifyParent();
                }

                if (bChanged)
                {
                    InternalOnPropertyChanged("ASSGNGRPKEY", _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
                }
            }
        }
		#endregion

	    #region Implementation of IComponent
		/// <summary>
		/// System license for the underlying component.
		/// This implementation always returns "CDR Building Permits".
		/// </summary>
		/// <value>System.String</value>
		public override string SystemLicense
        {
			get
			{
                return "CDR Building Permits";
			}
		}
        #endregion

        #region Implementation of INonValidateComponent

        /// <summary>
        /// This implementation returns the internal base data structure that holds all component data
        /// </summary>
        /// <value>BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _buildingInspectionAssignmentGroupBaseData; }
        }
        #endregion

        #region Implementation of IStateManager
		/// <summary>
		/// This implementation supports the retrieval of the data contained within the BuildingInspectionAssignmentGroupCollectionBase.
		/// </summary>
		/// <param name="name">A valid property name contained with in the component.</param>
		/// <example>
		/// BuildingInspectionAssignmentGroupCollectionBase component = (BuildingInspectionAssignmentGroupCollectionBase)previously instantiated BuildingInspectionAssignmentGroupCollection or BuildingInspectionAssignmentGroupCollectionBase
		/// object nameOfProperty = component.GetDataValue("NameOfProperty");
		/// </example>
		/// <returns>The current value of the property or null.</returns>
		public override object GetDataValue(string name)
		{
			object oData = null;
			string sUpperCaseProperty = name.ToUpper();

			switch(sUpperCaseProperty)
			{
				case "ASSGNGRPKEY": {
										oData = _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
									}
									break;								
				default: {									
									oData = base.GetDataValue(name);
								};
								break;
			}
			return oData;
		}

		/// <summary>
		/// Returns a detailed schema definition defining the data and its underlying data type
		/// for each property within the BuildingInspectionAssignmentGroupCollectionBase.
		/// </summary>
		/// <param name="oTable">An out parameter used to return the cached <see cref="SchemaTable"/>
		/// contain the schema definition.</param>
		/// <returns>A <see cref="Result"/> indicating the success or failure of the method call.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return BuildingInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
		}

		
		/// <summary>
		/// Returns a detailed schema definition defining the data and its underlying data type
		/// for each property within the BuildingInspectionAssignmentGroupCollectionBase.
		/// </summary>
		/// <param name="oTable">An out parameter used to return the cached <see cref="SchemaTable"/>
		/// contain the schema definition.</param>
		/// <returns>A <see cref="Result"/> indicating the success or failure of the method call.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{   
            oTable = null;
            return BuildingInspectionAssignmentGroupBase.GetSchemaTable(out oTable);
        }

		/// <summary>
		/// This implementation supports the setting of data within the BuildingInspectionAssignmentGroupCollectionBase.
		/// </summary>
		/// <param name="name">A valid property name contained with in the component.</param>
        /// <param name="value">The value to set.</param>
		/// <example>
		/// BuildingInspectionAssignmentGroupCollectionBase component = (BuildingInspectionAssignmentGroupCollectionBase)previously instantiated BuildingInspectionAssignmentGroupCollection or BuildingInspectionAssignmentGroupCollectionBase
		/// component.SetDataValue("NameOfProperty", "NewValue");
		/// </example>
		/// <returns>The <see cref="Result"/> object returned indicates if the data was set successfully.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string sUpperCaseProperty = name.ToUpper();

			switch(sUpperCaseProperty)
			{
				case "ASSGNGRPKEY": if(value is int)
							    { 
							    	if((int)value != _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
								    {
									    _buildingInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
									    IsValid = false;
									    IsLoaded = false;
								        _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;                                    
                                        NotifyParent();
                                        InternalOnPropertyChanged("ASSGNGRPKEY", _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
							    	}
                                    if (Component.IsEmptyValue(value))
                                    {
                                        _buildingInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                                    }
                                    else
                                    {
                                        _buildingInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                                    }
							    } 
							    else
							    {
                                    result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
							    };
							    break;
				default: {
									result = base.SetDataValue(name, value);
								};
								break;
			}
			return result;
		}

		/// <summary>
		/// Initializes all properties of the BuildingInspectionAssignmentGroupCollectionBase to their default values.
		/// </summary>
		/// <remarks>
		/// This method is called from the constructor.
		/// This implementation overrides the default implementation found in
		/// <see cref="DataStateManagerBase.SetDefaultValues()">DataStateManagerBase.SetDefaultValues()</see>.
		/// </remarks>
		public override void SetDefaultValues()
		{
            _buildingInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
            _buildingInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _buildingInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
            _buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
            _buildingInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _buildingInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _buildingInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
            _buildingInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _buildingInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
            _buildingInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion	
	}
}
