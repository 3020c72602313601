namespace Welririx.CDR.Building
{
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Attributes;


	/// <summary>
	/// Building Code Enforcement
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionCollectionBase : ComponentCollection, IConditionCollectionBase
    {
		private ConditionBase.ConditionBaseData _conditionBaseData = new ConditionBase.ConditionBaseData();

        public ConditionCollectionBase() : base()
        {
			//This table name needs to be a variable, as SchemaTable searches the constructed documents based on the table name
			//This is a 'problem' when two collections inherit from the same collections, as the parent's table name will be used instead of the child's
			m_sTableName = "BLDGCOND";

			//Add the foreign 'key' columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDKEY"));

			//Add the parent linkage.
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

			// Set default values
			SetDefaultValues();
        }

		/// <summary>
		/// Construct instance of ConditionCollectionBase, from serialized object
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public ConditionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			//This table name needs to be a variable, as SchemaTable searches the constructed documents based on the table name
			//This is a 'problem' when two collections inherit from the same collections, as the parent's table name will be used instead of the child's
			m_sTableName = "BLDGCOND";

			//Add the foreign 'key' columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDKEY"));

			//Add the parent linkage.
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

			// Set default values
			SetDefaultValues();
        }
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.Condition";
			}
		}

		public virtual string AppliedBy
		{
			get
			{
				if (CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APPLDBY;
			}
			set
			{
				if (CanAutoLoad("APPLDBY"))
				{
					LoadByKey();
				}

				bool propertyDirty = false;

				if (_conditionBaseData.APPLDBY != value)
				{
					_conditionBaseData.SetDirty("APPLDBY");
					propertyDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APPLDBY");
					_conditionBaseData.APPLDBY = NullDefault.StringDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APPLDBY");
					_conditionBaseData.APPLDBY = value;
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
				}
			}
		}

		public virtual string ApprovalCode
		{
			get
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APRV;
			}
			set
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				bool propertyDirty = false;

				if (_conditionBaseData.APRV != value)
				{
					_conditionBaseData.SetDirty("APRV");
					propertyDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APRV");
					_conditionBaseData.APRV = NullDefault.StringDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APRV");
					_conditionBaseData.APRV = value;
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
				}
			}
		}

		public virtual string ApprovedBy
		{
			get
			{
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APRVBY;
			}
			set
			{
				if (CanAutoLoad("APRVBY"))
				{
					LoadByKey();
				}

				bool propertyDirty = false;

				if (_conditionBaseData.APRVBY != value)
				{
					_conditionBaseData.SetDirty("APRVBY");
					propertyDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APRVBY");
					_conditionBaseData.APRVBY = NullDefault.StringDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APRVBY");
					_conditionBaseData.APRVBY = value;
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
				}
			}
		}

		public virtual string AssignedTo
		{
			get
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				return _conditionBaseData.ASSIGNED;
			}
			set
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				bool propertyDirty = false;

				if (_conditionBaseData.ASSIGNED != value)
				{
					_conditionBaseData.SetDirty("ASSIGNED");
					propertyDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("ASSIGNED");
					_conditionBaseData.ASSIGNED = NullDefault.StringDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("ASSIGNED");
					_conditionBaseData.ASSIGNED = value;
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
				}
			}
		}

		public virtual int BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APBLDGKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}

				bool propertyDirty = false;

				if (_conditionBaseData.APBLDGKEY != value)
				{
					_conditionBaseData.SetDirty("APBLDGKEY");
					propertyDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APBLDGKEY");
					_conditionBaseData.APBLDGKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APBLDGKEY");
					_conditionBaseData.APBLDGKEY = value;
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("APBLDGKEY", _conditionBaseData.APBLDGKEY);
				}
			}
		}

		public virtual int ConditionKey
		{
			get
			{
				return _conditionBaseData.APBLDGCONDKEY;
			}
			set
			{
				bool notifyParent = false;
				bool propertyDirty = false;

				if (_conditionBaseData.APBLDGCONDKEY != value)
				{
					_conditionBaseData.SetDirty("APBLDGCONDKEY");
					propertyDirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APBLDGCONDKEY");
					_conditionBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APBLDGCONDKEY");
					_conditionBaseData.APBLDGCONDKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("APBLDGCONDKEY", _conditionBaseData.APBLDGCONDKEY);
				}
			}
		}

		public virtual int ConditionType
		{
			get
			{
				if (CanAutoLoad("APBLDGCONDTYPEKEY"))
				{
					LoadByKey();
				}

				return _conditionBaseData.APBLDGCONDTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGCONDTYPEKEY"))
				{
					LoadByKey();
				}

				bool propertyDirty = false;

				if (_conditionBaseData.APBLDGCONDTYPEKEY != value)
				{
					_conditionBaseData.SetDirty("APBLDGCONDTYPEKEY");
					propertyDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_conditionBaseData.SetNull("APBLDGCONDTYPEKEY");
					_conditionBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionBaseData.SetNotNull("APBLDGCONDTYPEKEY");
					_conditionBaseData.APBLDGCONDTYPEKEY = value;
				}

				if (propertyDirty)
				{
					InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _conditionBaseData.APBLDGCONDTYPEKEY);
				}
			}
		}

        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionBaseData;
			}
		}

        /// <summary>
        /// Gets a value from the data member
        /// </summary>
        /// <param name="name">The name of the data value to retrieve</param>
        /// <returns>The value of the data member in the format of System.Object</returns>
        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
				case "APBLDGCONDKEY":
                    result = _conditionBaseData.APBLDGCONDKEY;
                    break;
	
				case "APBLDGCONDTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _conditionBaseData.APBLDGCONDTYPEKEY;
                    break;
	
				case "APBLDGKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _conditionBaseData.APBLDGKEY;
                    break;
	
				case "APPLDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _conditionBaseData.APPLDBY;
                    break;
	
				case "APRV":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _conditionBaseData.APRV;
                    break;
	
				case "APRVBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _conditionBaseData.APRVBY;
                    break;
	
				case "ASSIGNED":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    result = _conditionBaseData.ASSIGNED;
                    break;
	
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionBase.GetSchemaTable(out oTable);
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ConditionBase.GetSchemaTable(out oTable);
        }
		
        /// <summary>
        /// Sets the value of the specified data member.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())
            {
				case "APBLDGCONDKEY":
					if (value is Int32)
					{
						if ((int)value != _conditionBaseData.APBLDGCONDKEY)
						{
							_conditionBaseData.SetDirty("APBLDGCONDKEY");
							IsValid = false;
							IsLoaded = false;
                            _conditionBaseData.APBLDGCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGCONDKEY", _conditionBaseData.APBLDGCONDKEY);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APBLDGCONDKEY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APBLDGCONDKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
	
				case "APBLDGCONDTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is Int32)
					{
						if ((int)value != _conditionBaseData.APBLDGCONDTYPEKEY)
						{
							_conditionBaseData.SetDirty("APBLDGCONDTYPEKEY");
                            _conditionBaseData.APBLDGCONDTYPEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _conditionBaseData.APBLDGCONDTYPEKEY);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APBLDGCONDTYPEKEY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APBLDGCONDTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
	
				case "APBLDGKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is Int32)
					{
						if ((int)value != _conditionBaseData.APBLDGKEY)
						{
							_conditionBaseData.SetDirty("APBLDGKEY");
                            _conditionBaseData.APBLDGKEY = (int)value;
							InternalOnPropertyChanged("APBLDGKEY", _conditionBaseData.APBLDGKEY);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APBLDGKEY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APBLDGKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
	
				case "APPLDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is String)
					{
						if ((string)value != _conditionBaseData.APPLDBY)
						{
							_conditionBaseData.SetDirty("APPLDBY");
                            _conditionBaseData.APPLDBY = (string)value;
							InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APPLDBY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APPLDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
	
				case "APRV":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is String)
					{
						if ((string)value != _conditionBaseData.APRV)
						{
							_conditionBaseData.SetDirty("APRV");
                            _conditionBaseData.APRV = (string)value;
							InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRV");
						}
						else
						{
							_conditionBaseData.SetNotNull("APRV");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
	
				case "APRVBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is String)
					{
						if ((string)value != _conditionBaseData.APRVBY)
						{
							_conditionBaseData.SetDirty("APRVBY");
                            _conditionBaseData.APRVBY = (string)value;
							InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("APRVBY");
						}
						else
						{
							_conditionBaseData.SetNotNull("APRVBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
	
				case "ASSIGNED":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if (value is String)
					{
						if ((string)value != _conditionBaseData.ASSIGNED)
						{
							_conditionBaseData.SetDirty("ASSIGNED");
                            _conditionBaseData.ASSIGNED = (string)value;
							InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);                    
						}
	
						if (Component.IsEmptyValue(value))
						{
							_conditionBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_conditionBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
	
				default:
					result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }	
		
		/// <summary>
		/// Set the default values of the data members
		/// </summary>
		public override void SetDefaultValues()
		{
			_conditionBaseData.ADDBY = NullDefault.StringDefault;
			_conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
			_conditionBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
			_conditionBaseData.APBLDGKEY = NullDefault.IntDefault;
			_conditionBaseData.APPLDBY = NullDefault.StringDefault;
			_conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APRV = NullDefault.StringDefault;
			_conditionBaseData.APRVBY = NullDefault.StringDefault;
			_conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APRVED = NullDefault.StringDefault;
			_conditionBaseData.ASSIGNED = NullDefault.StringDefault;
			_conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_conditionBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionBaseData.MODBY = NullDefault.StringDefault;
			_conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.SUPREQD = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
