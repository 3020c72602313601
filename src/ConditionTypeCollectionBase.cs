using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// The ConditionTypeCollectionBase class is a collection class used for managing ConditionType objects.
	/// </summary>
	[GeneratedCode("Sample Vendor - Sample Product Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IConditionTypeCollectionBase
	{
		/// <summary>
		/// The underlying data for this object.
		/// </summary>
		private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();

		/// <summary>
		/// Constructor for the ConditionTypeCollectionBase class.
		/// </summary>
		public ConditionTypeCollectionBase() : base()
		{
			m_sTableName = "BLDGCONDTYPE";

			/* Define the Key columns for this component.  This is the minimum amount of DB information */
			/* we need to be able to locate the necessary row to load a type of this component. */
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDTYPEKEY"));

			/* Define the ID columns for this component. */
			this.IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));

			/* Define any Parent linkages that may be needed when the AutoLoad feature is used  */
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor. 
		/// </summary>
		public ConditionTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "BLDGCONDTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the moniker for this type of object.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ConditionType";
			}
		}

		/// <summary>
		/// Gets or sets a reference to the AddOnConditionFormula property
		/// </summary>
		public virtual int AddOnConditionFormula 
		{
			get 
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					this.LoadByKey();
				}

				return _conditionTypeBaseData.ADDCONDFRMLA;
			}

			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					this.LoadByKey();
				}

                bool blnSetNotify = false;
				if (_conditionTypeBaseData.ADDCONDFRMLA != value)
				{
					_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    blnSetNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = value;
				}
				if (blnSetNotify)
				{
					this.InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Gets or sets a reference to the AddOnProcessState property
		/// </summary>
		public virtual int AddOnProcessState 
		{
			get 
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					this.LoadByKey();
				}

				return _conditionTypeBaseData.APBLDGPROCESSSTATEKEY;
			}

			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					this.LoadByKey();
				}

                bool blnSetNotify = false;
				if (_conditionTypeBaseData.APBLDGPROCESSSTATEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    blnSetNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
					_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
					_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = value;
				}
				if (blnSetNotify)
				{
					this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _conditionTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets a reference to the ApplicationType property
		/// </summary>
		public virtual int ApplicationType 
		{
			get 
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					this.LoadByKey();
				}

				return _conditionTypeBaseData.APBLDGDEFNKEY;
			}

			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					this.LoadByKey();
				}

                bool blnSetNotify = false;
				if (_conditionTypeBaseData.APBLDGDEFNKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APBLDGDEFNKEY");
                    blnSetNotify = true;
                    base.IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ConditionTypeKey = NullDefault.IntDefault;
					}
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APBLDGDEFNKEY");
					_conditionTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
					_conditionTypeBaseData.APBLDGDEFNKEY = value;
				}
				if (blnSetNotify)
				{
					this.InternalOnPropertyChanged("APBLDGDEFNKEY", _conditionTypeBaseData.APBLDGDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Data-bindable reference to the ConditionTypeKey property
		/// </summary>
		public virtual int ConditionTypeKey 
		{
			get 
			{

				return _conditionTypeBaseData.APBLDGCONDTYPEKEY;
			}

			set
			{

                bool blnIsValidNotify = false;
                bool blnSetNotify = false;
				if (_conditionTypeBaseData.APBLDGCONDTYPEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APBLDGCONDTYPEKEY");
                    blnIsValidNotify = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    blnSetNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APBLDGCONDTYPEKEY");
					_conditionTypeBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APBLDGCONDTYPEKEY");
					_conditionTypeBaseData.APBLDGCONDTYPEKEY = value;
				}
				if (blnSetNotify)
				{
					this.NotifyParent();
				}
				if (blnIsValidNotify)
				{
					this.InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _conditionTypeBaseData.APBLDGCONDTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Returns the business license related to the component collection.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Provides access to the underlying Component data.  For internal use only.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore  
		{ 
			get
			{
				return (_conditionTypeBaseData);
			}
		}

		/// <summary>
		/// Gets the value of the specified data property.
		/// </summary>
		/// <param name="name">The name of the data property to get the value for.</param>
		/// <returns>The data value.</returns>
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _conditionTypeBaseData.ADDCONDFRMLA;
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _conditionTypeBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "APBLDGDEFNKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _conditionTypeBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGCONDTYPEKEY":
					oRet = _conditionTypeBaseData.APBLDGCONDTYPEKEY;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return (oRet);
		}

		/// <summary>
		/// Gets the database schema.
		/// </summary>
		/// <param name="oTable">The database schema table</param>
		/// <returns>The result of the action.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return (ConditionTypeBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Gets the database schema.
		/// </summary>
		/// <param name="oTable">The database schema table</param>
		/// <returns>The result of the action.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (ConditionTypeBase.GetSchemaTable(out oTable));
		}

		/// <summary>
		/// Sets the value of the specified data property.
		/// </summary>
		/// <param name="name">The name of the data property to set.</param>
		/// <param name="value">The data value.</param>
		/// <returns>The result of the action.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();

					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
						{
							_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_conditionTypeBaseData.ADDCONDFRMLA = (int)value;
							this.InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}

					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
							{
								name,
								"System.Int32",
								Convert.ToString(value)
							}));
					}

					break;
				case "APBLDGCONDTYPEKEY":
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APBLDGCONDTYPEKEY)
						{
							_conditionTypeBaseData.SetDirty("APBLDGCONDTYPEKEY");
							base.IsValid = false;
							base.IsLoaded = false;   
							_conditionTypeBaseData.APBLDGCONDTYPEKEY = (int)value;
							base.NotifyParent();
							this.InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _conditionTypeBaseData.APBLDGCONDTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APBLDGCONDTYPEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APBLDGCONDTYPEKEY");
						}

					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
							{
								name,
								"System.Int32",
								Convert.ToString(value)
							}));
					}

					break;
				case "APBLDGDEFNKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();

					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APBLDGDEFNKEY)
						{
							_conditionTypeBaseData.SetDirty("APBLDGDEFNKEY");
							base.IsValid = false;
							_conditionTypeBaseData.APBLDGDEFNKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGDEFNKEY", _conditionTypeBaseData.APBLDGDEFNKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue("APBLDGCONDTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
						}

					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
							{
								name,
								"System.Int32",
								Convert.ToString(value)
							}));
					}

					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();

					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APBLDGPROCESSSTATEKEY)
						{
							_conditionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _conditionTypeBaseData.APBLDGPROCESSSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}

					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
							{
								name,
								"System.Int32",
								Convert.ToString(value)
							}));
					}

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return (result);
		}

		/// <summary>
		/// Sets data properties to their respective default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
			_conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.MODBY = NullDefault.StringDefault;
			_conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;
			_conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
	}
}
