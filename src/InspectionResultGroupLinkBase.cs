using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionResultGroupLinkBase : LinkComponent,IInspectionResultGroupLinkBase
	{

		#region Constructors
		/// <summary>
		/// Default Constructor. Initializes a new empty instance of the InspectionResultGroupLink class.
		/// </summary>
		public InspectionResultGroupLinkBase() 
		{
			m_sTableName = "BLDGINSPRESGRPLINK"; //Table name for InspectionResultGroupLink component.

			//Add the key column(s) to the base class's KeyColumn collection.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));

			//Relationship keys
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP","BLDGFILTERGRPKEY","BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPRES","CODE","BLDGINSPRESULT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>		
		public InspectionResultGroupLinkBase(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "BLDGINSPRESGRPLINK"; //Table name for InspectionResultGroupLink component.

			//Add the key column(s) to the base class's KeyColumn collection.
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));

			//Relationship keys
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP","BLDGFILTERGRPKEY","BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPRES","CODE","BLDGINSPRESULT"));
			SetDefaultValues();
		}		
		#endregion
		#region Child Accessors

		/// <summary>
		/// Accessor for FilterGroup.<br/>
		/// This is the backing store accessor, used internally by the component.
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get 
			{
				Result res = null;
				IComponent theChild = null;
				//Set FKey Properties only if they're Null.
				if(_inspectionResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_inspectionResultGroupLinkBaseData.FILTERGRP= 1;
					_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				}		
		
				res = GetChild("Welririx.CDR.Building.FilterGroup","FilterGroup",ref theChild, true); 
				if(res[0].Code == 30) // the child was made new: give it the key
				{
					((IFilterGroupBase)((IFilterGroup)theChild)).FilterGroupKey = _inspectionResultGroupLinkBaseData.FILTERGRP;
				}
				else if(theChild != null) 
				{
					_inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)((IFilterGroup)theChild)).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP",_inspectionResultGroupLinkBaseData.FILTERGRP);
				}	
		
				return (IFilterGroup)theChild;	
			}
			set 
			{
				bool bNotify = false;
				bool bNotifyPropertyChange = false;

				if((value == null && _inspectionResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) || (value != null && _inspectionResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
					bNotifyPropertyChange = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				
				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{	
					RemoveChild("Welririx.CDR.Building.FilterGroup","FilterGroup");
					_inspectionResultGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.FilterGroup","FilterGroup",(IComponent)value);
					_inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				} 
				_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");

				if(bNotify)
					NotifyParent();	//The IsValid property of the Parent is set to false when a child is set
				
				if(bNotifyPropertyChange)
					InternalOnPropertyChanged("FILTERGRP",_inspectionResultGroupLinkBaseData.FILTERGRP);
			} 
		} 

		/// <summary>
		/// Accessor for InspectionResult.<br/>
		/// This is the backing store accessor, used internally by the component.
		/// </summary>
		public virtual IInspectionResult InspectionResult
		{
			get 
			{
				Result res = null;
				IComponent theChild = null;
				//Set FKey Properties only if they're Null.
				if(_inspectionResultGroupLinkBaseData.INSPRES == NullDefault.StringDefault)
				{
					_inspectionResultGroupLinkBaseData.INSPRES= " ";
					_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
				}		
		
				res = GetChild("Welririx.CDR.Building.InspectionResult","InspectionResult",ref theChild, true); 
				if(res[0].Code == 30) // the child was made new: give it the key
				{
					((IComponentCode)((IInspectionResult)theChild)).Code = _inspectionResultGroupLinkBaseData.INSPRES;
				}
				else if(theChild != null) 
				{
					_inspectionResultGroupLinkBaseData.INSPRES = ((IComponentCode)((IInspectionResult)theChild)).Code;
					InternalOnPropertyChanged("INSPRES",_inspectionResultGroupLinkBaseData.INSPRES);
				}	
		
				return (IInspectionResult)theChild;	
			}
			set 
			{
				bool bNotify = false;
				bool bNotifyPropertyChange = false;

				if((value == null && _inspectionResultGroupLinkBaseData.INSPRES != NullDefault.StringDefault) || (value != null && _inspectionResultGroupLinkBaseData.INSPRES != ((IComponentCode)value).Code))
				{
					_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
					bNotifyPropertyChange = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{	
					RemoveChild("Welririx.CDR.Building.InspectionResult","InspectionResult");
					_inspectionResultGroupLinkBaseData.INSPRES = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Building.InspectionResult","InspectionResult",(IComponent)value);
					_inspectionResultGroupLinkBaseData.INSPRES = ((IComponentCode)value).Code;
				} 
				_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");

				if(bNotify)
					NotifyParent();	//The IsValid property of the Parent is set to false when a child is set
				
				if(bNotifyPropertyChange)
					InternalOnPropertyChanged("INSPRES",_inspectionResultGroupLinkBaseData.INSPRES);
			} 
		} 

		#endregion

		#region Component Methods
		/// <summary>
		/// SystemLicense
		/// </summary>
		public override String SystemLicense
		{
			get 
			{
				return "CDR Building Permits";
			} 
		} 
		/// <summary>
		/// UnderlyingDataStore
		/// </summary>
		#region Code Generation Tool Attribute
		[ClientVisibility(ClientVisibility.VisibilityLevel.ADO)]
		#endregion //Code Generation Tool Attribute
		public override IComponentData UnderlyingDataStore
		{
			get 
			{ 
				return _inspectionResultGroupLinkBaseData; 
			} 

		}

		/// <summary>
		/// Overridden Method. CheckAllRequired
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{ 
			Result res = Result.Success;
			Result res1 = Result.Success;
			res = base.CheckAllRequired();
			if(this.FilterGroup != null)
			{
				res1 = ((IComponent)this.FilterGroup).CheckRequiredIDs();
			}
			if(this.FilterGroup == null || ((IComponent)this.FilterGroup).IsNullRec || (IsNull("FILTERGRP") || res1.IsSuccess == false))	
			{
				res = res.Add(res1);
				res = res.Add(new Result(4564000L, Result.DEF_SEVERITY_ERROR,LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup","InspectionResultGroupLink"})));
			}
			if(this.InspectionResult != null)
			{
				res1 = ((IComponent)this.InspectionResult).CheckRequiredIDs();
			}
			if(this.InspectionResult == null || ((IComponent)this.InspectionResult).IsNullRec || (IsNull("INSPRES") || res1.IsSuccess == false))	
			{
				res = res.Add(res1);
				res = res.Add(new Result(4564002L, Result.DEF_SEVERITY_ERROR,LoadLocalString("Component_ErrorRequired", new string[]{"InspectionResult","InspectionResultGroupLink"})));
			}
			return res;
		}

		/// <summary>
		/// Overridden Method. CheckChildrenInDatabase
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase() 
		{
			Result res = Result.Success;
			Result res1 = Result.Success;
			res = base.CheckChildrenInDatabase();
			if(this.FilterGroup != null)
			{
				res1 = ((IComponent)this.FilterGroup).CheckInDatabase();
				if(res1.IsSuccess == false)
				{
					res = res.Add(new Result(4564001L, Result.DEF_SEVERITY_ERROR,LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FilterGroup"})));
					res = res.Add(res1);
				}
				else if (IsDirty("FILTERGRP") && !((IComponent)this.FilterGroup).IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
				{ 
					res = res.Add(new Result(2029L, Result.DEF_SEVERITY_ERROR,LoadLocalString("Component_ErrorNotEffective",new string[]{"FilterGroup"}))); 
				}
				else
				{
					this.FilterGroup = this.FilterGroup;
				}
			}
			if(this.InspectionResult != null)
			{
				res1 = ((IComponent)this.InspectionResult).CheckInDatabase();
				if(res1.IsSuccess == false)
				{
					res = res.Add(new Result(4564003L, Result.DEF_SEVERITY_ERROR,LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionResult"})));
					res = res.Add(res1);
				}
				else if (IsDirty("INSPRES") && !((IComponent)this.InspectionResult).IsEffective && ((IReadOnlyComponent)this.InspectionResult).IsLoaded)
				{ 
					res = res.Add(new Result(2029L, Result.DEF_SEVERITY_ERROR,LoadLocalString("Component_ErrorNotEffective",new string[]{"InspectionResult"}))); 
				}
				else
				{
					this.InspectionResult = this.InspectionResult;
				}
			}
			return res;
		}

		/// <summary>
		/// GetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override Object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if(CanAutoLoad(name)) LoadByKey();	
					oRet = _inspectionResultGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if(CanAutoLoad(name)) LoadByKey();	
					oRet = _inspectionResultGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP": 
					oRet = _inspectionResultGroupLinkBaseData.FILTERGRP;
					break;
				case "INSPRES": 
					oRet = _inspectionResultGroupLinkBaseData.INSPRES;
					break;
				case "MODBY": 
					if(CanAutoLoad(name)) LoadByKey();	
					oRet = _inspectionResultGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM": 
					if(CanAutoLoad(name)) LoadByKey();	
					oRet = _inspectionResultGroupLinkBaseData.MODDTTM;
					break;
				default :
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}
	
		/// <summary>
		/// Adds the relationships of this business component to the relationship pool
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_INSPRESGRP_FILTERGRP1"))
			{  
				// -- Generate the relation added to the class where is it used.
				CRelation rel = new CRelation();
				rel.Name = "FK_INSPRESGRP_FILTERGRP";
				rel.FromProdFamAndTable = "CDR.Building.BLDGINSPRESGRPLINK";
				rel.FromKey = "FILTERGRP";
				rel.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
				rel.ToKey = "BLDGFILTERGRPKEY";
				rel.CommonID="InspectionResultLinks";
				oFKRelationships.Add("FK_INSPRESGRP_FILTERGRP1", rel);
			} 
			if(!oFKRelationships.ContainsKey("FK_INSPRESGRP_INSPRES1"))
			{  
				// -- Generate the relation added to the class where is it used.
				CRelation rel= new CRelation();
				rel.Name = "FK_INSPRESGRP_INSPRES";
				rel.FromProdFamAndTable = "CDR.Building.BLDGINSPRESGRPLINK";
				rel.FromKey = "INSPRES";
				rel.ToProdFamAndTable = "CDR.Building.BLDGINSPRESULT";
				rel.ToKey = "CODE";
				rel.CommonID="FilterGroupLinks";
				oFKRelationships.Add("FK_INSPRESGRP_INSPRES1", rel);
			} 
			return res;
		}

		/// <summary>
		/// GetSchemaTable
		/// </summary>
		public static	Result	GetSchemaTable(out SchemaTable  oTable)
		{	
			Result res = Result.Success;

			if(m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						SchemaColumn col;
						oTable = new SchemaTable();
						oTable.Name = "BLDGINSPRESGRPLINK";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "InspectionResultGroupLink";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.InspectionResultGroupLink";
						oTable.TableType = TableType.Table;
	
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);
	
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);
	
						col = new SchemaColumn();
						col.Name = "FILTERGRP";
						col.CommonID = "FilterGroup";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Building.BLDGFILTERGRP";
						col.FKeyAsCommonID = "CDR.Building.FilterGroup";
						col.FKeyColName = "BLDGFILTERGRPKEY";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", col);
	
						col = new SchemaColumn();
						col.Name = "INSPRES";
						col.CommonID = "InspectionResult";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Building.BLDGINSPRESULT";
						col.FKeyAsCommonID = "CDR.Building.InspectionResult";
						col.FKeyColName = "CODE";
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INSPRES");
						oTable.Columns.Add("INSPRES", col);
	
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);
	
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		/// <summary>
		/// GetTableName for the Collection object
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable schemaTable)
		{
			Result res = Result.Success;
			schemaTable = null;
				
			res = GetSchemaTable(out  schemaTable);
			if(res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref schemaTable);
			}
			return res;
		}

		/// <summary>
		/// SetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if(CanAutoLoad(name)) LoadByKey();
					if(value is String)
					{
						if((string)value != _inspectionResultGroupLinkBaseData.ADDBY) 
						{
							_inspectionResultGroupLinkBaseData.SetDirty("ADDBY");
							_inspectionResultGroupLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_inspectionResultGroupLinkBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("ADDBY");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("ADDBY");
					}
					else res = new Result(28011L, Result.DEF_SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM": 
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _inspectionResultGroupLinkBaseData.ADDDTTM) 
						{
							_inspectionResultGroupLinkBaseData.SetDirty("ADDDTTM");
							_inspectionResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_inspectionResultGroupLinkBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("ADDDTTM");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
					else res = new Result(28011L, Result.DEF_SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "FILTERGRP": 
					if(value is int)
					{
						if((int)value != _inspectionResultGroupLinkBaseData.FILTERGRP) 
						{
							_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP",_inspectionResultGroupLinkBaseData.FILTERGRP);
						}
						if(IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
					else res = new Result(28011L, Result.DEF_SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "INSPRES": 
					if(value is String)
					{
						if((string)value != _inspectionResultGroupLinkBaseData.INSPRES) 
						{
							_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
							IsValid = false;
							IsLoaded = false;
							_inspectionResultGroupLinkBaseData.INSPRES = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPRES",_inspectionResultGroupLinkBaseData.INSPRES);
						}
						if(IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("INSPRES");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
					}
					else res = new Result(28011L, Result.DEF_SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODBY": 
					if(CanAutoLoad(name)) LoadByKey();
					if(value is String)
					{
						if((string)value != _inspectionResultGroupLinkBaseData.MODBY) 
						{
							_inspectionResultGroupLinkBaseData.SetDirty("MODBY");
							_inspectionResultGroupLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_inspectionResultGroupLinkBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("MODBY");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("MODBY");
					}
					else res = new Result(28011L, Result.DEF_SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM": 
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _inspectionResultGroupLinkBaseData.MODDTTM) 
						{
							_inspectionResultGroupLinkBaseData.SetDirty("MODDTTM");
							_inspectionResultGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_inspectionResultGroupLinkBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_inspectionResultGroupLinkBaseData.SetNull("MODDTTM");
						else
							_inspectionResultGroupLinkBaseData.SetNotNull("MODDTTM");
					}
					else res = new Result(28011L, Result.DEF_SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue",new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				default :
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		/// <summary>
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}


		#endregion //Component Methods


		#region Backing Store

		//create lock object for TableSchema in ClassFactory
		private static System.Object m_SchemaTableSync=new System.Object();
		/// <summary>
		/// The underlying data store of the InspectionResultGroupLink class.
		/// </summary>
		#region Code Generation Tool Attribute
		[ClientVisibility(ClientVisibility.VisibilityLevel.ADO)]
		#endregion //Code Generation Tool Attribute
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionResultGroupLinkBaseData : ComponentData<InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData>
		{
			/// <summary>
			/// public variable for property column. 
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// public variable for property column. 
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// public variable for property column. 
			/// </summary>
			public int FILTERGRP;
			/// <summary>
			/// public variable for property column. 
			/// </summary>
			public string INSPRES;
			/// <summary>
			/// public variable for property column. 
			/// </summary>
			public string MODBY;
			/// <summary>
			/// public variable for property column. 
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// Constructor.
			/// </summary>
			public InspectionResultGroupLinkBaseData()
				:base(6)
			{
			}

			/// <summary>
			/// GetColumnIndex
			/// </summary>
			/// <param name="name"></param>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "FILTERGRP":
						index = 2;
						break;
					case "INSPRES":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
					default :
						break;
				}
				return index;
			}

			/// <summary>Copies the data from the specified object to this object. 
			/// This is a deep copy; all members are explicitly duplicated.
			/// </summary> 
			protected override void Copy(InspectionResultGroupLinkBaseData from, InspectionResultGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPRES = from.INSPRES;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion

		#region Member Variables
		protected static SchemaTable m_SchemaTable; 

		private InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData=new InspectionResultGroupLinkBaseData();

		#endregion
	}
}
