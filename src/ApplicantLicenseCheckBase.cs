using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.CDR.TradeLicense;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Code-Behind class for CDR.Building.ApplicantLicenseCheck the Name Type.
	/// </summary>
	[GeneratedCode("Contoso Software - Contoso Government Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicantLicenseCheckBase : Component, IApplicantLicenseCheckBase
	{
		#region Private Members

		[GeneratedCode("Contoso Software - Contoso Government Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantLicenseCheckBaseData : ComponentData<ApplicantLicenseCheckBaseData>
		{
			public string							ADDBY;
			public System.DateTime					ADDDTTM;
			public int								APBLDGKEY;
			public int								APBLDGLICCHKKEY;
			public int								APTRADEKEY;
			public string							MODBY;
			public System.DateTime					MODDTTM;
			public int								REQUIREDLICENSE;
			public ApplicantLicenseCheckBaseData() : base(8) {}

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						retVal = 0;
						break;
					case "ADDDTTM":
						retVal = 1;
						break;
					case "APBLDGKEY":
						retVal = 2;
						break;
					case "APBLDGLICCHKKEY":
						retVal = 3;
						break;
					case "APTRADEKEY":
						retVal = 4;
						break;
					case "MODBY":
						retVal = 5;
						break;
					case "MODDTTM":
						retVal = 6;
						break;
					case "REQUIREDLICENSE":
						retVal = 7;
						break;
				}
				return(retVal);
			}

			protected override void Copy (ApplicantLicenseCheckBaseData from, ApplicantLicenseCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGKEY = from.APBLDGKEY;
				to.APBLDGLICCHKKEY = from.APBLDGLICCHKKEY;
				to.APTRADEKEY = from.APTRADEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REQUIREDLICENSE = from.REQUIREDLICENSE;
			}
		}
		protected static SchemaTable m_SchemaTable;
		private ApplicantLicenseCheckBaseData _applicantLicenseCheckBaseData = new ApplicantLicenseCheckBaseData();

		#endregion

		#region Constructors

		public ApplicantLicenseCheckBase() : base()
		{
			m_sTableName = "BLDGLICCHK";
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGLICCHKKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		public ApplicantLicenseCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGLICCHK";
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGLICCHKKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY")) { LoadByKey(); }
				Result loadResult = null;
				IComponent retChild=null;
				if (_applicantLicenseCheckBaseData.APBLDGKEY==NullDefault.IntDefault)
				{
					_applicantLicenseCheckBaseData.APBLDGKEY = 1;
					_applicantLicenseCheckBaseData.SetNotNull("APBLDGKEY");
				}
				loadResult = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref retChild, true);
				if (loadResult[0].Code == 30)
				{
					((IBuildingApplicationBase)retChild).BuildingApplicationKey = _applicantLicenseCheckBaseData.APBLDGKEY;
				}
				else
				{
					if (retChild != null)
					{
						_applicantLicenseCheckBaseData.APBLDGKEY = ((IBuildingApplicationBase)retChild).BuildingApplicationKey;
						InternalOnPropertyChanged("APBLDGKEY", _applicantLicenseCheckBaseData.APBLDGKEY);
					}
				}
				return((IBuildingApplication)retChild);
			}
			set
			{
				if (CanAutoLoad("APBLDGKEY")) { LoadByKey(); }
				bool bChanged = false;
				if ((value == null && _applicantLicenseCheckBaseData.APBLDGKEY != NullDefault.IntDefault) || (value != null && _applicantLicenseCheckBaseData.APBLDGKEY !=((IBuildingApplicationBase)value).BuildingApplicationKey)) 
				{
					_applicantLicenseCheckBaseData.SetDirty("APBLDGKEY");
					bChanged = true;
				}
				if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey==0)
				{
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_applicantLicenseCheckBaseData.APBLDGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", (IComponent)value);
					_applicantLicenseCheckBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("APBLDGKEY");
				if (bChanged) { InternalOnPropertyChanged("APBLDGKEY", _applicantLicenseCheckBaseData.APBLDGKEY); }
			}
		}
			
		public virtual int LicenseCheckKey
		{
			get
			{
				return(_applicantLicenseCheckBaseData.APBLDGLICCHKKEY);
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_applicantLicenseCheckBaseData.APBLDGLICCHKKEY!=value)
				{
					_applicantLicenseCheckBaseData.SetDirty("APBLDGLICCHKKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantLicenseCheckBaseData.SetNull("APBLDGLICCHKKEY");
					_applicantLicenseCheckBaseData.APBLDGLICCHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicantLicenseCheckBaseData.SetNotNull("APBLDGLICCHKKEY");
					_applicantLicenseCheckBaseData.APBLDGLICCHKKEY = value;
				}
				if (bNotify) { NotifyParent(); }
				if (bChanged) { InternalOnPropertyChanged("APBLDGLICCHKKEY",_applicantLicenseCheckBaseData.APBLDGLICCHKKEY); }
			}
		}
			
		public virtual IContractorsLicense RequiredContractorLicense
		{
			get
			{
				if (CanAutoLoad("REQUIREDLICENSE")) { LoadByKey(); }
				Result loadResult = null;
				IComponent retChild=null;
				if (_applicantLicenseCheckBaseData.REQUIREDLICENSE==NullDefault.IntDefault)
				{
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = 1;
					_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
				}
				loadResult = GetChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense", ref retChild, true);
				if (loadResult[0].Code == 30)
				{
					((IContractorsLicenseBase)retChild).ContractorsLicenseKey = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
				}
				else
				{
					if (retChild != null)
					{
						_applicantLicenseCheckBaseData.REQUIREDLICENSE = ((IContractorsLicenseBase)retChild).ContractorsLicenseKey;
						InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
					}
				}
				return((IContractorsLicense)retChild);
			}
			set
			{
				if (CanAutoLoad("REQUIREDLICENSE")) { LoadByKey(); }
				bool bChanged = false;
				if ((value == null && _applicantLicenseCheckBaseData.REQUIREDLICENSE != NullDefault.IntDefault) || (value != null && _applicantLicenseCheckBaseData.REQUIREDLICENSE !=((IContractorsLicenseBase)value).ContractorsLicenseKey)) 
				{
					_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
					bChanged = true;
				}
				if (value == null || ((IContractorsLicenseBase)value).ContractorsLicenseKey==0)
				{
					RemoveChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense");
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = 1;
				}
				else
				{
					SetChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense", (IComponent)value);
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = ((IContractorsLicenseBase)value).ContractorsLicenseKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
				if (bChanged) { InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE); }
			}
		}
			
		public virtual ITradeLicense TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY")) { LoadByKey(); }
				Result loadResult = null;
				IComponent retChild=null;
				if (_applicantLicenseCheckBaseData.APTRADEKEY==NullDefault.IntDefault)
				{
					_applicantLicenseCheckBaseData.APTRADEKEY = 1;
					_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
				}
				loadResult = GetChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", ref retChild, true);
				if (loadResult[0].Code == 30)
				{
					((ITradeLicenseBase)retChild).TradeLicenseKey = _applicantLicenseCheckBaseData.APTRADEKEY;
				}
				else
				{
					if (retChild != null)
					{
						_applicantLicenseCheckBaseData.APTRADEKEY = ((ITradeLicenseBase)retChild).TradeLicenseKey;
						InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
					}
				}
				return((ITradeLicense)retChild);
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY")) { LoadByKey(); }
				bool bChanged = false;
				if ((value == null && _applicantLicenseCheckBaseData.APTRADEKEY != NullDefault.IntDefault) || (value != null && _applicantLicenseCheckBaseData.APTRADEKEY !=((ITradeLicenseBase)value).TradeLicenseKey)) 
				{
					_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
					bChanged = true;
				}
				if (value == null || ((ITradeLicenseBase)value).TradeLicenseKey==0)
				{
					RemoveChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense");
					_applicantLicenseCheckBaseData.APTRADEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", (IComponent)value);
					_applicantLicenseCheckBaseData.APTRADEKEY = ((ITradeLicenseBase)value).TradeLicenseKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
				if (bChanged) { InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY); }
			}
		}

		public override string SystemLicense
		{
			get
			{
				return("CDR Building Permits");
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_applicantLicenseCheckBaseData);
			}
		}


		#endregion

		#region Public Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			if(BuildingApplication!=null) { oChildResult = ((IComponent)BuildingApplication).CheckRequiredIDs(); }
			if (BuildingApplication == null || ((IComponent)BuildingApplication).IsNullRec || IsNull("APBLDGKEY") || !(oChildResult.IsSuccess))
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(3512000L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "BuildingApplication", "ApplicantLicenseCheck")));
			}
			if ( IsNull("APBLDGLICCHKKEY") && ComponentStatus != ComponentProcessStatus.Add )
			{
				oResult = oResult.Add(new Result(3512002L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", "LicenseCheckKey", "ApplicantLicenseCheck")));
			}
			return(oResult);
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if(BuildingApplication!=null)
			{
				oChildResult = ((IComponent)BuildingApplication).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					// child lookup failed
					oResult = oResult.Add(new Result(3512001L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APBLDGKEY") && !((IComponent)BuildingApplication).IsEffective && ((IReadOnlyComponent)BuildingApplication).IsLoaded)
				{
					// trying to lookup a non effective record
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
				}
				else
				{
					BuildingApplication = BuildingApplication;
				}
			}
			if(RequiredContractorLicense!=null)
			{
				oChildResult = ((IComponent)RequiredContractorLicense).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					// child lookup failed
					oResult = oResult.Add(new Result(3512005L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "RequiredContractorLicense")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("REQUIREDLICENSE") && !((IComponent)RequiredContractorLicense).IsEffective && ((IReadOnlyComponent)RequiredContractorLicense).IsLoaded)
				{
					// trying to lookup a non effective record
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "RequiredContractorLicense")));
				}
				else
				{
					RequiredContractorLicense = RequiredContractorLicense;
				}
			}
			if(TradeLicense!=null)
			{
				oChildResult = ((IComponent)TradeLicense).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					// child lookup failed
					oResult = oResult.Add(new Result(3512003L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "TradeLicense")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APTRADEKEY") && !((IComponent)TradeLicense).IsEffective && ((IReadOnlyComponent)TradeLicense).IsLoaded)
				{
					// trying to lookup a non effective record
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "TradeLicense")));
				}
				else
				{
					TradeLicense = TradeLicense;
				}
			}
			return(oResult);
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.ADDDTTM;
					break;
				}
				case "APBLDGKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.APBLDGKEY;
					break;
				}
				case "APBLDGLICCHKKEY":
				{
					val = _applicantLicenseCheckBaseData.APBLDGLICCHKKEY;
					break;
				}
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.APTRADEKEY;
					break;
				}
				case "MODBY" :
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.MODDTTM;
					break;
				}
				case "REQUIREDLICENSE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					val = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
					break;
				}
				default:
				{
					val = base.GetDataValue(name);
					break;
				}
			}
			return(val);
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGLICCHK_APBLDGKEY1"))
			{
				CRelation relFK_BLDGLICCHK_APBLDGKEY1 = new CRelation();
				relFK_BLDGLICCHK_APBLDGKEY1.Name = "FK_BLDGLICCHK_APBLDGKEY";
				relFK_BLDGLICCHK_APBLDGKEY1.FromProdFamAndTable = "CDR.Building.BLDGLICCHK";
				relFK_BLDGLICCHK_APBLDGKEY1.FromKey = "APBLDGKEY";
				relFK_BLDGLICCHK_APBLDGKEY1.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				relFK_BLDGLICCHK_APBLDGKEY1.ToKey = "APBLDGKEY";
				relFK_BLDGLICCHK_APBLDGKEY1.CommonID = "ApplicantLicenseChecks";
				oFKRelationships.Add("FK_BLDGLICCHK_APBLDGKEY1", relFK_BLDGLICCHK_APBLDGKEY1);
			}
			if (!oFKRelationships.ContainsKey("REQDLICENSE1"))
			{
				CRelation relREQDLICENSE1 = new CRelation();
				relREQDLICENSE1.Name = "REQDLICENSE";
				relREQDLICENSE1.FromProdFamAndTable = "CDR.Building.BLDGLICCHK";
				relREQDLICENSE1.FromKey = "REQUIREDLICENSE";
				relREQDLICENSE1.ToProdFamAndTable = "Resources.ContractorsLicense";
				relREQDLICENSE1.ToKey = "CONTRACTORSLICENSEKEY";
				relREQDLICENSE1.CommonID = "BuildingApplicantLicenseChecks";
				oFKRelationships.Add("REQDLICENSE1", relREQDLICENSE1);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGLICCHK_APTRADEKEY1"))
			{
				CRelation relFK_BLDGLICCHK_APTRADEKEY1 = new CRelation();
				relFK_BLDGLICCHK_APTRADEKEY1.Name = "FK_BLDGLICCHK_APTRADEKEY";
				relFK_BLDGLICCHK_APTRADEKEY1.FromProdFamAndTable = "CDR.Building.BLDGLICCHK";
				relFK_BLDGLICCHK_APTRADEKEY1.FromKey = "APTRADEKEY";
				relFK_BLDGLICCHK_APTRADEKEY1.ToProdFamAndTable = "CDR.TradeLicense.TRADELICENSE";
				relFK_BLDGLICCHK_APTRADEKEY1.ToKey = "APTRADEKEY";
				relFK_BLDGLICCHK_APTRADEKEY1.CommonID = "ApplicantLicenseChecks";
				oFKRelationships.Add("FK_BLDGLICCHK_APTRADEKEY1", relFK_BLDGLICCHK_APTRADEKEY1);
			}
			return(oResult);
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable==null)
			{
				lock(m_SchemaTableSync)
				{
				if (m_SchemaTable==null)
				{
					oTable = new SchemaTable();
					oTable.Name = "BLDGLICCHK";
					oTable.Owner = "CDR_Building";
					oTable.CommonID = "ApplicantLicenseCheck";
					oTable.ProductFamily = "CDR.Building";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.Building.ApplicantLicenseCheck";
					oTable.TableType = TableType.Base;
					SchemaColumn colADDBY = new SchemaColumn();
					colADDBY.Name = "ADDBY";
					colADDBY.CommonID = "AddedBy";
					colADDBY.DataType = "V";
					colADDBY.ParentObject = oTable;
					colADDBY.Length = 30;
					colADDBY.UseSearchOrder = 0;
					colADDBY.ShowSearchOrder = 0;
					colADDBY.DefaultValue = "";
					colADDBY.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", colADDBY);
					SchemaColumn colADDDTTM = new SchemaColumn();
					colADDDTTM.Name = "ADDDTTM";
					colADDDTTM.CommonID = "AddedDateTime";
					colADDDTTM.DataType = "T";
					colADDDTTM.ParentObject = oTable;
					colADDDTTM.Length = 0;
					colADDDTTM.UseSearchOrder = 0;
					colADDDTTM.ShowSearchOrder = 0;
					colADDDTTM.DefaultValue = "GETDATE()";
					colADDDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", colADDDTTM);
					SchemaColumn colAPBLDGKEY = new SchemaColumn();
					colAPBLDGKEY.Name = "APBLDGKEY";
					colAPBLDGKEY.CommonID = "BuildingApplication";
					colAPBLDGKEY.DataType = "I";
					colAPBLDGKEY.ParentObject = oTable;
					colAPBLDGKEY.Length = 0;
					colAPBLDGKEY.UseSearchOrder = 0;
					colAPBLDGKEY.ShowSearchOrder = 0;
					colAPBLDGKEY.DefaultValue = "1";
					colAPBLDGKEY.HasCheckConstraint = false;
					colAPBLDGKEY.FKey = "CDR.Building.BLDGAPPL";
					colAPBLDGKEY.FKeyAsCommonID = "CDR.Building.BuildingApplication";
					colAPBLDGKEY.FKeyColName = "APBLDGKEY";
					oTable.Columns.Add("APBLDGKEY", colAPBLDGKEY);
					SchemaColumn colMODBY = new SchemaColumn();
					colMODBY.Name = "MODBY";
					colMODBY.CommonID = "LastModifiedBy";
					colMODBY.DataType = "V";
					colMODBY.ParentObject = oTable;
					colMODBY.Length = 30;
					colMODBY.UseSearchOrder = 0;
					colMODBY.ShowSearchOrder = 0;
					colMODBY.DefaultValue = "";
					colMODBY.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", colMODBY);
					SchemaColumn colMODDTTM = new SchemaColumn();
					colMODDTTM.Name = "MODDTTM";
					colMODDTTM.CommonID = "LastModifiedDateTime";
					colMODDTTM.DataType = "T";
					colMODDTTM.ParentObject = oTable;
					colMODDTTM.Length = 0;
					colMODDTTM.UseSearchOrder = 0;
					colMODDTTM.ShowSearchOrder = 0;
					colMODDTTM.DefaultValue = "";
					colMODDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", colMODDTTM);
					SchemaColumn colAPBLDGLICCHKKEY = new SchemaColumn();
					colAPBLDGLICCHKKEY.Name = "APBLDGLICCHKKEY";
					colAPBLDGLICCHKKEY.CommonID = "LicenseCheckKey";
					colAPBLDGLICCHKKEY.DataType = "I";
					colAPBLDGLICCHKKEY.ParentObject = oTable;
					colAPBLDGLICCHKKEY.Length = 0;
					colAPBLDGLICCHKKEY.UseSearchOrder = 0;
					colAPBLDGLICCHKKEY.ShowSearchOrder = 0;
					colAPBLDGLICCHKKEY.DefaultValue = "";
					colAPBLDGLICCHKKEY.HasCheckConstraint = false;
					colAPBLDGLICCHKKEY.Key = "PRIMARY";
					colAPBLDGLICCHKKEY.RefTable = "ZEQ_BLDGLICCHK";
					oTable.PrimaryKeyColl.Add("APBLDGLICCHKKEY");
					oTable.Columns.Add("APBLDGLICCHKKEY", colAPBLDGLICCHKKEY);
					SchemaColumn colREQUIREDLICENSE = new SchemaColumn();
					colREQUIREDLICENSE.Name = "REQUIREDLICENSE";
					colREQUIREDLICENSE.CommonID = "RequiredContractorLicense";
					colREQUIREDLICENSE.DataType = "I";
					colREQUIREDLICENSE.ParentObject = oTable;
					colREQUIREDLICENSE.Length = 0;
					colREQUIREDLICENSE.UseSearchOrder = 0;
					colREQUIREDLICENSE.ShowSearchOrder = 0;
					colREQUIREDLICENSE.DefaultValue = "1";
					colREQUIREDLICENSE.HasCheckConstraint = false;
					colREQUIREDLICENSE.FKey = "Resources.ContractorsLicense";
					colREQUIREDLICENSE.FKeyAsCommonID = "Resources.ContractorsLicense";
					colREQUIREDLICENSE.FKeyColName = "CONTRACTORSLICENSEKEY";
					oTable.Columns.Add("REQUIREDLICENSE", colREQUIREDLICENSE);
					SchemaColumn colAPTRADEKEY = new SchemaColumn();
					colAPTRADEKEY.Name = "APTRADEKEY";
					colAPTRADEKEY.CommonID = "TradeLicense";
					colAPTRADEKEY.DataType = "I";
					colAPTRADEKEY.ParentObject = oTable;
					colAPTRADEKEY.Length = 0;
					colAPTRADEKEY.UseSearchOrder = 0;
					colAPTRADEKEY.ShowSearchOrder = 0;
					colAPTRADEKEY.DefaultValue = "1";
					colAPTRADEKEY.HasCheckConstraint = false;
					colAPTRADEKEY.FKey = "CDR.TradeLicense.TRADELICENSE";
					colAPTRADEKEY.FKeyAsCommonID = "CDR.TradeLicense.TradeLicense";
					colAPTRADEKEY.FKeyColName = "APTRADEKEY";
					oTable.Columns.Add("APTRADEKEY", colAPTRADEKEY);
					m_SchemaTable = oTable;
				}
				}
			}
			oTable = (SchemaTable)m_SchemaTable;
			return(oResult);
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return(null);
		}


		#endregion

		#region protected methods

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) { oResult = AppendParentClassColumnsToSchema(ref oTable); }
			return(oResult);
		}


		private static object m_SchemaTableSync = new object();

		#endregion



		#region Overriden Property Support

		public override Result SetDataValue(string name, object value)
		{
			Result retResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" :
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is string)
					{
						if ((string)value != _applicantLicenseCheckBaseData.ADDBY)
						{
							_applicantLicenseCheckBaseData.SetDirty("ADDBY");
							_applicantLicenseCheckBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_applicantLicenseCheckBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("ADDBY");
						else
							_applicantLicenseCheckBaseData.SetNotNull("ADDBY");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is DateTime)
					{
						if ((DateTime)value != _applicantLicenseCheckBaseData.ADDDTTM)
						{
							_applicantLicenseCheckBaseData.SetDirty("ADDDTTM");
							_applicantLicenseCheckBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_applicantLicenseCheckBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("ADDDTTM");
						else
							_applicantLicenseCheckBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APBLDGKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.APBLDGKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APBLDGKEY");
							_applicantLicenseCheckBaseData.APBLDGKEY = (int)value;
							InternalOnPropertyChanged("APBLDGKEY",_applicantLicenseCheckBaseData.APBLDGKEY);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("APBLDGKEY");
						else
							_applicantLicenseCheckBaseData.SetNotNull("APBLDGKEY");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APBLDGLICCHKKEY":
				{
					if(value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.APBLDGLICCHKKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APBLDGLICCHKKEY");
							IsValid = false;
							IsLoaded = false;
							_applicantLicenseCheckBaseData.APBLDGLICCHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGLICCHKKEY",_applicantLicenseCheckBaseData.APBLDGLICCHKKEY);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("APBLDGLICCHKKEY");
						else
							_applicantLicenseCheckBaseData.SetNotNull("APBLDGLICCHKKEY");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APTRADEKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.APTRADEKEY)
						{
							_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
							_applicantLicenseCheckBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY",_applicantLicenseCheckBaseData.APTRADEKEY);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
						else
							_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY" :
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is string)
					{
						if ((string)value != _applicantLicenseCheckBaseData.MODBY)
						{
							_applicantLicenseCheckBaseData.SetDirty("MODBY");
							_applicantLicenseCheckBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_applicantLicenseCheckBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("MODBY");
						else
							_applicantLicenseCheckBaseData.SetNotNull("MODBY");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is DateTime)
					{
						if ((DateTime)value != _applicantLicenseCheckBaseData.MODDTTM)
						{
							_applicantLicenseCheckBaseData.SetDirty("MODDTTM");
							_applicantLicenseCheckBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_applicantLicenseCheckBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("MODDTTM");
						else
							_applicantLicenseCheckBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "REQUIREDLICENSE":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is int)
					{
						if ((int)value != _applicantLicenseCheckBaseData.REQUIREDLICENSE)
						{
							_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
							_applicantLicenseCheckBaseData.REQUIREDLICENSE = (int)value;
							InternalOnPropertyChanged("REQUIREDLICENSE",_applicantLicenseCheckBaseData.REQUIREDLICENSE);
						}
						if(IsEmptyValue(value))
							_applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
						else
							_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
					}
					else
					{
						retResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					retResult = base.SetDataValue(name, value);
					break;
				}
			}
			return(retResult);
		}
		#endregion

		#region Defaults

		public override void SetDefaultValues()
		{
			_applicantLicenseCheckBaseData.ADDBY = NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.APBLDGKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APBLDGLICCHKKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.MODBY = NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
