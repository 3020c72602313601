using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseGroupBase : Component, ILicenseGroupBase
	{
        #region Private attributes
		private LicenseGroupBaseData _licenseGroupBaseData = new LicenseGroupBase.LicenseGroupBaseData();

		#endregion
        #region Protected static attributes
		protected static SchemaTable m_SchemaTable = null;

		#endregion

		#region Constructors
		public LicenseGroupBase() : base()
		{
            m_sTableName = "BLDGLICGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APBLDGLICGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APBLDGDEFNKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "DESCRIPT"));

            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY","BLDGAPPLTYPE"));

            SetDefaultValues();
		}

		public LicenseGroupBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
            m_sTableName = "BLDGLICGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APBLDGLICGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APBLDGDEFNKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "DESCRIPT"));

            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY","BLDGAPPLTYPE"));

            SetDefaultValues();
		}

		#endregion

		#region Get and set methods
		public virtual IEventHandler AddOnConditionFormula
		{
			get
            {
                if (this.CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
                Result snResult = null;
                IComponent cChild = null;

                if(_licenseGroupBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
                {
                    _licenseGroupBaseData.ADDCONDFRMLA = 1;
                    _licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
                }

                snResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref cChild, true);

                if (snResult[0].Code == 30)
                    ((IEventHandler)cChild).HandlerKey = _licenseGroupBaseData.ADDCONDFRMLA;
                else if (cChild != null)
                {
                    _licenseGroupBaseData.ADDCONDFRMLA = ((IEventHandler)cChild).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
                }
                return (IEventHandler)cChild;
			}
			set
            {
                if (this.CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if((value == null && _licenseGroupBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
                   (value != null && _licenseGroupBaseData.ADDCONDFRMLA != ((IEventHandler) value).HandlerKey))
                {
                    _licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
                    sbOnPropertyChanged = true;
                }

                if((value == null) || (((IEventHandler) value).HandlerKey == 0))
                {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _licenseGroupBaseData.ADDCONDFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
                    _licenseGroupBaseData.ADDCONDFRMLA = ((IEventHandler) value).HandlerKey;
                }

                _licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
                }
            }
		}

		public virtual IApplicationProcessState AddOnProcessState
		{
			get
            {
                if (this.CanAutoLoad("APBLDGPROCESSSTATEKEY")) LoadByKey();
                Result snResult = null;
                IComponent cChild = null;

                if(_licenseGroupBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _licenseGroupBaseData.APBLDGPROCESSSTATEKEY = 1;
                    _licenseGroupBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                }

                snResult = GetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", ref cChild, true);

                if (snResult[0].Code == 30)
                    ((IApplicationProcessState)cChild).ProcessStateKey = _licenseGroupBaseData.APBLDGPROCESSSTATEKEY;
                else if (cChild != null)
                {
                    _licenseGroupBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessState)cChild).ProcessStateKey;
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _licenseGroupBaseData.APBLDGPROCESSSTATEKEY);
                }
                return (IApplicationProcessState)cChild;
			}
			set
            {
                if (this.CanAutoLoad("APBLDGPROCESSSTATEKEY")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if((value == null && _licenseGroupBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault) ||
                   (value != null && _licenseGroupBaseData.APBLDGPROCESSSTATEKEY != ((IApplicationProcessState) value).ProcessStateKey))
                {
                    _licenseGroupBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    sbOnPropertyChanged = true;
                }

                if((value == null) || (((IApplicationProcessState) value).ProcessStateKey == 0))
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState");
                    _licenseGroupBaseData.APBLDGPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
                    _licenseGroupBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessState) value).ProcessStateKey;
                }

                _licenseGroupBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _licenseGroupBaseData.APBLDGPROCESSSTATEKEY);
                }
            }
		}

		public virtual IApplicationType ApplicationType
		{
			get
            {
                if (this.CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();
                Result snResult = null;
                IComponent cChild = null;

                if(_licenseGroupBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
                {
                    _licenseGroupBaseData.APBLDGDEFNKEY = 1;
                    _licenseGroupBaseData.SetNotNull("APBLDGDEFNKEY");
                }

                snResult = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref cChild, true);

                if (snResult[0].Code == 30)
                    ((IApplicationType)cChild).ApplicationTypeKey = _licenseGroupBaseData.APBLDGDEFNKEY;
                else if (cChild != null)
                {
                    _licenseGroupBaseData.APBLDGDEFNKEY = ((IApplicationType)cChild).ApplicationTypeKey;
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _licenseGroupBaseData.APBLDGDEFNKEY);
                }
                return (IApplicationType)cChild;
			}
			set
            {
                if (this.CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if((value == null && _licenseGroupBaseData.APBLDGDEFNKEY != NullDefault.IntDefault) ||
                   (value != null && _licenseGroupBaseData.APBLDGDEFNKEY != ((IApplicationType) value).ApplicationTypeKey))
                {
                    _licenseGroupBaseData.SetDirty("APBLDGDEFNKEY");
                    sbOnPropertyChanged = true;

                    this.IsValid = false;

                    if( Component.IsEmptyValue(value) )
                        LicenseGroupKey = NullDefault.IntDefault;
                }

                if((value == null) || (((IApplicationType) value).ApplicationTypeKey == 0))
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
                    _licenseGroupBaseData.APBLDGDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", (IComponent)value);
                    _licenseGroupBaseData.APBLDGDEFNKEY = ((IApplicationType) value).ApplicationTypeKey;
                }

                _licenseGroupBaseData.SetNotNull("APBLDGDEFNKEY");

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("APBLDGDEFNKEY", _licenseGroupBaseData.APBLDGDEFNKEY);
                }
            }
		}

		public virtual string Comments
		{
			get
            {
                if (this.CanAutoLoad("COMMENTS")) LoadByKey();

        		return _licenseGroupBaseData.COMMENTS;
			}
			set
            {
                if (this.CanAutoLoad("COMMENTS")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if(_licenseGroupBaseData.COMMENTS != value)
                {
                    _licenseGroupBaseData.SetDirty("COMMENTS");
                    sbOnPropertyChanged = true;
                }
                    
                if(Component.IsEmptyValue(value))
                {
                    _licenseGroupBaseData.SetNull("COMMENTS");
                    _licenseGroupBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _licenseGroupBaseData.SetNotNull("COMMENTS");
                    _licenseGroupBaseData.COMMENTS = value;
                }

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("COMMENTS", _licenseGroupBaseData.COMMENTS);
                }
            }
		}

		public virtual string Description
		{
			get
            {
                if (this.CanAutoLoad("DESCRIPT")) LoadByKey();

        		return _licenseGroupBaseData.DESCRIPT;
			}
			set
            {
                if (this.CanAutoLoad("DESCRIPT")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if(_licenseGroupBaseData.DESCRIPT != value)
                {
                    _licenseGroupBaseData.SetDirty("DESCRIPT");
                    sbOnPropertyChanged = true;
                    this.IsValid = false;

                    if( Component.IsEmptyValue(value) )
                        LicenseGroupKey = NullDefault.IntDefault;
                }
                    
                if(Component.IsEmptyValue(value))
                {
                    _licenseGroupBaseData.SetNull("DESCRIPT");
                    _licenseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _licenseGroupBaseData.SetNotNull("DESCRIPT");
                    _licenseGroupBaseData.DESCRIPT = value;
                }

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("DESCRIPT", _licenseGroupBaseData.DESCRIPT);
                }
            }
		}

		public virtual DateTime EffectiveDate
		{
			get
            {
                if (this.CanAutoLoad("EFFDATE")) LoadByKey();

        		return _licenseGroupBaseData.EFFDATE;
			}
			set
            {
                if (this.CanAutoLoad("EFFDATE")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if(_licenseGroupBaseData.EFFDATE != value)
                {
                    _licenseGroupBaseData.SetDirty("EFFDATE");
                    sbOnPropertyChanged = true;
                }
                    
                if(Component.IsEmptyValue(value))
                {
                    _licenseGroupBaseData.SetNull("EFFDATE");
                    _licenseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseGroupBaseData.SetNotNull("EFFDATE");
                    _licenseGroupBaseData.EFFDATE = value;
                }

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("EFFDATE", _licenseGroupBaseData.EFFDATE);
                }
            }
		}

		public virtual DateTime ExpireDate
		{
			get
            {
                if (this.CanAutoLoad("EXPDATE")) LoadByKey();

        		return _licenseGroupBaseData.EXPDATE;
			}
			set
            {
                if (this.CanAutoLoad("EXPDATE")) LoadByKey();
                bool sbOnPropertyChanged = false ;

                if(_licenseGroupBaseData.EXPDATE != value)
                {
                    _licenseGroupBaseData.SetDirty("EXPDATE");
                    sbOnPropertyChanged = true;
                }
                    
                if(Component.IsEmptyValue(value))
                {
                    _licenseGroupBaseData.SetNull("EXPDATE");
                    _licenseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _licenseGroupBaseData.SetNotNull("EXPDATE");
                    _licenseGroupBaseData.EXPDATE = value;
                }

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("EXPDATE", _licenseGroupBaseData.EXPDATE);
                }
            }
		}

		public virtual int LicenseGroupKey
		{
			get
            {
				return _licenseGroupBaseData.APBLDGLICGRPKEY;
			}
			set
			{
                bool sbNotify = false;
                bool sbOnPropertyChanged = false ;

                if(_licenseGroupBaseData.APBLDGLICGRPKEY != value)
                {
                    _licenseGroupBaseData.SetDirty("APBLDGLICGRPKEY");
                    sbOnPropertyChanged = true;

                    this.IsValid = false;
                    this.IsLoaded = false;
                    sbNotify = true;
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

                if(sbNotify)
                {
                    NotifyParent() ;
                }

                if(sbOnPropertyChanged)
                {
					InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupBaseData.APBLDGLICGRPKEY);
                }
			}
		}

		public virtual ILicenseGroupTypeCollection LicenseGroupTypes
		{
			get
            {
                IComponent cThis;
                Result snResult = GetChild("Welririx.CDR.Building.LicenseGroupTypeCollection", "LicenseGroupTypes", out cThis);

                if (snResult[0].Code == 30)
                    ((ILicenseGroupTypeCollection)cThis).LicenseGroup = _licenseGroupBaseData.APBLDGLICGRPKEY;
                
                return (ILicenseGroupTypeCollection)cThis;
            }
		}

		public override bool IsEffective
		{
			get
			{
                if(!((ExpireDate == NullDefault.DateTimeDefault) || 
                   (ExpireDate.Date >= DateTime.Now.Date)))
                    return false;

                return ((EffectiveDate == NullDefault.DateTimeDefault) || 
                    (EffectiveDate.Date <= DateTime.Now.Date));
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

		[ ClientVisibility(ClientVisibility.VisibilityLevel.IncludeReadOnly) ]
		public override IComponentData UnderlyingDataStore
		{
			get { return _licenseGroupBaseData; }
		}

		#endregion

		protected override Result CheckAllRequired()
		{
			Result snResult = Result.Success;
			Result snChildResult = Result.Success;
			
			snResult = base.CheckAllRequired();

            if (this.IsNull("DESCRIPT")) snResult = snResult.Add(new Result(3756003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"Description","LicenseGroup"})));
			
			 return snResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result snResult = Result.Success;
			Result snChildResult = Result.Success;

			snResult = base.CheckChildrenInDatabase();

            if (AddOnConditionFormula != null)
            {
                snChildResult = AddOnConditionFormula.CheckInDatabase();

                if (!snChildResult.IsSuccess)
                {
                    snResult = snResult.Add(new Result(3756000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));

                    snResult = snResult.Add(snChildResult);
                }
                else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)(AddOnConditionFormula)).IsLoaded)
                    snResult = snResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective",new string[]{"AddOnConditionFormula"})));
                else
                    AddOnConditionFormula = AddOnConditionFormula;
            }

            if (AddOnProcessState != null)
            {
                snChildResult = AddOnProcessState.CheckInDatabase();

                if (!snChildResult.IsSuccess)
                {
                    snResult = snResult.Add(new Result(3756002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnProcessState"})));

                    snResult = snResult.Add(snChildResult);
                }
                else if (IsDirty("APBLDGPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)(AddOnProcessState)).IsLoaded)
                    snResult = snResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective",new string[]{"AddOnProcessState"})));
                else
                    AddOnProcessState = AddOnProcessState;
            }

            if (ApplicationType != null)
            {
                snChildResult = ApplicationType.CheckInDatabase();

                if (!snChildResult.IsSuccess)
                {
                    snResult = snResult.Add(new Result(3756001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApplicationType"})));

                    snResult = snResult.Add(snChildResult);
                }
                else if (IsDirty("APBLDGDEFNKEY") && !ApplicationType.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)(ApplicationType)).IsLoaded)
                    snResult = snResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective",new string[]{"ApplicationType"})));
                else
                    ApplicationType = ApplicationType;
            }

			 return snResult;
		}
        
        public override object GetDataValue(string name)
		{
			object val = null;

        	switch (name.ToUpper())
			{
				case "ADDBY":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.ADDDTTM;
					break;
				case "APBLDGDEFNKEY":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGLICGRPKEY":
					val = _licenseGroupBaseData.APBLDGLICGRPKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "COMMENTS":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					val = _licenseGroupBaseData.COMMENTS_SEARCH;
					break;
				case "DESCRIPT":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.EXPDATE;
					break;
				case "MODBY":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.MODBY;
					break;
				case "MODDTTM":
                    if (this.CanAutoLoad(name)) LoadByKey();

					val = _licenseGroupBaseData.MODDTTM;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
            Result  snResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGLICGRP_ADDCONDFRMLA1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGLICGRP_ADDCONDFRMLA";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGLICGRP";
                oRelation.FromKey = "ADDCONDFRMLA";
                oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelation.ToKey = "HANDLERKEY";
                oRelation.CommonID = "LicenseGroups";
                oFKRelationships.Add("FK_BLDGLICGRP_ADDCONDFRMLA1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGLICGRP_PROCSTATEKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGLICGRP_PROCSTATEKEY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGLICGRP";
                oRelation.FromKey = "APBLDGPROCESSSTATEKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
                oRelation.ToKey = "APBLDGPROCESSSTATEKEY";
                oRelation.CommonID = "LicenseGroups";
                oFKRelationships.Add("FK_BLDGLICGRP_PROCSTATEKEY1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGLICGRP_APBLDGDEFNKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGLICGRP_APBLDGDEFNKEY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGLICGRP";
                oRelation.FromKey = "APBLDGDEFNKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
                oRelation.ToKey = "APBLDGDEFNKEY";
                oRelation.CommonID = "LicenseGroups";
                oFKRelationships.Add("FK_BLDGLICGRP_APBLDGDEFNKEY1", oRelation);
            }

            return snResult;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result snResult = Result.Success;
		
			if (m_SchemaTable == null)
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGLICGRP";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "LicenseGroup";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.LicenseGroup";
						oTable.TableType = TableType.Table;

						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);

						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);

						SchemaColumn oADDCONDFRMLA = new SchemaColumn();
						oADDCONDFRMLA.Name = "ADDCONDFRMLA";
						oADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						oADDCONDFRMLA.DataType = "I";
						oADDCONDFRMLA.ParentObject = oTable;
						oADDCONDFRMLA.Length = 0;
						oADDCONDFRMLA.UseSearchOrder = 0;
						oADDCONDFRMLA.ShowSearchOrder = 0;
						oADDCONDFRMLA.DefaultValue = "1";
						oADDCONDFRMLA.HasCheckConstraint = false;
						oADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						oADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						oADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oADDCONDFRMLA);

						SchemaColumn oAPBLDGPROCESSSTATEKEY = new SchemaColumn();
						oAPBLDGPROCESSSTATEKEY.Name = "APBLDGPROCESSSTATEKEY";
						oAPBLDGPROCESSSTATEKEY.CommonID = "AddOnProcessState";
						oAPBLDGPROCESSSTATEKEY.DataType = "I";
						oAPBLDGPROCESSSTATEKEY.ParentObject = oTable;
						oAPBLDGPROCESSSTATEKEY.Length = 0;
						oAPBLDGPROCESSSTATEKEY.UseSearchOrder = 0;
						oAPBLDGPROCESSSTATEKEY.ShowSearchOrder = 0;
						oAPBLDGPROCESSSTATEKEY.DefaultValue = "1";
						oAPBLDGPROCESSSTATEKEY.HasCheckConstraint = false;
						oAPBLDGPROCESSSTATEKEY.FKey = "CDR.Building.BLDGPROCESSSTATE";
						oAPBLDGPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						oAPBLDGPROCESSSTATEKEY.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("APBLDGPROCESSSTATEKEY", oAPBLDGPROCESSSTATEKEY);

						SchemaColumn oAPBLDGDEFNKEY = new SchemaColumn();
						oAPBLDGDEFNKEY.Name = "APBLDGDEFNKEY";
						oAPBLDGDEFNKEY.CommonID = "ApplicationType";
						oAPBLDGDEFNKEY.DataType = "I";
						oAPBLDGDEFNKEY.ParentObject = oTable;
						oAPBLDGDEFNKEY.Length = 0;
						oAPBLDGDEFNKEY.UseSearchOrder = 0;
						oAPBLDGDEFNKEY.ShowSearchOrder = 0;
						oAPBLDGDEFNKEY.DefaultValue = "1";
						oAPBLDGDEFNKEY.HasCheckConstraint = false;
						oAPBLDGDEFNKEY.FKey = "CDR.Building.BLDGAPPLTYPE";
						oAPBLDGDEFNKEY.FKeyAsCommonID = "CDR.Building.ApplicationType";
						oAPBLDGDEFNKEY.FKeyColName = "APBLDGDEFNKEY";
                        oAPBLDGDEFNKEY.Key = "UNIQUE" ;
                        oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APBLDGDEFNKEY", oAPBLDGDEFNKEY);

						SchemaColumn oCOMMENTS = new SchemaColumn();
						oCOMMENTS.Name = "COMMENTS";
						oCOMMENTS.CommonID = "Comments";
						oCOMMENTS.DataType = "L";
						oCOMMENTS.ParentObject = oTable;
						oCOMMENTS.Length = 0;
						oCOMMENTS.UseSearchOrder = 0;
						oCOMMENTS.ShowSearchOrder = 0;
						oCOMMENTS.DefaultValue = "";
						oCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCOMMENTS);

						SchemaColumn oCOMMENTS_SEARCH = new SchemaColumn();
						oCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						oCOMMENTS_SEARCH.CommonID = "";
						oCOMMENTS_SEARCH.DataType = "V";
						oCOMMENTS_SEARCH.ParentObject = oTable;
						oCOMMENTS_SEARCH.Length = 2000;
						oCOMMENTS_SEARCH.UseSearchOrder = 0;
						oCOMMENTS_SEARCH.ShowSearchOrder = 0;
						oCOMMENTS_SEARCH.DefaultValue = "";						
						oCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCH);

						SchemaColumn oDESCRIPT = new SchemaColumn();
						oDESCRIPT.Name = "DESCRIPT";
						oDESCRIPT.CommonID = "Description";
						oDESCRIPT.DataType = "V";
						oDESCRIPT.ParentObject = oTable;
						oDESCRIPT.Length = 300;
						oDESCRIPT.UseSearchOrder = 0;
						oDESCRIPT.ShowSearchOrder = 0;
						oDESCRIPT.DefaultValue = "";
						oDESCRIPT.HasCheckConstraint = false;
                        oDESCRIPT.Key = "UNIQUE" ;
                        oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", oDESCRIPT);

						SchemaColumn oEFFDATE = new SchemaColumn();
						oEFFDATE.Name = "EFFDATE";
						oEFFDATE.CommonID = "EffectiveDate";
						oEFFDATE.DataType = "T";
						oEFFDATE.ParentObject = oTable;
						oEFFDATE.Length = 0;
						oEFFDATE.UseSearchOrder = 0;
						oEFFDATE.ShowSearchOrder = 0;
						oEFFDATE.DefaultValue = "";
						oEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oEFFDATE);

						SchemaColumn oEXPDATE = new SchemaColumn();
						oEXPDATE.Name = "EXPDATE";
						oEXPDATE.CommonID = "ExpireDate";
						oEXPDATE.DataType = "T";
						oEXPDATE.ParentObject = oTable;
						oEXPDATE.Length = 0;
						oEXPDATE.UseSearchOrder = 0;
						oEXPDATE.ShowSearchOrder = 0;
						oEXPDATE.DefaultValue = "";
						oEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oEXPDATE);

						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);

						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);

						SchemaColumn oAPBLDGLICGRPKEY = new SchemaColumn();
						oAPBLDGLICGRPKEY.Name = "APBLDGLICGRPKEY";
						oAPBLDGLICGRPKEY.CommonID = "LicenseGroupKey";
						oAPBLDGLICGRPKEY.DataType = "I";
						oAPBLDGLICGRPKEY.ParentObject = oTable;
						oAPBLDGLICGRPKEY.Length = 0;
						oAPBLDGLICGRPKEY.UseSearchOrder = 0;
						oAPBLDGLICGRPKEY.ShowSearchOrder = 0;
						oAPBLDGLICGRPKEY.DefaultValue = "";
						oAPBLDGLICGRPKEY.HasCheckConstraint = false;
						oAPBLDGLICGRPKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APBLDGLICGRPKEY");
						oAPBLDGLICGRPKEY.RefTable = "ZEQ_BLDGLICGRP";
						oTable.Columns.Add("APBLDGLICGRPKEY", oAPBLDGLICGRPKEY);

						m_SchemaTable = oTable;
					}
				}

			oTable = m_SchemaTable;

            return snResult;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if ( sFKCommonID.CompareTo("LicenseGroupTypes") == 0 ) return "CDR.Building.LicenseGroupType";
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result snResult = Result.Success;

			oTable = null;
			snResult = GetSchemaTable(out oTable);
            if (snResult.IsSuccess)
                snResult = AppendParentClassColumnsToSchema(ref oTable);

            return snResult;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success ;

			switch (name.ToUpper())
			{
				case "ADDBY":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is string)
                    {
                        if((string)value != _licenseGroupBaseData.ADDBY)
                        {
                            _licenseGroupBaseData.SetDirty("ADDBY");
                            _licenseGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseGroupBaseData.ADDBY);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("ADDBY");
                        else
                            _licenseGroupBaseData.SetNotNull("ADDBY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDCONDFRMLA":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is int)
                    {
                        if((int)value != _licenseGroupBaseData.ADDCONDFRMLA)
                        {
                            _licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
                            _licenseGroupBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("ADDCONDFRMLA");
                        else
                            _licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is System.DateTime)
                    {
                        if((DateTime)value != _licenseGroupBaseData.ADDDTTM)
                        {
                            _licenseGroupBaseData.SetDirty("ADDDTTM");
                            _licenseGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseGroupBaseData.ADDDTTM);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("ADDDTTM");
                        else
                            _licenseGroupBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "APBLDGDEFNKEY":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is int)
                    {
                        if((int)value != _licenseGroupBaseData.APBLDGDEFNKEY)
                        {
                            _licenseGroupBaseData.SetDirty("APBLDGDEFNKEY");

                            this.IsValid = false;
                            _licenseGroupBaseData.APBLDGDEFNKEY = (int)value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _licenseGroupBaseData.APBLDGDEFNKEY);
                            if( Component.IsEmptyValue(value) )
                                SetDataValue("APBLDGLICGRPKEY", NullDefault.IntDefault);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("APBLDGDEFNKEY");
                        else
                            _licenseGroupBaseData.SetNotNull("APBLDGDEFNKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APBLDGLICGRPKEY":
                    if(value is int)
                    {
                        if((int)value != _licenseGroupBaseData.APBLDGLICGRPKEY)
                        {
                            _licenseGroupBaseData.SetDirty("APBLDGLICGRPKEY");

                            this.IsValid = false;
                            this.IsLoaded = false;
                            _licenseGroupBaseData.APBLDGLICGRPKEY = (int)value;
                            NotifyParent() ;
							InternalOnPropertyChanged("APBLDGLICGRPKEY", _licenseGroupBaseData.APBLDGLICGRPKEY);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("APBLDGLICGRPKEY");
                        else
                            _licenseGroupBaseData.SetNotNull("APBLDGLICGRPKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APBLDGPROCESSSTATEKEY":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is int)
                    {
                        if((int)value != _licenseGroupBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _licenseGroupBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            _licenseGroupBaseData.APBLDGPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _licenseGroupBaseData.APBLDGPROCESSSTATEKEY);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                        else
                            _licenseGroupBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "COMMENTS":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is string)
                    {
                        if((string)value != _licenseGroupBaseData.COMMENTS)
                        {
                            _licenseGroupBaseData.SetDirty("COMMENTS");
                            _licenseGroupBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseGroupBaseData.COMMENTS);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("COMMENTS");
                        else
                            _licenseGroupBaseData.SetNotNull("COMMENTS");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "COMMENTS_SEARCH":
                    if(value is string)
                    {
                        if((string)value != _licenseGroupBaseData.COMMENTS_SEARCH)
                        {
                            _licenseGroupBaseData.SetDirty("COMMENTS_SEARCH");
                            _licenseGroupBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _licenseGroupBaseData.COMMENTS);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _licenseGroupBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "DESCRIPT":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is string)
                    {
                        if((string)value != _licenseGroupBaseData.DESCRIPT)
                        {
                            _licenseGroupBaseData.SetDirty("DESCRIPT");
                            this.IsValid = false;
                            _licenseGroupBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _licenseGroupBaseData.DESCRIPT);
                            if( Component.IsEmptyValue(value) )
                                SetDataValue("APBLDGLICGRPKEY", NullDefault.IntDefault);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("DESCRIPT");
                        else
                            _licenseGroupBaseData.SetNotNull("DESCRIPT");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "EFFDATE":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is System.DateTime)
                    {
                        if((DateTime)value != _licenseGroupBaseData.EFFDATE)
                        {
                            _licenseGroupBaseData.SetDirty("EFFDATE");
                            _licenseGroupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _licenseGroupBaseData.EFFDATE);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("EFFDATE");
                        else
                            _licenseGroupBaseData.SetNotNull("EFFDATE");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "EXPDATE":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is System.DateTime)
                    {
                        if((DateTime)value != _licenseGroupBaseData.EXPDATE)
                        {
                            _licenseGroupBaseData.SetDirty("EXPDATE");
                            _licenseGroupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _licenseGroupBaseData.EXPDATE);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("EXPDATE");
                        else
                            _licenseGroupBaseData.SetNotNull("EXPDATE");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "MODBY":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is string)
                    {
                        if((string)value != _licenseGroupBaseData.MODBY)
                        {
                            _licenseGroupBaseData.SetDirty("MODBY");
                            _licenseGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseGroupBaseData.MODBY);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("MODBY");
                        else
                            _licenseGroupBaseData.SetNotNull("MODBY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
                    if (this.CanAutoLoad(name)) LoadByKey();

                    if(value is System.DateTime)
                    {
                        if((DateTime)value != _licenseGroupBaseData.MODDTTM)
                        {
                            _licenseGroupBaseData.SetDirty("MODDTTM");
                            _licenseGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseGroupBaseData.MODDTTM);
                        }
                       
                        if(Component.IsEmptyValue(value))
                            _licenseGroupBaseData.SetNull("MODDTTM");
                        else
                            _licenseGroupBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				default:
                    result = base.SetDataValue(name, value) ;
					break;
			}

            return result;
		}

		/// <summary>
		///  default values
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

			base.SetDefaultValues() ;
		}

        #region Private static objects
        private static Object m_SchemaTableSync = new Object();

        #endregion

        #region LicenseGroupBaseData
        /// <summary> 
        /// The data store the component uses to store its persistent variables between 
        /// serializations. 
        ///</summary> 
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseGroupBaseData : Welririx.Core.Business.ComponentData<LicenseGroupBaseData>
		{
            #region Constructors
			public LicenseGroupBaseData() : base(13) {}
			#endregion

			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APBLDGDEFNKEY;
			public int APBLDGLICGRPKEY;
			public int APBLDGPROCESSSTATEKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
            
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDCONDFRMLA":
						columnIndex = 1;
						break;
					case "ADDDTTM":
						columnIndex = 2;
						break;
					case "APBLDGDEFNKEY":
						columnIndex = 3;
						break;
					case "APBLDGLICGRPKEY":
						columnIndex = 4;
						break;
					case "APBLDGPROCESSSTATEKEY":
						columnIndex = 5;
						break;
					case "COMMENTS":
						columnIndex = 6;
						break;
					case "COMMENTS_SEARCH":
						columnIndex = 7;
						break;
					case "DESCRIPT":
						columnIndex = 8;
						break;
					case "EFFDATE":
						columnIndex = 9;
						break;
					case "EXPDATE":
						columnIndex = 10;
						break;
					case "MODBY":
						columnIndex = 11;
						break;
					case "MODDTTM":
						columnIndex = 12;
						break;
				}
				return columnIndex;
			}

			protected override void Copy(LicenseGroupBaseData from, LicenseGroupBaseData to)
            {
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APBLDGLICGRPKEY = from.APBLDGLICGRPKEY;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
            }
		}
		#endregion
	}
} 
