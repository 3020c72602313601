using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	[Serializable]
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewTypeCodeViolationGroupBase : LinkComponent, IReviewTypeCodeViolationGroupBase
	{
		#region Variables and Properties

		#region underlying data store
		private ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBaseData();
		#endregion
		
		#region Logical attributes

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new System.Object();
		#endregion
		#region CodeViolationGroup
		/// <summary>
		/// Client Friendly Name: Code violation group
		/// Data Type: Varchar
		/// Column Name: CODEVIOLGRP
		/// This property represents a foreign key to a component of type Welririx.CDR.Building.CodeViolationGroup
		/// </summary>
		public virtual ICodeViolationGroup CodeViolationGroup
		{
			get
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("CODEVIOLGRP"))
				{
					LoadByKey();
				}
		
				Result oRes = null;
				IComponent oThatObject = null;
                if (this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
				{
                    this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				}
				oRes = GetChild("Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup", ref oThatObject, true);
				if (oRes[0].Code == 30L)
				{
					(oThatObject as IComponentCode).Code = this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
				}
				else if (oThatObject != null)
				{
					this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (oThatObject as IComponentCode).Code;
					InternalOnPropertyChanged("CODEVIOLGRP", this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
				return (oThatObject as ICodeViolationGroup);
			}
			set
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("CODEVIOLGRP"))
				{
					LoadByKey();
				}
		
				bool bInternalChange = false;
                if ((value == null && this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault) || (value != null && this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)value).Code))
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                    bInternalChange = true;
                    
                    IsValid = false;
					if (Component.IsEmptyValue(value))
                        ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
				}

				if(value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup");
                    this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
				}
				else
				{
 					SetChild("Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup", (IComponent)value);
                    this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)value).Code;
				}
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");

				if (bInternalChange)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}

		#endregion
		#region EffectiveDate
		/// <summary>
		/// Client Friendly Name: Effective
		/// Data Type: DateTime
		/// Column Name: EFFDATE
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
		
				return this._reviewTypeCodeViolationGroupBaseData.EFFDATE;
			}
			set
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
		
				bool bInternalChange = false;
				if (this._reviewTypeCodeViolationGroupBaseData.EFFDATE != value)
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                    bInternalChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                    this._reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                    this._reviewTypeCodeViolationGroupBaseData.EFFDATE = value;
				}

				if (bInternalChange)
				{
					InternalOnPropertyChanged("EFFDATE", this._reviewTypeCodeViolationGroupBaseData.EFFDATE);
				}
			}
		}

		#endregion
		#region ExpireDate
		/// <summary>
		/// Client Friendly Name: Expires
		/// Data Type: DateTime
		/// Column Name: EXPDATE
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
		
				return this._reviewTypeCodeViolationGroupBaseData.EXPDATE;
			}
			set
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
		
				bool bInternalChange = false;
				if (this._reviewTypeCodeViolationGroupBaseData.EXPDATE != value)
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                    bInternalChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                    this._reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                    this._reviewTypeCodeViolationGroupBaseData.EXPDATE = value;
				}

				if (bInternalChange)
				{
					InternalOnPropertyChanged("EXPDATE", this._reviewTypeCodeViolationGroupBaseData.EXPDATE);
				}
			}
		}

		#endregion
		#region ReviewType
		/// <summary>
		/// Client Friendly Name: Review type
		/// Data Type: Integer
		/// Column Name: APBLDGREVIEWTYPEKEY
		/// This property represents a foreign key to a component of type Welririx.CDR.Building.ReviewType
		/// </summary>
		public virtual IReviewType ReviewType
		{
			get
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
		
				Result oRes = null;
				IComponent oThatObject = null;
                if (this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY == NullDefault.IntDefault)
				{
                    this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = 1;
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
				}
				oRes = GetChild("Welririx.CDR.Building.ReviewType", "ReviewType", ref oThatObject, true);
				if (oRes[0].Code == 30L)
				{
					(oThatObject as IReviewTypeBase).ReviewTypeKey = this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY;
				}
				else if (oThatObject != null)
				{
					this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = (oThatObject as IReviewTypeBase).ReviewTypeKey;
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY);
				}
				return (oThatObject as IReviewType);
			}
			set
			{
				//determine if we should load this object first
				if (this.CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
		
				bool bInternalChange = false;
                if ((value == null && this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY != NullDefault.IntDefault) || (value != null && this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                    bInternalChange = true;
                    
                    IsValid = false;
					if (Component.IsEmptyValue(value))
                        ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
				}

				if(value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
                    this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = 1;
				}
				else
				{
 					SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", (IComponent)value);
                    this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");

				if (bInternalChange)
				{
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY);
				}
			}
		}

		#endregion
		#region Keys
        #region ReviewTypeCodeViolationGroupKey

		/// <summary>Unique identifier for the ReviewTypeCodeViolationGroup component within CDR.Building.BLDGREVIEWTYPECODEVIOLGRP</summary>
		public virtual int ReviewTypeCodeViolationGroupKey
		{
			get
			{
                return this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY;
			}
			set
			{
				bool bNofifyParentArg = false;
				bool bInternalChange = false;

                if (this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY != value)
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetDirty("BLDGREVTYPECODEVIOLGRPKEY");
                    bInternalChange = true;
                    
                    IsValid = false;
                    IsLoaded = false;
					bNofifyParentArg = true;
				}

				if (Component.IsEmptyValue(value))
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetNull("BLDGREVTYPECODEVIOLGRPKEY");
				    this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
				}
				else
				{
                    this._reviewTypeCodeViolationGroupBaseData.SetNotNull("BLDGREVTYPECODEVIOLGRPKEY");
				    this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = value;
				}

				if (bNofifyParentArg)
				{
					NotifyParent();
				}

				if (bInternalChange)
				{
					InternalOnPropertyChanged("BLDGREVTYPECODEVIOLGRPKEY", this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY);
				}
			}
		}
		#endregion
		#endregion

		/// <summary>Returns whether the component is currently effective, based on its effective and expire dates.</summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && 
(EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}
				
				return false;
			}
		}

		/// <summary>Returns the system license pertaining to this component</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		
		#region underlying data store accessor
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientCanSerialize)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._reviewTypeCodeViolationGroupBaseData;
			}
		}
		#endregion

		#endregion

		#region Constructors

		public ReviewTypeCodeViolationGroupBase() : base()
		{
			m_sTableName = "BLDGREVIEWTYPECODEVIOLGRP";
			
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
			
			SetDefaultValues();
		}

		public ReviewTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context) : base(info,  context)
		{
			m_sTableName = "BLDGREVIEWTYPECODEVIOLGRP";
			
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
			
			
			SetDefaultValues();
		}

		#endregion		
		#region Minimum Validation Methods
		
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			Result oResWarning = Result.Success;

			oRes = base.CheckAllRequired();
			
		
			
			return oRes;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oChildRes = Result.Success;

			// Call the base class function first.
			oRes = base.CheckChildrenInDatabase();
			
			if (this.CodeViolationGroup != null)
			{
				oChildRes = this.CodeViolationGroup.CheckInDatabase();
				if (!(oChildRes.IsSuccess))
				{
					oRes = oRes.Add(new Result(3707001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"CodeViolationGroup"})));
					oRes = oRes.Add(oChildRes);
				}
				else if (this.IsDirty("CODEVIOLGRP") && !this.CodeViolationGroup.IsEffective && this.CodeViolationGroup.IsLoaded)
				{
					oRes = oRes.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"CodeViolationGroup"})));
				}
				else
				{
					this.CodeViolationGroup = this.CodeViolationGroup;
				}
			}
			if (this.ReviewType != null)
			{
				oChildRes = this.ReviewType.CheckInDatabase();
				if (!(oChildRes.IsSuccess))
				{
					oRes = oRes.Add(new Result(3707000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
					oRes = oRes.Add(oChildRes);
				}
				else if (this.IsDirty("APBLDGREVIEWTYPEKEY") && !this.ReviewType.IsEffective && this.ReviewType.IsLoaded)
				{
					oRes = oRes.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				}
				else
				{
					this.ReviewType = this.ReviewType;
				}
			}
			
			return oRes;
		}
		
		#endregion
		
		#region Public Methods

		public override object GetDataValue(string name)
		{
			object oRes;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.ADDDTTM;
                    break;
                case "APBLDGREVIEWTYPEKEY":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY;
                    break;
                case "BLDGREVTYPECODEVIOLGRPKEY":
                    oRes = this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY;
                    break;
                case "CODEVIOLGRP":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                    break;
                case "EFFDATE":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    oRes = this._reviewTypeCodeViolationGroupBaseData.MODDTTM;
                    break;
				default:
					oRes = base.GetDataValue(name);
					break;
			}

			return oRes;
		}

		#region FK Relationship Methods
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;

			if (oFKRelationships.ContainsKey("FK_BLDGREVGRP_CODE1") == false)
			{
				// init CRelation object
				CRelation newFK_BLDGREVGRP_CODE1 = new CRelation();
				newFK_BLDGREVGRP_CODE1.Name = "FK_BLDGREVGRP_CODE";
				newFK_BLDGREVGRP_CODE1.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPECODEVIOLGRP";
				newFK_BLDGREVGRP_CODE1.FromKey = "CODEVIOLGRP";
				newFK_BLDGREVGRP_CODE1.ToProdFamAndTable = "CDR.Building.BLDGCODEVIOLGROUP";
				newFK_BLDGREVGRP_CODE1.ToKey = "CODE";

				// add relationship to pool
				newFK_BLDGREVGRP_CODE1.CommonID = "ReviewTypeCodeViolationGroupCodes";
				oFKRelationships.Add("FK_BLDGREVGRP_CODE1", newFK_BLDGREVGRP_CODE1);
			}
			if (oFKRelationships.ContainsKey("FK_BLDGREVGRP_REVIEWTYPEKEY1") == false)
			{
				// init CRelation object
				CRelation newFK_BLDGREVGRP_REVIEWTYPEKEY1 = new CRelation();
				newFK_BLDGREVGRP_REVIEWTYPEKEY1.Name = "FK_BLDGREVGRP_REVIEWTYPEKEY";
				newFK_BLDGREVGRP_REVIEWTYPEKEY1.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPECODEVIOLGRP";
				newFK_BLDGREVGRP_REVIEWTYPEKEY1.FromKey = "APBLDGREVIEWTYPEKEY";
				newFK_BLDGREVGRP_REVIEWTYPEKEY1.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				newFK_BLDGREVGRP_REVIEWTYPEKEY1.ToKey = "APBLDGREVIEWTYPEKEY";

				// add relationship to pool
				newFK_BLDGREVGRP_REVIEWTYPEKEY1.CommonID = "ReviewTypeKeys";
				oFKRelationships.Add("FK_BLDGREVGRP_REVIEWTYPEKEY1", newFK_BLDGREVGRP_REVIEWTYPEKEY1);
			}

			return oRes;
		}
		#endregion

		#region Schema Info Methods
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGREVIEWTYPECODEVIOLGRP";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ReviewTypeCodeViolationGroup";
						oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ReviewTypeCodeViolationGroup";
						oTable.TableType = TableType.AgencyLevel;

						SchemaColumn newColADDBY = new SchemaColumn();
						newColADDBY.Name = "ADDBY";
						newColADDBY.CommonID = "AddedBy";
						newColADDBY.DataType = "V";
						newColADDBY.ParentObject = oTable;
						newColADDBY.Length = 30;
						newColADDBY.UseSearchOrder = 0;
						newColADDBY.ShowSearchOrder = 0;
						newColADDBY.DefaultValue = "";
						newColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", newColADDBY);
						SchemaColumn newColADDDTTM = new SchemaColumn();
						newColADDDTTM.Name = "ADDDTTM";
						newColADDDTTM.CommonID = "AddedDateTime";
						newColADDDTTM.DataType = "T";
						newColADDDTTM.ParentObject = oTable;
						newColADDDTTM.Length = 0;
						newColADDDTTM.UseSearchOrder = 0;
						newColADDDTTM.ShowSearchOrder = 0;
						newColADDDTTM.DefaultValue = "GETDATE()";
						newColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", newColADDDTTM);
						SchemaColumn newColCODEVIOLGRP = new SchemaColumn();
						newColCODEVIOLGRP.Name = "CODEVIOLGRP";
						newColCODEVIOLGRP.CommonID = "CodeViolationGroup";
						newColCODEVIOLGRP.DataType = "V";
						newColCODEVIOLGRP.ParentObject = oTable;
						newColCODEVIOLGRP.Length = 30;
						newColCODEVIOLGRP.UseSearchOrder = 0;
						newColCODEVIOLGRP.ShowSearchOrder = 0;
						newColCODEVIOLGRP.DefaultValue = " ";
						newColCODEVIOLGRP.HasCheckConstraint = false;
						newColCODEVIOLGRP.FKey = "CDR.Building.BLDGCODEVIOLGROUP";
						newColCODEVIOLGRP.FKeyAsCommonID = "CDR.Building.CodeViolationGroup";
						newColCODEVIOLGRP.FKeyColName = "CODE";
						newColCODEVIOLGRP.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CodeViolationGroup");
						oTable.Columns.Add("CODEVIOLGRP", newColCODEVIOLGRP);
						SchemaColumn newColEFFDATE = new SchemaColumn();
						newColEFFDATE.Name = "EFFDATE";
						newColEFFDATE.CommonID = "EffectiveDate";
						newColEFFDATE.DataType = "T";
						newColEFFDATE.ParentObject = oTable;
						newColEFFDATE.Length = 0;
						newColEFFDATE.UseSearchOrder = 0;
						newColEFFDATE.ShowSearchOrder = 0;
						newColEFFDATE.DefaultValue = "";
						newColEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", newColEFFDATE);
						SchemaColumn newColEXPDATE = new SchemaColumn();
						newColEXPDATE.Name = "EXPDATE";
						newColEXPDATE.CommonID = "ExpireDate";
						newColEXPDATE.DataType = "T";
						newColEXPDATE.ParentObject = oTable;
						newColEXPDATE.Length = 0;
						newColEXPDATE.UseSearchOrder = 0;
						newColEXPDATE.ShowSearchOrder = 0;
						newColEXPDATE.DefaultValue = "";
						newColEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", newColEXPDATE);
						SchemaColumn newColMODBY = new SchemaColumn();
						newColMODBY.Name = "MODBY";
						newColMODBY.CommonID = "LastModifiedBy";
						newColMODBY.DataType = "V";
						newColMODBY.ParentObject = oTable;
						newColMODBY.Length = 30;
						newColMODBY.UseSearchOrder = 0;
						newColMODBY.ShowSearchOrder = 0;
						newColMODBY.DefaultValue = "";
						newColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", newColMODBY);
						SchemaColumn newColMODDTTM = new SchemaColumn();
						newColMODDTTM.Name = "MODDTTM";
						newColMODDTTM.CommonID = "LastModifiedDateTime";
						newColMODDTTM.DataType = "T";
						newColMODDTTM.ParentObject = oTable;
						newColMODDTTM.Length = 0;
						newColMODDTTM.UseSearchOrder = 0;
						newColMODDTTM.ShowSearchOrder = 0;
						newColMODDTTM.DefaultValue = "";
						newColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", newColMODDTTM);
						SchemaColumn newColAPBLDGREVIEWTYPEKEY = new SchemaColumn();
						newColAPBLDGREVIEWTYPEKEY.Name = "APBLDGREVIEWTYPEKEY";
						newColAPBLDGREVIEWTYPEKEY.CommonID = "ReviewType";
						newColAPBLDGREVIEWTYPEKEY.DataType = "I";
						newColAPBLDGREVIEWTYPEKEY.ParentObject = oTable;
						newColAPBLDGREVIEWTYPEKEY.Length = 0;
						newColAPBLDGREVIEWTYPEKEY.UseSearchOrder = 0;
						newColAPBLDGREVIEWTYPEKEY.ShowSearchOrder = 0;
						newColAPBLDGREVIEWTYPEKEY.DefaultValue = "1";
						newColAPBLDGREVIEWTYPEKEY.HasCheckConstraint = false;
						newColAPBLDGREVIEWTYPEKEY.FKey = "CDR.Building.BLDGREVIEWTYPE";
						newColAPBLDGREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Building.ReviewType";
						newColAPBLDGREVIEWTYPEKEY.FKeyColName = "APBLDGREVIEWTYPEKEY";
						newColAPBLDGREVIEWTYPEKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ReviewType");
						oTable.Columns.Add("APBLDGREVIEWTYPEKEY", newColAPBLDGREVIEWTYPEKEY);
						SchemaColumn newColBLDGREVTYPECODEVIOLGRPKEY = new SchemaColumn();
						newColBLDGREVTYPECODEVIOLGRPKEY.Name = "BLDGREVTYPECODEVIOLGRPKEY";
						newColBLDGREVTYPECODEVIOLGRPKEY.CommonID = "ReviewTypeCodeViolationGroupKey";
						newColBLDGREVTYPECODEVIOLGRPKEY.DataType = "I";
						newColBLDGREVTYPECODEVIOLGRPKEY.ParentObject = oTable;
						newColBLDGREVTYPECODEVIOLGRPKEY.Length = 0;
						newColBLDGREVTYPECODEVIOLGRPKEY.UseSearchOrder = 0;
						newColBLDGREVTYPECODEVIOLGRPKEY.ShowSearchOrder = 0;
						newColBLDGREVTYPECODEVIOLGRPKEY.DefaultValue = "";
						newColBLDGREVTYPECODEVIOLGRPKEY.HasCheckConstraint = false;
						newColBLDGREVTYPECODEVIOLGRPKEY.Key = "PRIMARY";
						newColBLDGREVTYPECODEVIOLGRPKEY.RefTable = "ZEQ_BLDGREVIEWTYPECODEVIOLGRP";
						oTable.PrimaryKeyColl.Add("BLDGREVTYPECODEVIOLGRPKEY");
						oTable.Columns.Add("BLDGREVTYPECODEVIOLGRPKEY", newColBLDGREVTYPECODEVIOLGRPKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oRes;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTable = null;

			return sTable;
		}
		#endregion

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			//pull this info from the static method.
				
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRes;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is string)
                    {
                        if ((string)value != this._reviewTypeCodeViolationGroupBaseData.ADDBY)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
                            this._reviewTypeCodeViolationGroupBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._reviewTypeCodeViolationGroupBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewTypeCodeViolationGroupBaseData.ADDDTTM)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
                            this._reviewTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._reviewTypeCodeViolationGroupBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "APBLDGREVIEWTYPEKEY":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is int)
                    {
                        if ((int)value != this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                            IsValid = false;

                            this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("BLDGREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("APBLDGREVIEWTYPEKEY");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "BLDGREVTYPECODEVIOLGRPKEY":
                    if (value is int)
                    {
                        if ((int)value != this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("BLDGREVTYPECODEVIOLGRPKEY");
                            IsValid = false;
                            IsLoaded = false;

                            this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("BLDGREVTYPECODEVIOLGRPKEY", this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("BLDGREVTYPECODEVIOLGRPKEY");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("BLDGREVTYPECODEVIOLGRPKEY");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "CODEVIOLGRP":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is string)
                    {
                        if ((string)value != this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                            IsValid = false;

                            this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
                            InternalOnPropertyChanged("CODEVIOLGRP", this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("BLDGREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewTypeCodeViolationGroupBaseData.EFFDATE)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                            this._reviewTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", this._reviewTypeCodeViolationGroupBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewTypeCodeViolationGroupBaseData.EXPDATE)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                            this._reviewTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", this._reviewTypeCodeViolationGroupBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is string)
                    {
                        if ((string)value != this._reviewTypeCodeViolationGroupBaseData.MODBY)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("MODBY");
                            this._reviewTypeCodeViolationGroupBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._reviewTypeCodeViolationGroupBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    //determine if we should load this object first
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
		
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewTypeCodeViolationGroupBaseData.MODDTTM)
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
                            this._reviewTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._reviewTypeCodeViolationGroupBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._reviewTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                            oRes = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
				default:
					oRes = base.SetDataValue(name, value);
					break;
			}

			return oRes;
		}
		
		public override void SetDefaultValues()
		{
            this._reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
            this._reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
            this._reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
            this._reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            this._reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
            this._reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
        #endregion

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable()]
        public class ReviewTypeCodeViolationGroupBaseData : ComponentData<ReviewTypeCodeViolationGroupBaseData>
		{
			#region Public Member Variables
			
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APBLDGREVIEWTYPEKEY;
			public int BLDGREVTYPECODEVIOLGRPKEY;
			public string CODEVIOLGRP;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			#endregion
			#region Constructor
			public ReviewTypeCodeViolationGroupBaseData() : base(9)
			{
			}
			#endregion

            public override int GetColumnIndex(string name)
            {
                int iRetValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":	iRetValue = 0; break;
                    case "ADDDTTM": iRetValue = 1; break;
                    case "APBLDGREVIEWTYPEKEY": iRetValue = 2; break;
                    case "BLDGREVTYPECODEVIOLGRPKEY": iRetValue = 3; break;
                    case "CODEVIOLGRP": iRetValue = 4; break;
                    case "EFFDATE": iRetValue = 5; break;
                    case "EXPDATE": iRetValue = 6; break;
                    case "MODBY":	iRetValue = 7; break;
                    case "MODDTTM": iRetValue = 8; break;
                }

                return iRetValue;
            }

            protected override void Copy(ReviewTypeCodeViolationGroupBaseData from, ReviewTypeCodeViolationGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGREVIEWTYPEKEY = from.APBLDGREVIEWTYPEKEY;
				to.BLDGREVTYPECODEVIOLGRPKEY = from.BLDGREVTYPECODEVIOLGRPKEY;
				to.CODEVIOLGRP = from.CODEVIOLGRP;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		
	}
}
