using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Represents the root table type that is derived by intermediate tables 
	/// to make related collections of information.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Provides basic properties and methods for manipulating with LicenseGroupBase 
	/// data row.
	/// </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseGroupCollectionBase : ComponentCollection, ILicenseGroupCollectionBase
	{
		LicenseGroupBase.LicenseGroupBaseData _licenseGroupBaseData = new LicenseGroupBase.LicenseGroupBaseData();
		//------------------------------------------------
		//		Default Constructor
		//------------------------------------------------
		/// <exclude />
		public LicenseGroupCollectionBase()
		{
			m_sTableName = "BLDGLICGRP";


           this.KeyColumns.Add(new DBRef( m_sTableName, "APBLDGLICGRPKEY"));
           this.IDColumns.Add(new DBRef( m_sTableName, "APBLDGDEFNKEY"));
           this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY",
				"APBLDGDEFNKEY",
				"BLDGAPPLTYPE"));

			SetDefaultValues();
		}

		/// <exclude />
		public LicenseGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGLICGRP";


           this.KeyColumns.Add(new DBRef( m_sTableName, "APBLDGLICGRPKEY"));
           this.IDColumns.Add(new DBRef( m_sTableName, "APBLDGDEFNKEY"));
           this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY",
				"APBLDGDEFNKEY",
				"BLDGAPPLTYPE"));

			SetDefaultValues();
		}

		/// <exclude />
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.Building.LicenseGroup"; }
		}

		/// <summary>
		/// Gets or sets the AddOnConditionFormula column value. 
		/// </summary>
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				
				return  _licenseGroupBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				
				bool bChanged = false;
				if(_licenseGroupBaseData.ADDCONDFRMLA != value) 
				{
					_licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("ADDCONDFRMLA");
					_licenseGroupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{					
					_licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
					_licenseGroupBaseData.ADDCONDFRMLA = value;
				}
				if(bChanged)
				{		
					InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
				}				
			}
		}

		/// <summary>
		/// Gets or sets the AddOnProcessState column value. 
		/// </summary>
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
					LoadByKey();
				
				return  _licenseGroupBaseData.APBLDGPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
					LoadByKey();
				
				bool bChanged = false;
				if(_licenseGroupBaseData.APBLDGPROCESSSTATEKEY != value) 
				{
					_licenseGroupBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					bChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("APBLDGPROCESSSTATEKEY");
					_licenseGroupBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{					
					_licenseGroupBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
					_licenseGroupBaseData.APBLDGPROCESSSTATEKEY = value;
				}
				if(bChanged)
				{		
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _licenseGroupBaseData.APBLDGPROCESSSTATEKEY);
				}				
			}
		}

		/// <summary>
		/// Gets or sets the ApplicationType column value. 
		/// Foreign key to the BLDGAPPLTYPE table's primary key        
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
					LoadByKey();
				
				return  _licenseGroupBaseData.APBLDGDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
					LoadByKey();
				
				bool bChanged = false;
				if(_licenseGroupBaseData.APBLDGDEFNKEY != value) 
				{
					_licenseGroupBaseData.SetDirty("APBLDGDEFNKEY");
                    this.IsValid = false;
					bChanged = true;
					if(Component.IsEmptyValue(value))
					{
                        LicenseGroupKey = NullDefault.IntDefault;
						
					}
				}
				if(Component.IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("APBLDGDEFNKEY");
					_licenseGroupBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				}
				else
				{					
					_licenseGroupBaseData.SetNotNull("APBLDGDEFNKEY");
					_licenseGroupBaseData.APBLDGDEFNKEY = value;
				}
				if(bChanged)
				{		
					InternalOnPropertyChanged("APBLDGDEFNKEY", _licenseGroupBaseData.APBLDGDEFNKEY);
				}				
			}
		}

		/// <summary>
		/// Gets or sets the LicenseGroupKey column value. 
		/// </summary>
		public virtual int LicenseGroupKey
		{
			get
			{
				
				return  _licenseGroupBaseData.APBLDGLICGRPKEY;
			}
			set
			{
				
				bool bNotifyParent = false;
				bool bChanged = false;
				if(_licenseGroupBaseData.APBLDGLICGRPKEY != value) 
				{
					_licenseGroupBaseData.SetDirty("APBLDGLICGRPKEY");
					bChanged = true;
                    this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("APBLDGLICGRPKEY");
					_licenseGroupBaseData.APBLDGLICGRPKEY = NullDefault.IntDefault;
				}
				else
				{					
					_licenseGroupBaseData.SetNotNull("APBLDGLICGRPKEY");
					_licenseGroupBaseData.APBLDGLICGRPKEY = value;
				}
				if(bNotifyParent)
				{
					NotifyParent();
				}
				if(bChanged)
				{		
					InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupBaseData.APBLDGLICGRPKEY);
				}				
			}
		}

		/// <summary>
		/// Returns the subsystem that this class belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <exclude />
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseGroupBaseData;
			}
		}

		/// <summary>
		/// This operation will return the data value according to the column name. 
		/// </summary>
		/// <param name="name"></param>
		/// <returns>Value of the requested column name.</returns>
		/// <exception cref="ComponentInvalidColumnName">if column does not exist.</exception>
		public override object GetDataValue(string name)
		{
			object oDataValue = null;

			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					
					oDataValue = _licenseGroupBaseData.ADDCONDFRMLA;
					break;
				}
				case "APBLDGDEFNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					
					oDataValue = _licenseGroupBaseData.APBLDGDEFNKEY;
					break;
				}
				case "APBLDGLICGRPKEY":
				{
					
					oDataValue = _licenseGroupBaseData.APBLDGLICGRPKEY;
					break;
				}
				case "APBLDGPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					
					oDataValue = _licenseGroupBaseData.APBLDGPROCESSSTATEKEY;
					break;
				}
				default:
				{
					oDataValue = base.GetDataValue(name);
					break;
				}
			}
			return oDataValue;
		}

		/// <summary>
		/// This operation will return schema information for the fields of the collection. 
		/// </summary>
		/// <returns>Description object containing schema information</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseGroupBase.GetSchemaTable(out oTable);
		}

		/// <exclude />
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This operation will assign a value to the column
		/// </summary>
		/// <param name="name">Column Name</param>
		/// <param name="value">Value to be assigned to the column.</param>
		/// <exception cref="ComponentInvalidColumnName">if column does not exist.</exception>
		/// <exception cref="ComponentInvalidDataType">if value does not match column's data type.</exception>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					
					if(value is int)
					{
						if ((int) value != _licenseGroupBaseData.ADDCONDFRMLA)
						{
							_licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
							_licenseGroupBaseData.ADDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
						}
						
						if(IsEmptyValue(value))
						{
							_licenseGroupBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
						}
						
						
					}
					else
					{
						oResult = new Result((long)ComponentErrors.ComponentInvalidDataType, ResultSeverity.PermanentUserError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
						break;
					}
					
					break;
				}
				case "APBLDGDEFNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					
					if(value is int)
					{
						if ((int) value != _licenseGroupBaseData.APBLDGDEFNKEY)
						{
							_licenseGroupBaseData.SetDirty("APBLDGDEFNKEY");
                            this.IsValid = false;
							_licenseGroupBaseData.APBLDGDEFNKEY = (int) value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _licenseGroupBaseData.APBLDGDEFNKEY);
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("APBLDGLICGRPKEY", NullDefault.IntDefault);
							}
						}
						
						if(IsEmptyValue(value))
						{
							_licenseGroupBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_licenseGroupBaseData.SetNotNull("APBLDGDEFNKEY");
						}
						
						
					}
					else
					{
						oResult = new Result((long)ComponentErrors.ComponentInvalidDataType, ResultSeverity.PermanentUserError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
						break;
					}
					
					break;
				}
				case "APBLDGLICGRPKEY":
				{
					
					if(value is int)
					{
						if ((int) value != _licenseGroupBaseData.APBLDGLICGRPKEY)
						{
							_licenseGroupBaseData.SetDirty("APBLDGLICGRPKEY");
                            this.IsValid = false;
							this.IsLoaded = false;
							_licenseGroupBaseData.APBLDGLICGRPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupBaseData.APBLDGLICGRPKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_licenseGroupBaseData.SetNull("APBLDGLICGRPKEY");
						}
						else
						{
							_licenseGroupBaseData.SetNotNull("APBLDGLICGRPKEY");
						}
						
						
					}
					else
					{
						oResult = new Result((long)ComponentErrors.ComponentInvalidDataType, ResultSeverity.PermanentUserError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
						break;
					}
					
					break;
				}
				case "APBLDGPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					
					if(value is int)
					{
						if ((int) value != _licenseGroupBaseData.APBLDGPROCESSSTATEKEY)
						{
							_licenseGroupBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_licenseGroupBaseData.APBLDGPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _licenseGroupBaseData.APBLDGPROCESSSTATEKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_licenseGroupBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_licenseGroupBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
						
						
					}
					else
					{
						oResult = new Result((long)ComponentErrors.ComponentInvalidDataType, ResultSeverity.PermanentUserError, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
						break;
					}
					
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Set default values to all columns
		/// </summary>
		public override void SetDefaultValues()
		{
			_licenseGroupBaseData.ADDBY = NullDefault.StringDefault;
			_licenseGroupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_licenseGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseGroupBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_licenseGroupBaseData.APBLDGLICGRPKEY = NullDefault.IntDefault;
			_licenseGroupBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_licenseGroupBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_licenseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseGroupBaseData.MODBY = NullDefault.StringDefault;
			_licenseGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
