using System;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateConditionStatusCheckCollectionBase : ComponentCollection, IProcessStateConditionStatusCheckCollectionBase
	{
		
		private ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData();
		#region Constructors/Destructors

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ProcessStateConditionStatusCheckCollectionBase() :
			base()
		{
			m_sTableName = "BLDGPROCSTATECHKCOND";
			//	Setting up primary keys.
			this.KeyColumns.Add(new DBRef(m_sTableName,"APBLDGPROCSTATECHKCONDKEY"));
			//	Setting up parent keys.
			this.ParentLinkages.Add(
				new DBParentLinkage(
					"APBLDGPROCSTATECHKKEY",
					"APBLDGPROCSTATECHKKEY",
					"BLDGPROCSTATECHECK"
				)
			);
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor accepting a System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		public ProcessStateConditionStatusCheckCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base(info, context)
		{
			m_sTableName = "BLDGPROCSTATECHKCOND";
			//	Setting up primary keys.
			this.KeyColumns.Add(new DBRef(m_sTableName,"APBLDGPROCSTATECHKCONDKEY"));
			//	Setting up parent keys.
			this.ParentLinkages.Add(
				new DBParentLinkage(
					"APBLDGPROCSTATECHKKEY",
					"APBLDGPROCSTATECHKKEY",
					"BLDGPROCSTATECHECK"
				)
			);
			SetDefaultValues();
		}
		#endregion //Constructors/Destructors

        protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ProcessStateConditionStatusCheck";
			}				
		}

		#region Properties

		public virtual string ApprovalCode
		{
			get
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}
				return _processStateConditionStatusCheckBaseData.APRV;
			}
			set
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				bool valueChanged = false;
				if(_processStateConditionStatusCheckBaseData.APRV != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APRV");
					valueChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
				}
				else
				{ 
					_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = value;
				}
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
				}
			}
		}

		public virtual Int32 ConditionType
		{
			get
			{
				if (CanAutoLoad("APBLDGCONDTYPEKEY"))
				{
					LoadByKey();
				}
				return _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGCONDTYPEKEY"))
				{
					LoadByKey();
				}

				bool valueChanged = false;
				if(_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APBLDGCONDTYPEKEY");
					valueChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APBLDGCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{ 
					_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = value;
				}
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY);
				}
			}
		}

		public virtual Int32 ProcessStateConditionStatusCheckKey
		{
			get
			{
				return _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY;
			}
			set
			{
				bool valueChanged = false;
				bool isKeyColumn = false;
				if(_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKCONDKEY");
					isKeyColumn = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = NullDefault.IntDefault;
				}
				else
				{ 
					_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = value;
				}
				if(valueChanged)
				{
					NotifyParent();
				}
				if(isKeyColumn)
				{
					this.InternalOnPropertyChanged("APBLDGPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY);
				}
			}
		}

		public virtual Int32 ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				return _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				bool valueChanged = false;
				if(_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
					valueChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{ 
					_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
				}
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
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

        #endregion Properties

        [ClientVisibility(ClientVisibility.VisibilityLevel.Platform)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _processStateConditionStatusCheckBaseData; }
        }


		/// <summary>
		/// Accepts string containing column name and returns abstracted value for the column.
		/// </summary>
		public override Object GetDataValue(string name)
		{
			Object returnVal = null;
			switch(name.ToUpper())
			{
				case "APRV" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnVal = _processStateConditionStatusCheckBaseData.APRV;
					break;
				case "APBLDGCONDTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnVal = _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY;
					break;
				case "APBLDGPROCSTATECHKKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnVal = _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
					break;
				case "APBLDGPROCSTATECHKCONDKEY" :
					returnVal = _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY;
					break;
				default :
					returnVal = base.GetDataValue(name);
					break;

			}
			return returnVal;
		}
		/// <summary>
		/// Returns a SchemaTable for this object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns a SchemaTable for this object.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Accepts string containing column name and an object containing the new value. This method returns a result that contains the status of the method call.
		/// </summary>
		public override Result SetDataValue(string name, Object value)
		{
			Result loResult = Result.Success;
			
			switch(name.ToUpper())
			{
				case "APRV" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is String)
					{
						if((string)value != _processStateConditionStatusCheckBaseData.APRV)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APRV");
							_processStateConditionStatusCheckBaseData.APRV = (string)value;
							this.InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
						}
						if(IsEmptyValue(value))
						{	 
							_processStateConditionStatusCheckBaseData.SetNull("APRV");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
						}
					}
					else
					{
						loResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "APBLDGCONDTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is Int32)
					{
						if((int)value != _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APBLDGCONDTYPEKEY");
							_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY);
						}
						if(IsEmptyValue(value))
						{	 
							_processStateConditionStatusCheckBaseData.SetNull("APBLDGCONDTYPEKEY");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGCONDTYPEKEY");
						}
					}
					else
					{
						loResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGPROCSTATECHKKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is Int32)
					{
						if((int)value != _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
							_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
						}
						if(IsEmptyValue(value))
						{	 
							_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
						}
					}
					else
					{
						loResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGPROCSTATECHKCONDKEY" :
					if(value is Int32)
					{
						if((int)value != _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKCONDKEY");//IsKey
							this.IsValid = false;
							this.IsLoaded = false;
							_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("APBLDGPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY);
						}
						if(IsEmptyValue(value))
						{	 
							_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKCONDKEY");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKCONDKEY");
						}
					}
					else
					{
						loResult = new Result(28011, ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default :
					loResult = base.SetDataValue(name, value);
					break;
			}
			return loResult;
		}
		/// <summary>
		///Sets the value for the class variables.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

	}
}
