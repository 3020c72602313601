/*
This class is auto generated. Please do not modify.
*/
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
namespace Welririx.CDR.Building{
	#region Delegates
	#endregion Delegates
	///<summary>
	///This is the base class for Welririx.CDR.Building.Valuation
	///</summary>
	///<remarks>DO NOT ADD CUSTOM CODE TO THIS FILE. Any custom code should be written in
	/// the Valuation class. The reason for this is that the build script will in some
	/// cases overwrite this file and any custom code in this file could be lost.</remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ValuationBase:Welririx.Core.Business.Component,IValuationBase,Welririx.Core.Business.IComponent,Welririx.Core.Business.INonValidateComponent,Welririx.Core.Business.IReadOnlyComponent,System.IDisposable,System.Xml.Serialization.IXmlSerializable,Welririx.Core.Business.ITransactable,Welririx.Core.Business.IStateManager{
	private static object m_SchemaTableSync = new object();
	protected new static SchemaTable m_SchemaTable;
	public ValuationBase(){
		this.m_sTableName="BLDGVLTN";
		KeyColumns.Add(new DBRef(m_sTableName,"APBLDGVLTNKEY"));
		ParentLinkages.Add(new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
		SetDefaultValues();
		}
		public ValuationBase(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){
			this.m_sTableName="BLDGVLTN";
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
			SetDefaultValues();
		}
		///<summary>
		///This is a typed reference to the component data. It is generally used to
		///improve performance by avoiding the need to cast the UnderlyingDataStore property.
		///</summary>
		private ValuationBaseData _valuationBaseData = new ValuationBaseData();
		#region Properties
		public virtual IBuildingApplication BuildingApplication{
			get{
				if(CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if(_valuationBaseData.APBLDGKEY == NullDefault.IntDefault)
				{
					_valuationBaseData.APBLDGKEY = 1;
					_valuationBaseData.SetNotNull("APBLDGKEY");
				}
				result = GetChild(@"Welririx.CDR.Building.BuildingApplication","BuildingApplication",ref component,true);
				if(result[0].Code==30)
				{
					((IBuildingApplicationBase)component).BuildingApplicationKey = _valuationBaseData.APBLDGKEY;
				}
				else if(component != null)
				{
					_valuationBaseData.APBLDGKEY = ((IBuildingApplicationBase)component).BuildingApplicationKey;
					InternalOnPropertyChanged("APBLDGKEY",_valuationBaseData.APBLDGKEY);
				}
				return (IBuildingApplication)component;
			}
			set{
				if(CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if((value == null && _valuationBaseData.APBLDGKEY != NullDefault.IntDefault)||(value != null && _valuationBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey))
				{
					_valuationBaseData.SetDirty("APBLDGKEY");
					isDirty = true;
				}
				if(value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
				{
					RemoveChild(@"Welririx.CDR.Building.BuildingApplication","BuildingApplication");
					_valuationBaseData.APBLDGKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.CDR.Building.BuildingApplication","BuildingApplication",value);
					_valuationBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_valuationBaseData.SetNotNull("APBLDGKEY");
				if(isDirty)
				{
					InternalOnPropertyChanged("APBLDGKEY",_valuationBaseData.APBLDGKEY);
				}
			}
		}
		public virtual double BuildingArea{
			get{
				if(CanAutoLoad("BLDGAREA"))
				{
					LoadByKey();
				}
				return _valuationBaseData.BLDGAREA;
			}
			set{
				if(CanAutoLoad("BLDGAREA"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if(_valuationBaseData.BLDGAREA != value)
				{
					_valuationBaseData.SetDirty("BLDGAREA");
					isDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("BLDGAREA");
					_valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("BLDGAREA");
					_valuationBaseData.BLDGAREA = value;
				}
				if(isDirty)
				{
					InternalOnPropertyChanged("BLDGAREA",_valuationBaseData.BLDGAREA);
				}
			}
		}
		public virtual decimal CalculatedValuation{
			get{
				if(CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				return _valuationBaseData.CALCVLTN;
			}
			set{
				if(CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if(_valuationBaseData.CALCVLTN != value)
				{
					_valuationBaseData.SetDirty("CALCVLTN");
					isDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("CALCVLTN");
					_valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("CALCVLTN");
					_valuationBaseData.CALCVLTN = System.Math.Round((decimal)value,4);
				}
				if(isDirty)
				{
					InternalOnPropertyChanged("CALCVLTN",_valuationBaseData.CALCVLTN);
				}
			}
		}
		public virtual string Comments{
			get{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _valuationBaseData.COMMENTS;
			}
			set{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if(_valuationBaseData.COMMENTS != value)
				{
					_valuationBaseData.SetDirty("COMMENTS");
					isDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("COMMENTS");
					_valuationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("COMMENTS");
					_valuationBaseData.COMMENTS = value;
				}
				if(isDirty)
				{
					InternalOnPropertyChanged("COMMENTS",_valuationBaseData.COMMENTS);
				}
			}
		}
		public virtual string Description{
			get{
				if(CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				return _valuationBaseData.DESCRIPT;
			}
			set{
				if(CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if(_valuationBaseData.DESCRIPT != value)
				{
					_valuationBaseData.SetDirty("DESCRIPT");
					isDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("DESCRIPT");
					_valuationBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("DESCRIPT");
					_valuationBaseData.DESCRIPT = value;
				}
				if(isDirty)
				{
					InternalOnPropertyChanged("DESCRIPT",_valuationBaseData.DESCRIPT);
				}
			}
		}
		public virtual double Multiplier{
			get{
				if(CanAutoLoad("MULT"))
				{
					LoadByKey();
				}
				return _valuationBaseData.MULT;
			}
			set{
				if(CanAutoLoad("MULT"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if(_valuationBaseData.MULT != value)
				{
					_valuationBaseData.SetDirty("MULT");
					isDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("MULT");
					_valuationBaseData.MULT = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("MULT");
					_valuationBaseData.MULT = value;
				}
				if(isDirty)
				{
					InternalOnPropertyChanged("MULT",_valuationBaseData.MULT);
				}
			}
		}
		public virtual int ValuationKey{
			get{
				return _valuationBaseData.APBLDGVLTNKEY;
			}
			set{
				bool notify=false,notifyChild = false;
				if(_valuationBaseData.APBLDGVLTNKEY != value)
				{
					_valuationBaseData.SetDirty("APBLDGVLTNKEY");
					notifyChild = true;
					IsValid = false;
					IsLoaded = false;
					notify=true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("APBLDGVLTNKEY");
					_valuationBaseData.APBLDGVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("APBLDGVLTNKEY");
					_valuationBaseData.APBLDGVLTNKEY = value;
				}
				if(notify)
				{
					NotifyParent();
				}
				if(notifyChild)
				{
					InternalOnPropertyChanged("APBLDGVLTNKEY",_valuationBaseData.APBLDGVLTNKEY);
				}
			}
		}
		public virtual IValuationSetup ValuationSetup{
			get{
				if(CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if(_valuationBaseData.SUVLTNKEY == NullDefault.IntDefault)
				{
					_valuationBaseData.SUVLTNKEY = 1;
					_valuationBaseData.SetNotNull("SUVLTNKEY");
				}
				result = GetChild(@"Welririx.CDR.ValuationSetup","ValuationSetup",ref component,true);
				if(result[0].Code==30)
				{
					((IValuationSetupBase)component).ValuationSetupKey = _valuationBaseData.SUVLTNKEY;
				}
				else if(component != null)
				{
					_valuationBaseData.SUVLTNKEY = ((IValuationSetupBase)component).ValuationSetupKey;
					InternalOnPropertyChanged("SUVLTNKEY",_valuationBaseData.SUVLTNKEY);
				}
				return (IValuationSetup)component;
			}
			set{
				if(CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				bool isDirty = false;
				if((value == null && _valuationBaseData.SUVLTNKEY != NullDefault.IntDefault)||(value != null && _valuationBaseData.SUVLTNKEY != ((IValuationSetupBase)value).ValuationSetupKey))
				{
					_valuationBaseData.SetDirty("SUVLTNKEY");
					isDirty = true;
				}
				if(value == null || ((IValuationSetupBase)value).ValuationSetupKey == 0)
				{
					RemoveChild(@"Welririx.CDR.ValuationSetup","ValuationSetup");
					_valuationBaseData.SUVLTNKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.CDR.ValuationSetup","ValuationSetup",value);
					_valuationBaseData.SUVLTNKEY = ((IValuationSetupBase)value).ValuationSetupKey;
				}
				_valuationBaseData.SetNotNull("SUVLTNKEY");
				if(isDirty)
				{
					InternalOnPropertyChanged("SUVLTNKEY",_valuationBaseData.SUVLTNKEY);
				}
			}
		}
		public override string SystemLicense{
			get
			{
				return "CDR Building Permits" ;
			}
		}
		/// <exclude />
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _valuationBaseData;
			}
		}
		#endregion
		#region Methods
		protected override Result CheckAllRequired(){
			Result result = Result.Success;
			Result checkResult = Result.Success;
			result = base.CheckAllRequired();
			if(this.BuildingApplication != null)
			{
				checkResult = this.BuildingApplication.CheckRequiredIDs();
			}
			if(BuildingApplication == null || BuildingApplication.IsNullRec || IsNull("APBLDGKEY") || !checkResult.IsSuccess)
			{
				result = result.Add(checkResult);
				result = result.Add(new Result(2994000,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","BuildingApplication","Valuation")));
			}
			if(IsNull("APBLDGVLTNKEY") && ComponentStatus != ComponentProcessStatus.Created)
			{
				result = result.Add(new Result(2994002,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","ValuationKey","Valuation")));
			}
			if(ValuationSetup != null)
			{
				checkResult = ValuationSetup.CheckRequiredIDs();
			}
			if(ValuationSetup == null || ValuationSetup.IsNullRec || IsNull("SUVLTNKEY") || !checkResult.IsSuccess)
			{
				result = result.Add(checkResult);
				result = result.Add(new Result(2994003,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","ValuationSetup","Valuation")));
			}
			return result;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result checkResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if(this.BuildingApplication != null)
			{
			checkResult = this.BuildingApplication.CheckInDatabase();
			if(!checkResult.IsSuccess)
			{
				result = result.Add(new Result(2994001,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","BuildingApplication")));
				result = result.Add(checkResult);
			}
			else if(IsDirty("APBLDGKEY")  && !this.BuildingApplication.IsEffective && ((IReadOnlyComponent)this.BuildingApplication).IsLoaded)
			{
				result = result.Add(new Result(2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","BuildingApplication")));
			}
			else
			{
				this.BuildingApplication = this.BuildingApplication;
			}
			}
			if(ValuationSetup != null)
			{
			checkResult = ValuationSetup.CheckInDatabase();
			if(!checkResult.IsSuccess)
			{
				result = result.Add(new Result(2994004,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","ValuationSetup")));
				result = result.Add(checkResult);
			}
			else if(IsDirty("SUVLTNKEY")  && !ValuationSetup.IsEffective && ((IReadOnlyComponent)ValuationSetup).IsLoaded)
			{
				result = result.Add(new Result(2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","ValuationSetup")));
			}
			else
			{
				ValuationSetup = ValuationSetup;
			}
			}
			return result;
		}
		public override object GetDataValue(string name)
		{
			object dataValue = null;
			 switch (name.ToUpper())
			{
				case "ADDBY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.ADDBY; 
					break;
				case "ADDDTTM" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.ADDDTTM; 
					break;
				case "APBLDGKEY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.APBLDGKEY; 
					break;
				case "APBLDGVLTNKEY" : 
					dataValue = _valuationBaseData.APBLDGVLTNKEY; 
					break;
				case "BLDGAREA" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.BLDGAREA; 
					break;
				case "CALCVLTN" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.CALCVLTN; 
					break;
				case "COMMENTS" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.COMMENTS; 
					break;
				case "COMMENTS_SEARCH" : 
					dataValue = _valuationBaseData.COMMENTS_SEARCH; 
					break;
				case "DESCRIPT" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.DESCRIPT; 
					break;
				case "MODBY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.MODBY; 
					break;
				case "MODDTTM" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.MODDTTM; 
					break;
				case "MULT" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.MULT; 
					break;
				case "SUVLTNKEY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					dataValue = _valuationBaseData.SUVLTNKEY; 
					break;
				default: dataValue = base.GetDataValue(name); break;
			}
			return dataValue;
		}
		public static new Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_BLDGVLTN_APBLDGKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGVLTN_APBLDGKEY";
				relation.FromProdFamAndTable = "CDR.Building.BLDGVLTN";
				relation.FromKey = "APBLDGKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				relation.ToKey = "APBLDGKEY";
				relation.CommonID = "Valuations";
				oFKRelationships.Add("FK_BLDGVLTN_APBLDGKEY1",relation);
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGVLTN_SUVLTNKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGVLTN_SUVLTNKEY";
				relation.FromProdFamAndTable = "CDR.Building.BLDGVLTN";
				relation.FromKey = "SUVLTNKEY";
				relation.ToProdFamAndTable = "CDR.APSUVLTN";
				relation.ToKey = "SUVLTNKEY";
				relation.CommonID = "ValuationValuationSetup";
				oFKRelationships.Add("FK_BLDGVLTN_SUVLTNKEY1",relation);
			}
			return result;
		}
		public static new Result GetSchemaTable(out SchemaTable oTable){
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGVLTN";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "Valuation";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.Valuation";
						oTable.TableType = TableType.BusinessComponent;
						SchemaColumn col ;
						col =new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",col);	col =new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",col);	col =new SchemaColumn();
						col.Name = "APBLDGKEY";
						col.CommonID = "BuildingApplication";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Building.BLDGAPPL";
						col.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						col.FKeyColName = "APBLDGKEY";
						oTable.Columns.Add("APBLDGKEY",col);	col =new SchemaColumn();
						col.Name = "BLDGAREA";
						col.CommonID = "BuildingArea";
						col.DataType = "F";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("BLDGAREA",col);	col =new SchemaColumn();
						col.Name = "CALCVLTN";
						col.CommonID = "CalculatedValuation";
						col.DataType = "C";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("CALCVLTN",col);	col =new SchemaColumn();
						col.Name = "COMMENTS";
						col.CommonID = "Comments";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS",col);	col =new SchemaColumn();
						col.Name = "COMMENTS_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH",col);	col =new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",col);	col =new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",col);	col =new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",col);	col =new SchemaColumn();
						col.Name = "MULT";
						col.CommonID = "Multiplier";
						col.DataType = "F";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MULT",col);	col =new SchemaColumn();
						col.Name = "APBLDGVLTNKEY";
						col.CommonID = "ValuationKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_BLDGVLTN";
						oTable.PrimaryKeyColl.Add("APBLDGVLTNKEY");
						oTable.Columns.Add("APBLDGVLTNKEY",col);	col =new SchemaColumn();
						col.Name = "SUVLTNKEY";
						col.CommonID = "ValuationSetup";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.APSUVLTN";
						col.FKeyAsCommonID = "CDR.ValuationSetup";
						col.FKeyColName = "SUVLTNKEY";
						oTable.Columns.Add("SUVLTNKEY",col);
					m_SchemaTable = oTable;
					}//end if
				}//end lock.
			}//end if
			oTable = m_SchemaTable;
			return result;
		}//end GetSchemaTable
		///<summary>
		///This method returns the table name that holds the ChildCollection identified by the given commonID.
		///</summary>
		public new static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		///<summary>
		///This method returns the schema of the table corresponding to this class
		/// representing its corresponding DB table.
		///</summary>
		///<returns>This returns a Result object. If this object is not a success, it holds the error encountered.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}//end GetTheSchemaTable
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is string) { 
						if((string)value != _valuationBaseData.ADDBY) { _valuationBaseData.SetDirty("ADDBY"); _valuationBaseData.ADDBY = (string)value;InternalOnPropertyChanged("ADDBY",_valuationBaseData.ADDBY);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("ADDBY");} else {_valuationBaseData.SetNotNull("ADDBY");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value))); } 
					break;
				case "ADDDTTM" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is DateTime) { 
						if((DateTime)value != _valuationBaseData.ADDDTTM) { _valuationBaseData.SetDirty("ADDDTTM"); _valuationBaseData.ADDDTTM = (DateTime)value;InternalOnPropertyChanged("ADDDTTM",_valuationBaseData.ADDDTTM);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("ADDDTTM");} else {_valuationBaseData.SetNotNull("ADDDTTM");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value))); } 
					break;
				case "APBLDGKEY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is int) { 
						if((int)value != _valuationBaseData.APBLDGKEY) { _valuationBaseData.SetDirty("APBLDGKEY"); _valuationBaseData.APBLDGKEY = (int)value;InternalOnPropertyChanged("APBLDGKEY",_valuationBaseData.APBLDGKEY);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("APBLDGKEY");} else {_valuationBaseData.SetNotNull("APBLDGKEY");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value))); } 
					break;
				case "APBLDGVLTNKEY" : 
					if(value is int) { 
						if((int)value != _valuationBaseData.APBLDGVLTNKEY) { _valuationBaseData.SetDirty("APBLDGVLTNKEY");
						IsValid = false; IsLoaded = false;
						_valuationBaseData.APBLDGVLTNKEY = (int)value;NotifyParent();InternalOnPropertyChanged("APBLDGVLTNKEY",_valuationBaseData.APBLDGVLTNKEY);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("APBLDGVLTNKEY");} else {_valuationBaseData.SetNotNull("APBLDGVLTNKEY");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value))); } 
					break;
				case "BLDGAREA" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is double) { 
						if((double)value != _valuationBaseData.BLDGAREA) { _valuationBaseData.SetDirty("BLDGAREA"); _valuationBaseData.BLDGAREA = (double)value;InternalOnPropertyChanged("BLDGAREA",_valuationBaseData.BLDGAREA);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("BLDGAREA");} else {_valuationBaseData.SetNotNull("BLDGAREA");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",Convert.ToString(value))); } 
					break;
				case "CALCVLTN" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is decimal) { 
						if((decimal)value != _valuationBaseData.CALCVLTN) { _valuationBaseData.SetDirty("CALCVLTN"); _valuationBaseData.CALCVLTN = System.Math.Round((decimal)value,4);InternalOnPropertyChanged("CALCVLTN",_valuationBaseData.CALCVLTN);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("CALCVLTN");} else {_valuationBaseData.SetNotNull("CALCVLTN");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Decimal",Convert.ToString(value))); } 
					break;
				case "COMMENTS" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is string) { 
						if((string)value != _valuationBaseData.COMMENTS) { _valuationBaseData.SetDirty("COMMENTS"); _valuationBaseData.COMMENTS = (string)value;InternalOnPropertyChanged("COMMENTS",_valuationBaseData.COMMENTS);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("COMMENTS");} else {_valuationBaseData.SetNotNull("COMMENTS");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value))); } 
					break;
				case "COMMENTS_SEARCH" : 
					if(value is string) { 
						if((string)value != _valuationBaseData.COMMENTS_SEARCH) { _valuationBaseData.SetDirty("COMMENTS_SEARCH"); _valuationBaseData.COMMENTS_SEARCH = (string)value;InternalOnPropertyChanged("COMMENTS",_valuationBaseData.COMMENTS);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("COMMENTS_SEARCH");} else {_valuationBaseData.SetNotNull("COMMENTS_SEARCH");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value))); } 
					break;
				case "DESCRIPT" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is string) { 
						if((string)value != _valuationBaseData.DESCRIPT) { _valuationBaseData.SetDirty("DESCRIPT"); _valuationBaseData.DESCRIPT = (string)value;InternalOnPropertyChanged("DESCRIPT",_valuationBaseData.DESCRIPT);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("DESCRIPT");} else {_valuationBaseData.SetNotNull("DESCRIPT");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value))); } 
					break;
				case "MODBY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is string) { 
						if((string)value != _valuationBaseData.MODBY) { _valuationBaseData.SetDirty("MODBY"); _valuationBaseData.MODBY = (string)value;InternalOnPropertyChanged("MODBY",_valuationBaseData.MODBY);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("MODBY");} else {_valuationBaseData.SetNotNull("MODBY");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value))); } 
					break;
				case "MODDTTM" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is DateTime) { 
						if((DateTime)value != _valuationBaseData.MODDTTM) { _valuationBaseData.SetDirty("MODDTTM"); _valuationBaseData.MODDTTM = (DateTime)value;InternalOnPropertyChanged("MODDTTM",_valuationBaseData.MODDTTM);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("MODDTTM");} else {_valuationBaseData.SetNotNull("MODDTTM");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value))); } 
					break;
				case "MULT" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is double) { 
						if((double)value != _valuationBaseData.MULT) { _valuationBaseData.SetDirty("MULT"); _valuationBaseData.MULT = (double)value;InternalOnPropertyChanged("MULT",_valuationBaseData.MULT);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("MULT");} else {_valuationBaseData.SetNotNull("MULT");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Double",Convert.ToString(value))); } 
					break;
				case "SUVLTNKEY" : 
					if(CanAutoLoad(name)) 
						LoadByKey(); 
					if(value is int) { 
						if((int)value != _valuationBaseData.SUVLTNKEY) { _valuationBaseData.SetDirty("SUVLTNKEY"); _valuationBaseData.SUVLTNKEY = (int)value;InternalOnPropertyChanged("SUVLTNKEY",_valuationBaseData.SUVLTNKEY);} 
					if(Welririx.Core.Business.Component.IsEmptyValue(value)) {_valuationBaseData.SetNull("SUVLTNKEY");} else {_valuationBaseData.SetNotNull("SUVLTNKEY");} }
					else { 	 	 result = new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value))); } 
					break;
				default: result =base.SetDataValue(name, value); break;
			}
			return result;
		}
		public override void SetDefaultValues()
		{
			_valuationBaseData.ADDBY = NullDefault.StringDefault;
			_valuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationBaseData.APBLDGKEY = NullDefault.IntDefault;
			_valuationBaseData.APBLDGVLTNKEY = NullDefault.IntDefault;
			_valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_valuationBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationBaseData.MODBY = NullDefault.StringDefault;
			_valuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationBaseData.MULT = NullDefault.DoubleDefault;
			_valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class ValuationBaseData:ComponentData<ValuationBaseData>{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGKEY;
			public int APBLDGVLTNKEY;
			public double BLDGAREA;
			public decimal CALCVLTN;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DESCRIPT;
			public string MODBY;
			public DateTime MODDTTM;
			public double MULT;
			public int SUVLTNKEY;
			public ValuationBaseData():base(13){}
			///<summary> 
			///This method returns the index of a given Data element.
			///</summary>
			public override int GetColumnIndex(string name) {
				int index = -1;
				switch (name.ToUpper()){
				case "ADDBY" : 
					index = 0; 
					break;
				case "ADDDTTM" : 
					index = 1; 
					break;
				case "APBLDGKEY" : 
					index = 2; 
					break;
				case "APBLDGVLTNKEY" : 
					index = 3; 
					break;
				case "BLDGAREA" : 
					index = 4; 
					break;
				case "CALCVLTN" : 
					index = 5; 
					break;
				case "COMMENTS" : 
					index = 6; 
					break;
				case "COMMENTS_SEARCH" : 
					index = 7; 
					break;
				case "DESCRIPT" : 
					index = 8; 
					break;
				case "MODBY" : 
					index = 9; 
					break;
				case "MODDTTM" : 
					index = 10; 
					break;
				case "MULT" : 
					index = 11; 
					break;
				case "SUVLTNKEY" : 
					index = 12; 
					break;
				}
				return index;
			}
			protected override void Copy(ValuationBaseData from, ValuationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGKEY = from.APBLDGKEY;
				to.APBLDGVLTNKEY = from.APBLDGVLTNKEY;
				to.BLDGAREA = from.BLDGAREA;
				to.CALCVLTN = from.CALCVLTN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MULT = from.MULT;
				to.SUVLTNKEY = from.SUVLTNKEY;
			}
		}
	}
}
