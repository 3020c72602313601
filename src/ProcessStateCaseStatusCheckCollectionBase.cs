#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

#endregion

namespace Welririx.CDR.Building 
{
	/// <summary>
	///	This is the component class definition for ProcessStateCaseStatusCheck.
    ///	Contains define for ProcessStateCaseStatusCheckCollectionBase. Typed as
    ///	ComponentCollection of ProcessStateCaseStatusCheck
	/// </summary>
	[GeneratedCode( "Sample Vendor Generator Rev 8.4.0.0", "8.4.0.0" )]
	public class ProcessStateCaseStatusCheckCollectionBase : ComponentCollection, IProcessStateCaseStatusCheckCollectionBase
	{
		#region Definitions
		private ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Collection Constructor for ProcessStateCaseStatusCheck
		/// </summary>
		public ProcessStateCaseStatusCheckCollectionBase()
		{	
			m_sTableName = "BLDGPROCSTATECHKCASE";

			//Primary Key information
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGPROCSTATECHKCASEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
			
			this.SetDefaultValues();
		}

		/// <summary>
		/// Collection Constructor for ProcessStateCaseStatusCheck
		/// </summary>
		public ProcessStateCaseStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGPROCSTATECHKCASE";

			//Primary Key information
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGPROCSTATECHKCASEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
			
			this.SetDefaultValues();
		}


		#endregion

		#region Properties
		/// <summary>Gets the component type (ProcessStateCaseStatusCheck).</summary>
		override protected string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ProcessStateCaseStatusCheck";
			}
		}

		/// <summary>Public accessor to the UnderlyingDataStore BLDGPROCSTATECHKCASEKEY for ProcessStateCaseStatusCheckCollection</summary>
		public virtual int ProcessStateCaseStatusCheckKey
		{

			get
			{
				return _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY;
			}
			set
			{
				bool bNotify = false;
				bool bFireEvent = false;
				if(_processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY != value)
				{
					_processStateCaseStatusCheckBaseData.SetDirty("BLDGPROCSTATECHKCASEKEY");
					bFireEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_processStateCaseStatusCheckBaseData.SetNull("BLDGPROCSTATECHKCASEKEY");
					_processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateCaseStatusCheckBaseData.SetNotNull("BLDGPROCSTATECHKCASEKEY");
					_processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = value;
				}
				if ( bNotify ) this.NotifyParent();
				if ( bFireEvent ) this.InternalOnPropertyChanged( "BLDGPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY );
			}
		}


		/// <summary>Public accessor to the UnderlyingDataStore APBLDGPROCSTATECHKKEY for ProcessStateCaseStatusCheckCollection</summary>
		public virtual int ProcessStateStatusCheckKey
		{

			get
			{
            	if ( this.CanAutoLoad("APBLDGPROCSTATECHKKEY")  ) LoadByKey();
				return _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
			}
			set
			{
				if ( this.CanAutoLoad("APBLDGPROCSTATECHKKEY") ) LoadByKey();
				bool bFireEvent = false;
				if(_processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value)
				{
					_processStateCaseStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
					bFireEvent = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_processStateCaseStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					_processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateCaseStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					_processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
				}
				if ( bFireEvent ) this.InternalOnPropertyChanged( "APBLDGPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY );
			}
		}

		/// <summary>Gets the system license for ProcessStateCaseStatusCheck.</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>Get Method for the Underlying Data Store</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientService)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._processStateCaseStatusCheckBaseData;
			}
		}
		
		/// <summary>Public accessor to the UnderlyingDataStore Columns for ProcessStateCaseStatusCheck</summary>
		public override object GetDataValue(String name) 
		{ 
			object val = null;
			switch (name.ToUpper())
			{
				case "BLDGPROCSTATECHKCASEKEY" :
					val = _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY;
					break;

				case "APBLDGPROCSTATECHKKEY" :
		            if ( this.CanAutoLoad(name) ) LoadByKey();
					val = _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
					break;

				default :
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		#endregion

		#region Methods


        /// <summary>Static method GetSchemaTable for ProcessStateCaseStatusCheck</summary>
        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ProcessStateCaseStatusCheckBase.GetSchemaTable( out oTable );
        }
        /// <summary>Protected method GetTheSchemaTable for ProcessStateCaseStatusCheck</summary>
        protected override Result GetTheSchemaTable( out SchemaTable oTable )
        {
            oTable = null;
            return GetSchemaTable( out oTable );
        }

		/// <summary>Public accessor to the UnderlyingDataStore Columns for ProcessStateCaseStatusCheck</summary>
		public override Result SetDataValue(String name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "BLDGPROCSTATECHKCASEKEY" :
					if (value is Int32)
					{
						if((int)value != _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY)
						{
							_processStateCaseStatusCheckBaseData.SetDirty("BLDGPROCSTATECHKCASEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("BLDGPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY);
						}
						if( Component.IsEmptyValue(value) ) 
						{
							_processStateCaseStatusCheckBaseData.SetNull("BLDGPROCSTATECHKCASEKEY");
						}
						else
						{
							_processStateCaseStatusCheckBaseData.SetNotNull("BLDGPROCSTATECHKCASEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}
					break;

				case "APBLDGPROCSTATECHKKEY" :
		            if ( this.CanAutoLoad(name) ) LoadByKey();
					if (value is Int32)
					{
						if((int)value != _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
						{
							_processStateCaseStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
							_processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (Int32)value;
							this.InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
						}
						if( Component.IsEmptyValue(value) ) 
						{
							_processStateCaseStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
						}
						else
						{
							_processStateCaseStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}
					break;

				default :
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}	

		/// <summary>Sets the Underlying Data Store to DBNull</summary>
		public override void SetDefaultValues()
		{
			this._processStateCaseStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			this._processStateCaseStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
			this._processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = NullDefault.IntDefault;
			this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
			this._processStateCaseStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			this._processStateCaseStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
