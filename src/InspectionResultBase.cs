using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building{
  /// <summary>
  /// InspectionResultBase
  /// </summary>
  [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionResultBase : ComponentCode, IInspectionResultBase {
    #region Constructors
    public InspectionResultBase() : base(){
      Init("BLDGINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _inspectionResultBaseData;
      SetDefaultValues();
    }
    public InspectionResultBase(SerializationInfo info, StreamingContext context) : base(info, context){
      Init("BLDGINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _inspectionResultBaseData;
      SetDefaultValues();
    }
    #endregion Constructors
			#region Class members
			protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBaseData();
		#endregion Class members
		#region Class properties
			#region Class data
			[ClientVisibility( ClientVisibility.VisibilityLevel.Active)]
			public override IComponentData UnderlyingDataStore {
				get {
					return _inspectionResultBaseData;
				}
			}
			#endregion Class data
			#region Public Properties

			// FORMGENed - AutoComplianceCodeViolationStatus
			public virtual Welririx.CDR.Building.ICodeViolationStatus AutoComplianceCodeViolationStatus {
				get {
					if( CanAutoLoad( "AUTOCOMPLYCODEVIOLSTATUS" ) ) {
						LoadByKey();
					}
					Result oResult = null;
					// NOTE: IComponent type is used only because calling code would have done a Clone() already
					// But use local invisible variable to avoid shallow cloning entire table reference
					IComponent iTableComponentReference = null;
					if( _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS == NullDefault.StringDefault ) {
						_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = " ";
						SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
					}
					oResult = GetChild( "Welririx.CDR.Building.CodeViolationStatus", "AutoComplianceCodeViolationStatus", ref iTableComponentReference, true );
					if(oResult[0].Code == 30 ) {
						((Welririx.CDR.Building.ICodeViolationStatus)( iTableComponentReference )).Code = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
					}
					else if( iTableComponentReference != null ) {
						_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = ((Welririx.CDR.Building.ICodeViolationStatus)( iTableComponentReference )).Code;
						InternalOnPropertyChanged( "AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS );
					}
					return ((Welririx.CDR.Building.ICodeViolationStatus)( iTableComponentReference ));
				}
				set {
					if( CanAutoLoad( "AUTOCOMPLYCODEVIOLSTATUS" ) ) {
						LoadByKey();
					}
					bool isPropertyDirty =	false;
					if( ( ( value == null ) && ( _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != NullDefault.StringDefault ) ) || 
							( ( value != null ) && ( _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != value.Code ) ) ) {
						SetDirty( "AUTOCOMPLYCODEVIOLSTATUS" );
						isPropertyDirty =  true;
					}
					if( ( value == null ) || ( value.Code == "" ) ) {
						RemoveChild( "Welririx.CDR.Building.CodeViolationStatus", "AutoComplianceCodeViolationStatus" );
						_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = " ";
					}
					else {
						SetChild("Welririx.CDR.Building.CodeViolationStatus", "AutoComplianceCodeViolationStatus", value );
						_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = value.Code;
					}
					SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
					if(isPropertyDirty)
					{
						InternalOnPropertyChanged( "AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS );
					}
				}
			}
									// FORMGENed - CheckForPartial
						public virtual bool CheckForPartial {
				get {
										if( CanAutoLoad( "CHKFORPARTIAL" ) ) {
						LoadByKey();
					}
										return _inspectionResultBaseData.CHKFORPARTIAL == "Y";
				}
				set {
										if( CanAutoLoad( "CHKFORPARTIAL" ) ) {
						LoadByKey();
					}
					bool isPropertyDirty =	false;
					if( _inspectionResultBaseData.CHKFORPARTIAL != ( value ? "Y" : "N" ) ) {
						SetDirty( "CHKFORPARTIAL" );
						isPropertyDirty =  true;
					}
					if( Component.IsEmptyValue(value) ) {
						SetNull("CHKFORPARTIAL");
						_inspectionResultBaseData.CHKFORPARTIAL = "N";
					}
					else {
						SetNotNull("CHKFORPARTIAL");
						_inspectionResultBaseData.CHKFORPARTIAL = value ? "Y" : "N";
					}
					if(isPropertyDirty)
					{
						InternalOnPropertyChanged( "CHKFORPARTIAL", _inspectionResultBaseData.CHKFORPARTIAL );
					}
				}
			}
						// FORMGENed - Comments
						public virtual string Comments {
				get {
										if( CanAutoLoad( "COMMENTS" ) ) {
						LoadByKey();
					}
										return _inspectionResultBaseData.COMMENTS;
				}
				set {
										if( CanAutoLoad( "COMMENTS" ) ) {
						LoadByKey();
					}
					bool isPropertyDirty =	false;
					if( _inspectionResultBaseData.COMMENTS != value ) {
						SetDirty( "COMMENTS" );
						isPropertyDirty =  true;
					}
					if( Component.IsEmptyValue(value) ) {
						SetNull("COMMENTS");
						_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
					}
					else {
						SetNotNull("COMMENTS");
						_inspectionResultBaseData.COMMENTS = value;
					}
					if(isPropertyDirty)
					{
						InternalOnPropertyChanged( "COMMENTS", _inspectionResultBaseData.COMMENTS );
					}
				}
			}
						// FORMGENed - ResultAction
						public virtual BuildingInspectionResultAction ResultAction {
				get {
										if( CanAutoLoad( "RESULTACTION" ) ) {
						LoadByKey();
					}
										return (BuildingInspectionResultAction)_inspectionResultBaseData.RESULTACTION;
				}
				set {
										bool isPropertyDirty =	false;
					if( CanAutoLoad( "RESULTACTION" ) ) {
						LoadByKey();
					}
					if( _inspectionResultBaseData.RESULTACTION != (int)value ) {
						SetDirty( "RESULTACTION" );
						isPropertyDirty =  true;
					}
					if( (BuildingInspectionResultAction)value == (BuildingInspectionResultAction)0 ) {
						SetNull("RESULTACTION");
						_inspectionResultBaseData.RESULTACTION = NullDefault.IntDefault;
					}
					else {
						SetNotNull("RESULTACTION");
						_inspectionResultBaseData.RESULTACTION = (int)value;
					}
					if(isPropertyDirty)
					{
						InternalOnPropertyChanged( "RESULTACTION", _inspectionResultBaseData.RESULTACTION );
					}
				}
			}

		#endregion Public Properties
		#endregion Class properties
		#region Class methods

    /// <summary>
    /// GetSchemaTable
    /// </summary>
    /// <param name="oTable">out parameter holding the table schema</param>
    /// <returns>Result</returns>
		public static new Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			// Check if our schema table creation was already initialized
			if ( m_SchemaTable == null )
			{
				// Make new schema table object available to other threads only if fully initialized
				lock( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
						// Build new SchemaTable
						SchemaTable schemaTable = new SchemaTable();
						schemaTable.Name="BLDGINSPRESULT";
						schemaTable.Owner="CDR_Building";
						schemaTable.CommonID="InspectionResult";
						schemaTable.ProductFamily="CDR.Building";
						schemaTable.HasNullRec=true;
						schemaTable.Moniker="Welririx.CDR.Building.InspectionResult";
						schemaTable.TableType= TableType.Code | TableType.Permit | TableType.Master;
						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name="ADDBY";
						oColADDBY.CommonID="AddedBy";
						oColADDBY.DataType="V";
						oColADDBY.ParentObject=schemaTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder=0;
						oColADDBY.ShowSearchOrder=0;
						oColADDBY.DefaultValue="";
						oColADDBY.HasCheckConstraint=false;
						schemaTable.Columns.Add( "ADDBY", oColADDBY );
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name="ADDDTTM";
						oColADDDTTM.CommonID="AddedDateTime";
						oColADDDTTM.DataType="T";
						oColADDDTTM.ParentObject=schemaTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder=0;
						oColADDDTTM.ShowSearchOrder=0;
						oColADDDTTM.DefaultValue="GETDATE()";
						oColADDDTTM.HasCheckConstraint=false;
						schemaTable.Columns.Add( "ADDDTTM", oColADDDTTM );
						SchemaColumn oColAUTOCOMPLYCODEVIOLSTATUS = new SchemaColumn();
						oColAUTOCOMPLYCODEVIOLSTATUS.Name="AUTOCOMPLYCODEVIOLSTATUS";
						oColAUTOCOMPLYCODEVIOLSTATUS.CommonID="AutoComplianceCodeViolationStatus";
						oColAUTOCOMPLYCODEVIOLSTATUS.DataType="V";
						oColAUTOCOMPLYCODEVIOLSTATUS.ParentObject=schemaTable;
						oColAUTOCOMPLYCODEVIOLSTATUS.Length = 10;
						oColAUTOCOMPLYCODEVIOLSTATUS.UseSearchOrder=0;
						oColAUTOCOMPLYCODEVIOLSTATUS.ShowSearchOrder=5;
						oColAUTOCOMPLYCODEVIOLSTATUS.DefaultValue=" ";
						oColAUTOCOMPLYCODEVIOLSTATUS.HasCheckConstraint=false;
						oColAUTOCOMPLYCODEVIOLSTATUS.FKey="CDR.Building.BLDGCODEVIOLSTATUS";
						oColAUTOCOMPLYCODEVIOLSTATUS.FKeyAsCommonID="CDR.Building.CodeViolationStatus";
						oColAUTOCOMPLYCODEVIOLSTATUS.FKeyColName="CODE";
						schemaTable.Columns.Add( "AUTOCOMPLYCODEVIOLSTATUS", oColAUTOCOMPLYCODEVIOLSTATUS );
						SchemaColumn oColCHKFORPARTIAL = new SchemaColumn();
						oColCHKFORPARTIAL.Name="CHKFORPARTIAL";
						oColCHKFORPARTIAL.CommonID="CheckForPartial";
						oColCHKFORPARTIAL.DataType="V";
						oColCHKFORPARTIAL.ParentObject=schemaTable;
						oColCHKFORPARTIAL.Length = 1;
						oColCHKFORPARTIAL.UseSearchOrder=0;
						oColCHKFORPARTIAL.ShowSearchOrder=4;
						oColCHKFORPARTIAL.DefaultValue="";
						oColCHKFORPARTIAL.HasCheckConstraint=true;
						schemaTable.Columns.Add( "CHKFORPARTIAL", oColCHKFORPARTIAL );
						SchemaColumn oColCODE = new SchemaColumn();
						oColCODE.Name="CODE";
						oColCODE.CommonID="Code";
						oColCODE.DataType="V";
						oColCODE.ParentObject=schemaTable;
						oColCODE.Length = 10;
						oColCODE.UseSearchOrder=1;
						oColCODE.ShowSearchOrder=1;
						oColCODE.DefaultValue="";
						oColCODE.HasCheckConstraint=false;
						oColCODE.Key="PRIMARY";
						schemaTable.PrimaryKeyColl.Add( "CODE" );
						schemaTable.Columns.Add( "CODE", oColCODE );
						SchemaColumn oColCOMMENTS = new SchemaColumn();
						oColCOMMENTS.Name="COMMENTS";
						oColCOMMENTS.CommonID="Comments";
						oColCOMMENTS.DataType="L";
						oColCOMMENTS.ParentObject=schemaTable;
						oColCOMMENTS.Length = 0;
						oColCOMMENTS.UseSearchOrder=0;
						oColCOMMENTS.ShowSearchOrder=6;
						oColCOMMENTS.DefaultValue="";
						oColCOMMENTS.HasCheckConstraint=false;
						schemaTable.Columns.Add( "COMMENTS", oColCOMMENTS );
						SchemaColumn oColCOMMENTS_SEARCH = new SchemaColumn();
						oColCOMMENTS_SEARCH.Name="COMMENTS_SEARCH";
						oColCOMMENTS_SEARCH.CommonID="";
						oColCOMMENTS_SEARCH.DataType="V";
						oColCOMMENTS_SEARCH.ParentObject=schemaTable;
						oColCOMMENTS_SEARCH.Length = 2000;
						oColCOMMENTS_SEARCH.UseSearchOrder=0;
						oColCOMMENTS_SEARCH.ShowSearchOrder=0;
						oColCOMMENTS_SEARCH.DefaultValue="";
						oColCOMMENTS_SEARCH.HasCheckConstraint=false;
						schemaTable.Columns.Add( "COMMENTS_SEARCH", oColCOMMENTS_SEARCH );
						SchemaColumn oColDESCRIPT = new SchemaColumn();
						oColDESCRIPT.Name="DESCRIPT";
						oColDESCRIPT.CommonID="Description";
						oColDESCRIPT.DataType="V";
						oColDESCRIPT.ParentObject=schemaTable;
						oColDESCRIPT.Length = 300;
						oColDESCRIPT.UseSearchOrder=2;
						oColDESCRIPT.ShowSearchOrder=2;
						oColDESCRIPT.DefaultValue="";
						oColDESCRIPT.HasCheckConstraint=false;
						schemaTable.Columns.Add( "DESCRIPT", oColDESCRIPT );
						SchemaColumn oColEFFDATE = new SchemaColumn();
						oColEFFDATE.Name="EFFDATE";
						oColEFFDATE.CommonID="EffectiveDate";
						oColEFFDATE.DataType="T";
						oColEFFDATE.ParentObject=schemaTable;
						oColEFFDATE.Length = 0;
						oColEFFDATE.UseSearchOrder=0;
						oColEFFDATE.ShowSearchOrder=7;
						oColEFFDATE.DefaultValue="";
						oColEFFDATE.HasCheckConstraint=false;
						schemaTable.Columns.Add( "EFFDATE", oColEFFDATE );
						SchemaColumn oColEXPDATE = new SchemaColumn();
						oColEXPDATE.Name="EXPDATE";
						oColEXPDATE.CommonID="ExpireDate";
						oColEXPDATE.DataType="T";
						oColEXPDATE.ParentObject=schemaTable;
						oColEXPDATE.Length = 0;
						oColEXPDATE.UseSearchOrder=0;
						oColEXPDATE.ShowSearchOrder=8;
						oColEXPDATE.DefaultValue="";
						oColEXPDATE.HasCheckConstraint=false;
						schemaTable.Columns.Add( "EXPDATE", oColEXPDATE );
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name="MODBY";
						oColMODBY.CommonID="LastModifiedBy";
						oColMODBY.DataType="V";
						oColMODBY.ParentObject=schemaTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder=0;
						oColMODBY.ShowSearchOrder=0;
						oColMODBY.DefaultValue="";
						oColMODBY.HasCheckConstraint=false;
						schemaTable.Columns.Add( "MODBY", oColMODBY );
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name="MODDTTM";
						oColMODDTTM.CommonID="LastModifiedDateTime";
						oColMODDTTM.DataType="T";
						oColMODDTTM.ParentObject=schemaTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder=0;
						oColMODDTTM.ShowSearchOrder=0;
						oColMODDTTM.DefaultValue="";
						oColMODDTTM.HasCheckConstraint=false;
						schemaTable.Columns.Add( "MODDTTM", oColMODDTTM );
						SchemaColumn oColRESULTACTION = new SchemaColumn();
						oColRESULTACTION.Name="RESULTACTION";
						oColRESULTACTION.CommonID="ResultAction";
						oColRESULTACTION.DataType="I";
						oColRESULTACTION.ParentObject=schemaTable;
						oColRESULTACTION.Length = 0;
						oColRESULTACTION.UseSearchOrder=0;
						oColRESULTACTION.ShowSearchOrder=3;
						oColRESULTACTION.DefaultValue="3";
						oColRESULTACTION.HasCheckConstraint=true;
						schemaTable.Columns.Add( "RESULTACTION", oColRESULTACTION );
						m_SchemaTable = schemaTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Returns an empty string if the FKey does not reference 
		/// a child collection. Otherwise, it returns the table name
		/// of the child that references the parent.  
		/// </summary>
		/// <param name="sFKCommonID">The FKey to validate</param>
		new public static string GetTableNameOfChildCollection( string sFKCommonID ) 
		{
			string sTableName = null;
			return sTableName;
		}

    /// <summary>
    /// GetFKRelationships
    /// </summary>
    /// <param name="oFKRelationships">RelationPool out parameter retrieving all relationships with this table as the 'TO' relationship</param>
    /// <returns>Result</returns>
    public static new Result GetFKRelationships( ref RelationPool oFKRelationships){
			Result oResult = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_BLDGINSPRESULT_COMPLYCVS1"))
			{
				CRelation oFKRel1 = new CRelation();
				oFKRel1.Name = "FK_BLDGINSPRESULT_COMPLYCVS";
				oFKRel1.FromProdFamAndTable = "CDR.Building.BLDGINSPRESULT";
				oFKRel1.FromKey = "AUTOCOMPLYCODEVIOLSTATUS";
				oFKRel1.ToProdFamAndTable = "CDR.Building.BLDGCODEVIOLSTATUS";
				oFKRel1.ToKey = "CODE";
				oFKRel1.CommonID = "InspectionResults";
				oFKRelationships.Add( "FK_BLDGINSPRESULT_COMPLYCVS1", oFKRel1 );
			}

			return oResult;
		}
    #region Storage and Retrieval
    public override object GetDataValue(string name) {
      object oReturn = null;
      switch (name.ToUpper()) {
        case "ADDBY":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.ADDDTTM;
          break;
        case "AUTOCOMPLYCODEVIOLSTATUS":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
          break;
        case "CHKFORPARTIAL":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.CHKFORPARTIAL;
          break;
        case "CODE":
          oReturn =_inspectionResultBaseData.CODE;
          break;
        case "COMMENTS":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH":
          oReturn =_inspectionResultBaseData.COMMENTS_SEARCH;
          break;
        case "DESCRIPT":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.DESCRIPT;
          break;
        case "EFFDATE":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.EXPDATE;
          break;
        case "MODBY":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.MODBY;
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.MODDTTM;
          break;
        case "RESULTACTION":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          oReturn =_inspectionResultBaseData.RESULTACTION;
          break;
        default:
          oReturn = base.GetDataValue(name);
          break;
      }
      return oReturn;
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if(oResult.IsSuccess) {
        oResult = this.AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }
    public override Result SetDataValue(string name, object value) {
      Result oResult = Result.Success;
      switch (name.ToUpper()) {
        case "ADDBY":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.ADDBY ) {
              SetDirty("ADDBY");
              _inspectionResultBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY",_inspectionResultBaseData.ADDBY); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "ADDBY" );
            }
            else {
              SetNotNull( "ADDBY" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is DateTime ) {
            if( (DateTime)value != _inspectionResultBaseData.ADDDTTM ) {
              SetDirty("ADDDTTM");
              _inspectionResultBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM",_inspectionResultBaseData.ADDDTTM); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "ADDDTTM" );
            }
            else {
              SetNotNull( "ADDDTTM" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "AUTOCOMPLYCODEVIOLSTATUS":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS ) {
              SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
              _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string)value;
              InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS",_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "AUTOCOMPLYCODEVIOLSTATUS" );
            }
            else {
              SetNotNull( "AUTOCOMPLYCODEVIOLSTATUS" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "CHKFORPARTIAL":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.CHKFORPARTIAL ) {
              SetDirty("CHKFORPARTIAL");
              _inspectionResultBaseData.CHKFORPARTIAL = (string)value;
              InternalOnPropertyChanged("CHKFORPARTIAL",_inspectionResultBaseData.CHKFORPARTIAL); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "CHKFORPARTIAL" );
            }
            else {
              SetNotNull( "CHKFORPARTIAL" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "CODE":
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.CODE ) {
              SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _inspectionResultBaseData.CODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE",_inspectionResultBaseData.CODE); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "CODE" );
            }
            else {
              SetNotNull( "CODE" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "COMMENTS":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.COMMENTS ) {
              SetDirty("COMMENTS");
              _inspectionResultBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS",_inspectionResultBaseData.COMMENTS); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "COMMENTS" );
            }
            else {
              SetNotNull( "COMMENTS" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "COMMENTS_SEARCH":
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.COMMENTS_SEARCH ) {
              SetDirty("COMMENTS_SEARCH");
              _inspectionResultBaseData.COMMENTS_SEARCH = (string)value;
              InternalOnPropertyChanged("COMMENTS",_inspectionResultBaseData.COMMENTS); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "COMMENTS_SEARCH" );
            }
            else {
              SetNotNull( "COMMENTS_SEARCH" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "DESCRIPT":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.DESCRIPT ) {
              SetDirty("DESCRIPT");
              _inspectionResultBaseData.DESCRIPT = (string)value;
              InternalOnPropertyChanged("DESCRIPT",_inspectionResultBaseData.DESCRIPT); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "DESCRIPT" );
            }
            else {
              SetNotNull( "DESCRIPT" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "EFFDATE":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is DateTime ) {
            if( (DateTime)value != _inspectionResultBaseData.EFFDATE ) {
              SetDirty("EFFDATE");
              _inspectionResultBaseData.EFFDATE = (DateTime)value;
              InternalOnPropertyChanged("EFFDATE",_inspectionResultBaseData.EFFDATE); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "EFFDATE" );
            }
            else {
              SetNotNull( "EFFDATE" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "EXPDATE":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is DateTime ) {
            if( (DateTime)value != _inspectionResultBaseData.EXPDATE ) {
              SetDirty("EXPDATE");
              _inspectionResultBaseData.EXPDATE = (DateTime)value;
              InternalOnPropertyChanged("EXPDATE",_inspectionResultBaseData.EXPDATE); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "EXPDATE" );
            }
            else {
              SetNotNull( "EXPDATE" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "MODBY":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is string ) {
            if( (string)value != _inspectionResultBaseData.MODBY ) {
              SetDirty("MODBY");
              _inspectionResultBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY",_inspectionResultBaseData.MODBY); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "MODBY" );
            }
            else {
              SetNotNull( "MODBY" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is DateTime ) {
            if( (DateTime)value != _inspectionResultBaseData.MODDTTM ) {
              SetDirty("MODDTTM");
              _inspectionResultBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM",_inspectionResultBaseData.MODDTTM); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "MODDTTM" );
            }
            else {
              SetNotNull( "MODDTTM" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        case "RESULTACTION":
          if( CanAutoLoad( name ) ) {
						LoadByKey();
					}
          if( value is BuildingInspectionResultAction ) {
            base.SetProperty( "ResultAction", value );
          }
          else if( value is int ) {
            if( (int)value != _inspectionResultBaseData.RESULTACTION ) {
              SetDirty("RESULTACTION");
              _inspectionResultBaseData.RESULTACTION = (int)value;
              InternalOnPropertyChanged("RESULTACTION",_inspectionResultBaseData.RESULTACTION); }
            if( Component.IsEmptyValue(value) ) {
              SetNull( "RESULTACTION" );
            }
            else {
              SetNotNull( "RESULTACTION" );
            }
          }
          else {
            oResult = new Result( 28011, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", value==null?"(Null)":value.GetType().ToString() }), value==null?"(Null)":value.GetType().ToString(), this.PrimaryTableName );
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }

    // Setting defaults will not break user customizations if they override the same properties.
    public override void SetDefaultValues() {
      _inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
      _inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
      _inspectionResultBaseData.CODE = NullDefault.StringDefault;
      _inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
      _inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
      _inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _inspectionResultBaseData.MODBY = NullDefault.StringDefault;
      _inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _inspectionResultBaseData.RESULTACTION = 3;
      
      base.SetDefaultValues();
    }
    #endregion Storage and Retrieval
    #region ComponentCode Members
    public override bool IsEffective {
      get {
        return(( ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date )
          && ( EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date ));
      }
    }
		#endregion ComponentCode Members
    #region IReadOnlyComponent Members
    public override string SystemLicense {
      get {
        return("CDR Building Permits");
      }
    }
    #endregion IReadOnlyComponent Members
    #region Validation Logic
    
    protected override Result CheckChildrenInDatabase() {
      Result oResult = Result.Success;
      Result oChildResult = Result.Success;

      oResult = base.CheckChildrenInDatabase();
      if(AutoComplianceCodeViolationStatus != null) {
        oChildResult = AutoComplianceCodeViolationStatus.CheckInDatabase();
        if(!oChildResult.IsSuccess) {
          oResult = oResult.Add(new Result(2976000, ResultSeverity.Err, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AutoComplianceCodeViolationStatus" })));
          oResult = oResult.Add(oChildResult);
        }
        else if(IsDirty("AUTOCOMPLYCODEVIOLSTATUS") && !(AutoComplianceCodeViolationStatus).IsEffective && ((IReadOnlyComponent)AutoComplianceCodeViolationStatus).IsLoaded) {          
          oResult = oResult.Add(new Result(2029, ResultSeverity.Err, LoadLocalString("Component_ErrorNotEffective", new string[] { "AutoComplianceCodeViolationStatus" })));
        }else{
          AutoComplianceCodeViolationStatus = AutoComplianceCodeViolationStatus;
        }
      }
      return oResult;
    }
    protected override Result CheckAllRequired() {
      Result oResult = Result.Success;
      Result oChildResult = Result.Success;
      oResult = base.CheckAllRequired();
      return oResult;
    }
    #endregion Validation Logic
      #region XML Serialization
      
      #region Serializable Class Members
      [Serializable]
			[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
			public class InspectionResultBaseData : ComponentCodeData<InspectionResultBaseData>, IComponentCodeData	{
				#region Class Members
					public string AUTOCOMPLYCODEVIOLSTATUS;
					public string CHKFORPARTIAL;
					public string COMMENTS;
					public string COMMENTS_SEARCH;
					public int RESULTACTION;
				#endregion Class Members
				#region Initialization
				public InspectionResultBaseData() : base( 13 ){
				}
				#endregion Initialization
        #region IComponentData Members
        public override int GetColumnIndex(string name) {
          int nIndex = -1;
          switch (name.ToUpper()) {
            
              case "ADDBY":
                nIndex = 0;
                break;
              case "ADDDTTM":
                nIndex = 1;
                break;
              case "AUTOCOMPLYCODEVIOLSTATUS":
                nIndex = 2;
                break;
              case "CHKFORPARTIAL":
                nIndex = 3;
                break;
              case "CODE":
                nIndex = 4;
                break;
              case "COMMENTS":
                nIndex = 5;
                break;
              case "COMMENTS_SEARCH":
                nIndex = 6;
                break;
              case "DESCRIPT":
                nIndex = 7;
                break;
              case "EFFDATE":
                nIndex = 8;
                break;
              case "EXPDATE":
                nIndex = 9;
                break;
              case "MODBY":
                nIndex = 10;
                break;
              case "MODDTTM":
                nIndex = 11;
                break;
              case "RESULTACTION":
                nIndex = 12;
                break;
            
          }
          return nIndex;
        }
        protected override void Copy(InspectionResultBaseData from, InspectionResultBaseData to) {
          to.ADDBY = from.ADDBY;
          to.ADDDTTM = from.ADDDTTM;
          to.AUTOCOMPLYCODEVIOLSTATUS = from.AUTOCOMPLYCODEVIOLSTATUS;
          to.CHKFORPARTIAL = from.CHKFORPARTIAL;
          to.CODE = from.CODE;
          to.COMMENTS = from.COMMENTS;
          to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
          to.DESCRIPT = from.DESCRIPT;
          to.EFFDATE = from.EFFDATE;
          to.EXPDATE = from.EXPDATE;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
          to.RESULTACTION = from.RESULTACTION;
        }

        #region IComponentCodeData Members

        DateTime IComponentCodeData.ADDDTTM {
          get {
            return this.ADDDTTM;
          }
          set {
            this.ADDDTTM = value;
          }
        }

        string IComponentCodeData.ADDBY {
          get {
            return this.ADDBY;
          }
          set {
            this.ADDBY = value;
          }
        }

        string IComponentCodeData.MODBY {
          get {
            return this.MODBY;
          }
          set {
            this.MODBY = value;
          }
        }

        DateTime IComponentCodeData.MODDTTM {
          get {
            return this.MODDTTM;
          }
          set {
            this.MODDTTM = value;
          }
        }

        DateTime IComponentCodeData.EFFDATE {
          get {
            return this.EFFDATE;
          }
          set {
            this.EFFDATE = value;
          }
        }

        DateTime IComponentCodeData.EXPDATE {
          get {
            return this.EXPDATE;
          }
          set {
            this.EXPDATE = value;
          }
        }

        String IComponentCodeData.CODE {
          get {
            return this.CODE;
          }
          set {
            this.CODE = value;
          }
        }

        String IComponentCodeData.DESCRIPT {
          get {
            return this.DESCRIPT;
          }
          set {
            this.DESCRIPT = value;
          }
        }
        #endregion
        #endregion
			}
      #endregion
    #endregion XML Serialization
		#endregion Class methods
	}
}
