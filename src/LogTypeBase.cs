namespace Welririx.CDR.Building
{
	#region Using Directives
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Linq;
	
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	
	#endregion
	
	public interface ILogTypeBase : IComponentCode { }
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogTypeBase : Welririx.Core.ComponentCode, ILogTypeBase
	{
		#region Fields

		protected static SchemaTable m_SchemaTable;

		private LogTypeBaseData _logTypeBaseData = new LogTypeBaseData();

		#endregion

		#region Constructors
		
		public LogTypeBase () : base()
		{
			Init(@"BLDGLOGTYPE", @"LogType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
			
			_componentCodeData = _logTypeBaseData;

            SetDefaultValues();
		}

	    public LogTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
	    {
	    	Init(@"BLDGLOGTYPE", @"LogType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
	    	
	    	_componentCodeData = _logTypeBaseData;

            SetDefaultValues();
	    }
	    
		#endregion

		#region Public Methods

		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date) 
				{
					return false;
				}
				if (EffectiveDate != NullDefault.DateTimeDefault)
				{
					return EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get { return @"CDR Building Permits"; }
		}

		#region Component Level Function(s)
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			return oResult;
		}
	    
	    public static Result GetSchemaTable(out SchemaTable oTable)
	    {
	    	if (m_SchemaTable == null)
	    	{
	    		lock(m_SchemaTableSync)
	    		{
					if (m_SchemaTable == null)
					{
						#region Set Table Properties
						SchemaTable oSchemaTable = new SchemaTable();
						oSchemaTable.Name = @"BLDGLOGTYPE";
  						oSchemaTable.Owner = @"CDR_Building";
  						oSchemaTable.CommonID = @"LogType";
  						oSchemaTable.ProductFamily = @"CDR.Building";
  						oSchemaTable.HasNullRec = true;
  						oSchemaTable.Moniker = @"Welririx.CDR.Building.LogType";
  						oSchemaTable.TableType = TableType.Default|TableType.Static|TableType.Welririx;
  						
  						#endregion
						
						#region Set Table Columns
						SchemaColumn oColumn;
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"ADDBY";
						oColumn.CommonID = @"AddedBy";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"ADDDTTM";
						oColumn.CommonID = @"AddedDateTime";
						oColumn.DataType = @"T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"GETDATE()";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("ADDDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"CODE";
						oColumn.CommonID = @"Code";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 10;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oSchemaTable.PrimaryKeyColl.Add("CODE");
						oSchemaTable.Columns.Add("CODE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"DESCRIPT";
						oColumn.CommonID = @"Description";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("DESCRIPT", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"EFFDATE";
						oColumn.CommonID = @"EffectiveDate";
						oColumn.DataType = @"T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("EFFDATE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"EXPDATE";
						oColumn.CommonID = @"ExpireDate";
						oColumn.DataType = @"T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("EXPDATE", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"MODBY";
						oColumn.CommonID = @"LastModifiedBy";
						oColumn.DataType = @"V";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODBY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = @"MODDTTM";
						oColumn.CommonID = @"LastModifiedDateTime";
						oColumn.DataType = @"T";
						oColumn.ParentObject = oSchemaTable;
						oColumn.Length = (Int16) 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oSchemaTable.Columns.Add("MODDTTM", oColumn);
						#endregion
						
						m_SchemaTable = oSchemaTable;
					}
				}
	    	}
	    	
	    	oTable = m_SchemaTable;
	    	
	    	return Result.Success;
	    }
	    public static string GetTableNameOfChildCollection(string sFKCommonID)
	    {
	    	
	    	return null;
	    	
	    }
	    protected override Result GetTheSchemaTable(out SchemaTable oTable)
	    {
	      	Result oResult = Result.Success;
	      	
	    	oTable = null;
	    	
	      	oResult = GetSchemaTable(out oTable);
	      	
	      	if(oResult.IsSuccess)
	      	{
	      		oResult = AppendParentClassColumnsToSchema(ref oTable);
	      	}
	      	
	      	return oResult;
	    }

        private static object m_SchemaTableSync = new object();
		#endregion

		#region Component Level Events

		/// <summary>
		///Called when [set default values].
		///</summary>
		public override void SetDefaultValues()
		{
			_logTypeBaseData.ADDBY = NullDefault.StringDefault;
			_logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logTypeBaseData.CODE = NullDefault.StringDefault;
			_logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.MODBY = NullDefault.StringDefault;
			_logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;


			base.SetDefaultValues();
		}
		#endregion
		#endregion

		#region Component Required Fields

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get	{ return _logTypeBaseData as IComponentData; }
		}
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			
			Result checkRequiredResult = Result.Success;
			
			oResult = base.CheckAllRequired();
			
			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;

			Result checkChildrenResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			return oResult;
		}
		#endregion 

		#region Accessors
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.ADDBY;
					break;
				}
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.ADDDTTM;
					break;
				}
			case "CODE":
				{
					value = _logTypeBaseData.CODE;
					break;
				}
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.DESCRIPT;
					break;
				}
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.EFFDATE;
					break;
				}
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.EXPDATE;
					break;
				}
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.MODBY;
					break;
				}
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				{
					value = _logTypeBaseData.MODDTTM;
					break;
				}
			default:
				value = base.GetDataValue(name);
				break;
			}	

			return value;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is String)
				{
					if ((String) value != _logTypeBaseData.ADDBY)
					{
						_logTypeBaseData.SetDirty("ADDBY");
						_logTypeBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _logTypeBaseData.ADDBY);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("ADDBY");
						break;
					}
					_logTypeBaseData.SetNotNull("ADDBY");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					break;
				}
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is DateTime)
				{
					if ((DateTime) value != _logTypeBaseData.ADDDTTM)
					{
						_logTypeBaseData.SetDirty("ADDDTTM");
						_logTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _logTypeBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("ADDDTTM");
						break;
					}
					_logTypeBaseData.SetNotNull("ADDDTTM");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					break;
				}
			case "CODE":
				if(value is String)
				{
					if ((String) value != _logTypeBaseData.CODE)
					{
						_logTypeBaseData.SetDirty("CODE");
					// if the PK/Alt PK is changed and was already loaded then IsValid becomes false
					// so that revalidation of the data can happen
					IsValid = false;
					IsLoaded = false;
						_logTypeBaseData.CODE = (String)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("CODE");
						break;
					}
					_logTypeBaseData.SetNotNull("CODE");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					break;
				}
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is String)
				{
					if ((String) value != _logTypeBaseData.DESCRIPT)
					{
						_logTypeBaseData.SetDirty("DESCRIPT");
						_logTypeBaseData.DESCRIPT = (String)value;
						InternalOnPropertyChanged("DESCRIPT", _logTypeBaseData.DESCRIPT);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("DESCRIPT");
						break;
					}
					_logTypeBaseData.SetNotNull("DESCRIPT");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					break;
				}
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is DateTime)
				{
					if ((DateTime) value != _logTypeBaseData.EFFDATE)
					{
						_logTypeBaseData.SetDirty("EFFDATE");
						_logTypeBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _logTypeBaseData.EFFDATE);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("EFFDATE");
						break;
					}
					_logTypeBaseData.SetNotNull("EFFDATE");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					break;
				}
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is DateTime)
				{
					if ((DateTime) value != _logTypeBaseData.EXPDATE)
					{
						_logTypeBaseData.SetDirty("EXPDATE");
						_logTypeBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _logTypeBaseData.EXPDATE);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("EXPDATE");
						break;
					}
					_logTypeBaseData.SetNotNull("EXPDATE");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					break;
				}
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is String)
				{
					if ((String) value != _logTypeBaseData.MODBY)
					{
						_logTypeBaseData.SetDirty("MODBY");
						_logTypeBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _logTypeBaseData.MODBY);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("MODBY");
						break;
					}
					_logTypeBaseData.SetNotNull("MODBY");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					break;
				}
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if(value is DateTime)
				{
					if ((DateTime) value != _logTypeBaseData.MODDTTM)
					{
						_logTypeBaseData.SetDirty("MODDTTM");
						_logTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _logTypeBaseData.MODDTTM);
					}
					if (IsEmptyValue(value)) {
						_logTypeBaseData.SetNull("MODDTTM");
						break;
					}
					_logTypeBaseData.SetNotNull("MODDTTM");
					break;
				}
				else
				{
					oResult = new Result (28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					break;
				}
			default:
				oResult = base.SetDataValue(name, value);
				break;
			}

			return oResult;
		}

		#endregion
	
	[System.Serializable] [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")] 
		public class LogTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<LogTypeBaseData>, IComponentCodeData
	{
		public LogTypeBaseData() : base(8)
		{}
		public override int GetColumnIndex(string name)
		{
			int value = -1;
			
			switch(name.ToUpper())
			{
			case @"ADDBY" : value = (int) LogTypeBaseColumnIndex.ADDBY; break;
			case @"ADDDTTM" : value = (int) LogTypeBaseColumnIndex.ADDDTTM; break;
			case @"CODE" : value = (int) LogTypeBaseColumnIndex.CODE; break;
			case @"DESCRIPT" : value = (int) LogTypeBaseColumnIndex.DESCRIPT; break;
			case @"EFFDATE" : value = (int) LogTypeBaseColumnIndex.EFFDATE; break;
			case @"EXPDATE" : value = (int) LogTypeBaseColumnIndex.EXPDATE; break;
			case @"MODBY" : value = (int) LogTypeBaseColumnIndex.MODBY; break;
			case @"MODDTTM" : value = (int) LogTypeBaseColumnIndex.MODDTTM; break;
			}
			
			return value;
		}
		
		protected override void Copy(LogTypeBaseData from, LogTypeBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.CODE = from.CODE;
			to.DESCRIPT = from.DESCRIPT;
			to.EFFDATE = from.EFFDATE;
			to.EXPDATE = from.EXPDATE;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
		}

		DateTime IComponentCodeData.ADDDTTM
		{
			get { return ADDDTTM; }
			set { ADDDTTM = value; }
		}
		
		string IComponentCodeData.ADDBY
		{
			get { return ADDBY; }
			set { ADDBY = value; }
		}
		
		string IComponentCodeData.MODBY
		{
			get { return MODBY; }
			set { MODBY = value; }
		}
		
		DateTime IComponentCodeData.MODDTTM
		{
			get { return MODDTTM; }
			set { MODDTTM = value; }
		}
		
		DateTime IComponentCodeData.EFFDATE
		{
			get { return EFFDATE; }
			set { EFFDATE = value; }
		}
		
		DateTime IComponentCodeData.EXPDATE
		{
			get { return EXPDATE; }
			set { EXPDATE = value; }
		}
		
		string IComponentCodeData.CODE
		{
			get { return CODE; }
			set { CODE = value; }
		}
		
		string IComponentCodeData.DESCRIPT
		{
			get { return DESCRIPT; }
			set { DESCRIPT = value; }
		}
	}
	}
}
