using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Building {
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeGroupLinkBase : LinkComponent, IInspectionTypeGroupLinkBase {
		protected static SchemaTable m_SchemaTable;
		#region Data Storage
		[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeGroupLinkBaseData : ComponentData<InspectionTypeGroupLinkBaseData> {
			public string ADDBY;
			public global::System.DateTime ADDDTTM;
			public int FILTERGRP;
			public int INSPTYPE;
			public string MODBY;
			public global::System.DateTime MODDTTM;
			public InspectionTypeGroupLinkBaseData() : base(6) {
			}
			public override int GetColumnIndex(string name) {
				int retVal = -1;
				switch (name.ToUpper()) {
				case "ADDBY":
					retVal = 0;
					break;
				case "ADDDTTM":
					retVal = 1;
					break;
				case "FILTERGRP":
					retVal = 2;
					break;
				case "INSPTYPE":
					retVal = 3;
					break;
				case "MODBY":
					retVal = 4;
					break;
				case "MODDTTM":
					retVal = 5;
					break;
				}
				return retVal;
			}
			protected override void Copy(InspectionTypeGroupLinkBaseData from, InspectionTypeGroupLinkBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPTYPE = from.INSPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion
		#region Data
		private InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBaseData();
		#endregion
		private static object m_SchemaTableSync = new object();
		public InspectionTypeGroupLinkBase() {
			m_sTableName = "BLDGINSPTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
			// Set database default values here
			SetDefaultValues();
		}
		public InspectionTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context){
			m_sTableName = "BLDGINSPTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
			// Set database default values here
			SetDefaultValues();
		}
		#region Fields
		public virtual IFilterGroup FilterGroup {
			get {
				Result res = null;
				IComponent o = null;
				if(_inspectionTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault){
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				res = GetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", ref o, true);
				if (res[0].Code == 30) {
					((IFilterGroupBase)((IFilterGroup)o)).FilterGroupKey = _inspectionTypeGroupLinkBaseData.FILTERGRP;
				} else if(o != null) {
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)((IFilterGroup)o)).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)o;
			}
			set {
				bool nHandler = false;
				bool PropertyHandler = false;
				if(((value == null && _inspectionTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) || ((value != null) && _inspectionTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))){
					_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					PropertyHandler = true;
					IsValid = false;
					IsLoaded = false;
					nHandler = true;
				}
				if(value == null || ((IFilterGroupBase)value).FilterGroupKey == 0) {
					RemoveChild("Welririx.CDR.Building.FilterGroup", "FilterGroup");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
				} else {
					SetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", (IComponent)value);
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (nHandler) {
					NotifyParent();
				}
				if (PropertyHandler) {
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		public virtual IInspectionType InspectionType {
			get {
				Result res = null;
				IComponent o = null;
				if(_inspectionTypeGroupLinkBaseData.INSPTYPE == NullDefault.IntDefault){
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
				}
				res = GetChild("Welririx.CDR.Building.InspectionType", "InspectionType", ref o, true);
				if (res[0].Code == 30) {
					((IInspectionTypeBase)((IInspectionType)o)).InspectionTypeKey = _inspectionTypeGroupLinkBaseData.INSPTYPE;
				} else if(o != null) {
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)((IInspectionType)o)).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
				}
				return (IInspectionType)o;
			}
			set {
				bool nHandler = false;
				bool PropertyHandler = false;
				if(((value == null && _inspectionTypeGroupLinkBaseData.INSPTYPE != NullDefault.IntDefault) || ((value != null) && _inspectionTypeGroupLinkBaseData.INSPTYPE != ((IInspectionTypeBase)value).InspectionTypeKey))){
					_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
					PropertyHandler = true;
					IsValid = false;
					IsLoaded = false;
					nHandler = true;
				}
				if(value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0) {
					RemoveChild("Welririx.CDR.Building.InspectionType", "InspectionType");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
				} else {
					SetChild("Welririx.CDR.Building.InspectionType", "InspectionType", (IComponent)value);
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ((IInspectionTypeBase)value).InspectionTypeKey;
				}
				_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
				if (nHandler) {
					NotifyParent();
				}
				if (PropertyHandler) {
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
				}
			}
		}
		public override string SystemLicense {
			get { return "CDR Building Permits"; }
		}
		#endregion
		
		#region Public Methods
		protected override Result CheckAllRequired() {
			Result retVal = Result.Success;
			Result valRes = Result.Success;
			retVal = base.CheckAllRequired();
			if(FilterGroup != null){
				valRes = ((IComponent)FilterGroup).CheckRequiredIDs();
			}
			if(FilterGroup == null || ((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !valRes.IsSuccess) {
				retVal = retVal.Add(valRes);
				retVal = retVal.Add(new Result(4565000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "FilterGroup", "InspectionTypeGroupLink")));
			}
			if(InspectionType != null){
				valRes = ((IComponent)InspectionType).CheckRequiredIDs();
			}
			if(InspectionType == null || ((IComponent)InspectionType).IsNullRec || IsNull("INSPTYPE") || !valRes.IsSuccess) {
				retVal = retVal.Add(valRes);
				retVal = retVal.Add(new Result(4565002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "InspectionType", "InspectionTypeGroupLink")));
			}
			return retVal;
		}
		protected override Result CheckChildrenInDatabase() {
			Result retVal = Result.Success;
			Result childRes = Result.Success;
			retVal = base.CheckChildrenInDatabase();
			if (FilterGroup != null) {
				childRes = ((IComponent)(FilterGroup)).CheckInDatabase();
				if (!childRes.IsSuccess) {
					retVal = retVal.Add(new Result(4565001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					retVal = retVal.Add(childRes);
				} else if (IsDirty("FILTERGRP") && !((IComponent)FilterGroup).IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded) {
					retVal = retVal.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				} else {
					FilterGroup = FilterGroup;
				}
			}
			if (InspectionType != null) {
				childRes = ((IComponent)(InspectionType)).CheckInDatabase();
				if (!childRes.IsSuccess) {
					retVal = retVal.Add(new Result(4565003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					retVal = retVal.Add(childRes);
				} else if (IsDirty("INSPTYPE") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded) {
					retVal = retVal.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				} else {
					InspectionType = InspectionType;
				}
			}
			return retVal;
		}
		public override object GetDataValue(string name) {
			object o = null;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					o = _inspectionTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					o = _inspectionTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP":
					o = _inspectionTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "INSPTYPE":
					o = _inspectionTypeGroupLinkBaseData.INSPTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					o = _inspectionTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					o = _inspectionTypeGroupLinkBaseData.MODDTTM;
					break;
				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
			Result retVal = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_FILTERGRP1")){
				Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
				oCRelation.Name = "FK_INSPTYPEGRP_FILTERGRP";
				oCRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPEGRPLINK";
				oCRelation.FromKey = "FILTERGRP";
				oCRelation.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
				oCRelation.ToKey = "BLDGFILTERGRPKEY";
				oCRelation.CommonID = "InspectionTypeLinks";
				oFKRelationships.Add("FK_INSPTYPEGRP_FILTERGRP1",oCRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_INSPTYPEGRP_INSPTYPE1")){
				Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
				oCRelation.Name = "FK_INSPTYPEGRP_INSPTYPE";
				oCRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPTYPEGRPLINK";
				oCRelation.FromKey = "INSPTYPE";
				oCRelation.ToProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				oCRelation.ToKey = "APBLDGINSPTYPEKEY";
				oCRelation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_INSPTYPEGRP_INSPTYPE1",oCRelation);
			}
			return retVal;
		}
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result retVal = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "BLDGINSPTYPEGRPLINK";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "InspectionTypeGroupLink";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.InspectionTypeGroupLink";
						oTable.TableType = TableType.SubobjectTable;
		
						SchemaColumn oCol;
						// Load table schema
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
		
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
		
						oCol = new SchemaColumn();
						oCol.Name = "FILTERGRP";
						oCol.CommonID = "FilterGroup";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Building.BLDGFILTERGRP";
						oCol.FKeyAsCommonID = "CDR.Building.FilterGroup";
						oCol.FKeyColName = "BLDGFILTERGRPKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oCol);
		
						oCol = new SchemaColumn();
						oCol.Name = "INSPTYPE";
						oCol.CommonID = "InspectionType";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Building.BLDGINSPTYPE";
						oCol.FKeyAsCommonID = "CDR.Building.InspectionType";
						oCol.FKeyColName = "APBLDGINSPTYPEKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INSPTYPE");
						oTable.Columns.Add("INSPTYPE", oCol);
		
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
		
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
		
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return retVal;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			// We dont have any child collections in this component
			return null;
		}
		#endregion
		#region Protected Properties
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get { 
				return _inspectionTypeGroupLinkBaseData;
			}
		}
		#endregion
		#region Protected Methods
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result retVal = Result.Success;
			oTable = null;
			retVal = GetSchemaTable(out oTable);
			if (retVal.IsSuccess) {
				retVal = AppendParentClassColumnsToSchema(ref oTable);
			}
			return retVal;
		}
		public override Result SetDataValue(String name, object value) {
			Result retVal = Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _inspectionTypeGroupLinkBaseData.ADDBY) {
							_inspectionTypeGroupLinkBaseData.SetDirty("ADDBY");
							_inspectionTypeGroupLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value)) {
							_inspectionTypeGroupLinkBaseData.SetNull("ADDBY");
						} else {
							_inspectionTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
					} else {
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != _inspectionTypeGroupLinkBaseData.ADDDTTM) {
							_inspectionTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_inspectionTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							_inspectionTypeGroupLinkBaseData.SetNull("ADDDTTM");
						} else {
							_inspectionTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "FILTERGRP":
					if (value is int) {
						if ((int)value != _inspectionTypeGroupLinkBaseData.FILTERGRP) {
							_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value)) {
							_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
						} else {
							_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					} else {
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INSPTYPE":
					if (value is int) {
						if ((int)value != _inspectionTypeGroupLinkBaseData.INSPTYPE) {
							_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
							IsValid = false;
							IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.INSPTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
						}
						if (Component.IsEmptyValue(value)) {
							_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
						} else {
							_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
						}
					} else {
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _inspectionTypeGroupLinkBaseData.MODBY) {
							_inspectionTypeGroupLinkBaseData.SetDirty("MODBY");
							_inspectionTypeGroupLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value)) {
							_inspectionTypeGroupLinkBaseData.SetNull("MODBY");
						} else {
							_inspectionTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
					} else {
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != _inspectionTypeGroupLinkBaseData.MODDTTM) {
							_inspectionTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_inspectionTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							_inspectionTypeGroupLinkBaseData.SetNull("MODDTTM");
						} else {
							_inspectionTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					} else {
						retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
		}
		public override void SetDefaultValues() {
			_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
