using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Building
{
	/// <summary>
	///	Auto-generated base class for BuildingApplication objects.
	/// </summary>
	[GeneratedCode("Contoso Software - Contoso Permitting Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class BuildingApplicationBase : Component, IBuildingApplicationBase
	{
		protected static SchemaTable m_SchemaTable = null;
		
		
		private BuildingApplicationBaseData	_buildingApplicationBaseData = new BuildingApplicationBaseData();

		public BuildingApplicationBase()
			: base()
		{
			m_sTableName = "BLDGAPPL";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGBATCHKEY", "APBLDGBATCHKEY", "BLDGBATCH"));
			
			SetDefaultValues();
		}
		
		public BuildingApplicationBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "BLDGAPPL";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGBATCHKEY", "APBLDGBATCHKEY", "BLDGBATCH"));
			
			SetDefaultValues();
		}
		
		/// <summary>This property represents the field ACTLVLTN in the database.</summary>		
		public virtual decimal ActualValuation
		{
			get 
			{
				if (CanAutoLoad("ACTLVLTN"))
				{
					LoadByKey();
				}
				
				return _buildingApplicationBaseData.ACTLVLTN;
			}
			set
			{
				if (CanAutoLoad("ACTLVLTN"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.ACTLVLTN != value )
				{
					_buildingApplicationBaseData.SetDirty("ACTLVLTN");
					hasChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("ACTLVLTN");
					_buildingApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("ACTLVLTN");
					_buildingApplicationBaseData.ACTLVLTN = decimal.Round(value, 4);
				}
				
				if (hasChanged) {InternalOnPropertyChanged("ACTLVLTN", _buildingApplicationBaseData.ACTLVLTN);}
			}
		}
		
		/// <summary>This property represents the field ADDRKEY in the database.</summary>		
		public virtual global::Welririx.Property.IAddress Address
		{
			get 
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent obj = null;
				
				if (_buildingApplicationBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.ADDRKEY = 1;
					_buildingApplicationBaseData.SetNotNull("ADDRKEY");
				}
				
				result = GetChild("Welririx.Property.Address", "Address", ref obj, true);
				
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((global::Welririx.Property.IAddress)obj).AddressKey = _buildingApplicationBaseData.ADDRKEY;
				}
				else if (obj != null)
				{
					_buildingApplicationBaseData.ADDRKEY = ((global::Welririx.Property.IAddress)obj).AddressKey;
					InternalOnPropertyChanged("ADDRKEY", _buildingApplicationBaseData.ADDRKEY);
				}
				return (global::Welririx.Property.IAddress)obj;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( (value == null && _buildingApplicationBaseData.ADDRKEY != NullDefault.IntDefault)
					|| (value != null && _buildingApplicationBaseData.ADDRKEY != value.AddressKey) )
				{
					_buildingApplicationBaseData.SetDirty("ADDRKEY");
					hasChanged = true;
				}
				
				if (value == null || value.AddressKey == 0)
				{
					RemoveChild("Welririx.Property.Address", "Address");
					_buildingApplicationBaseData.ADDRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", value);
					_buildingApplicationBaseData.ADDRKEY = value.AddressKey;
				}
				_buildingApplicationBaseData.SetNotNull("ADDRKEY");
				if (hasChanged) {InternalOnPropertyChanged("ADDRKEY", _buildingApplicationBaseData.ADDRKEY);}
			}
		}
		
		/// <summary>Property for ApplicantLicenseChecks of type IApplicantLicenseCheckCollection</summary>		
		public virtual IApplicantLicenseCheckCollection ApplicantLicenseChecks
		{
			get
			{
				IComponent obj;
				Result result = 	GetChild("Welririx.CDR.Building.ApplicantLicenseCheckCollection", "ApplicantLicenseChecks", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IApplicantLicenseCheckCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IApplicantLicenseCheckCollection)obj;
			}
		}
		
		/// <summary>Property for Applicants of type IApplicantCollection</summary>		
		public virtual IApplicantCollection Applicants
		{
			get
			{
				IComponent obj;
				Result result = GetChild("Welririx.CDR.Building.ApplicantCollection", "Applicants", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IApplicantCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IApplicantCollection)obj;
			}
		}
		
		/// <summary>This property represents the field APKEY in the database.</summary>		
		public virtual global::Welririx.CDR.IApplication Application
		{
			get 
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent obj = null;
				
				if (_buildingApplicationBaseData.APKEY == NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.APKEY = 1;
					_buildingApplicationBaseData.SetNotNull("APKEY");
				}
				
				result = GetChild("Welririx.CDR.Application", "Application", ref obj, true);
				
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((global::Welririx.CDR.IApplicationBase)obj).ApplicationKey = _buildingApplicationBaseData.APKEY;
				}
				else if (obj != null)
				{
					_buildingApplicationBaseData.APKEY = ((global::Welririx.CDR.IApplicationBase)obj).ApplicationKey;
					InternalOnPropertyChanged("APKEY", _buildingApplicationBaseData.APKEY);
				}
				return (global::Welririx.CDR.IApplication)obj;
			}
			set
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( (value == null && _buildingApplicationBaseData.APKEY != NullDefault.IntDefault)
					|| (value != null && _buildingApplicationBaseData.APKEY != ((global::Welririx.CDR.IApplicationBase)value).ApplicationKey) )
				{
					_buildingApplicationBaseData.SetDirty("APKEY");
					hasChanged = true;
				}
				
				if (value == null || ((global::Welririx.CDR.IApplicationBase)value).ApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_buildingApplicationBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", value);
					_buildingApplicationBaseData.APKEY = ((global::Welririx.CDR.IApplicationBase)value).ApplicationKey;
				}
				_buildingApplicationBaseData.SetNotNull("APKEY");
				if (hasChanged) {InternalOnPropertyChanged("APKEY", _buildingApplicationBaseData.APKEY);}
			}
		}
		
		/// <summary>This property represents the field APBY in the database.</summary>		
		public virtual global::Welririx.Resources.IEmployee ApplicationAddedBy
		{
			get 
			{
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent obj = null;
				
				if (_buildingApplicationBaseData.APBY == NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.APBY = " ";
					_buildingApplicationBaseData.SetNotNull("APBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "ApplicationAddedBy", ref obj, true);
				
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((global::Welririx.Resources.IEmployeeBase)obj).EmployeeID = _buildingApplicationBaseData.APBY;
				}
				else if (obj != null)
				{
					_buildingApplicationBaseData.APBY = ((global::Welririx.Resources.IEmployeeBase)obj).EmployeeID;
					InternalOnPropertyChanged("APBY", _buildingApplicationBaseData.APBY);
				}
				return (global::Welririx.Resources.IEmployee)obj;
			}
			set
			{
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( (value == null && _buildingApplicationBaseData.APBY != NullDefault.StringDefault)
					|| (value != null && _buildingApplicationBaseData.APBY != ((global::Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					_buildingApplicationBaseData.SetDirty("APBY");
					hasChanged = true;
				}
				
				if (value == null || ((global::Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ApplicationAddedBy");
					_buildingApplicationBaseData.APBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ApplicationAddedBy", value);
					_buildingApplicationBaseData.APBY = ((global::Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_buildingApplicationBaseData.SetNotNull("APBY");
				if (hasChanged) {InternalOnPropertyChanged("APBY", _buildingApplicationBaseData.APBY);}
			}
		}
		
		/// <summary>This property represents the field APDTTM in the database.</summary>		
		public virtual DateTime ApplicationDateTime
		{
			get 
			{
				if (CanAutoLoad("APDTTM"))
				{
					LoadByKey();
				}
				
				return _buildingApplicationBaseData.APDTTM;
			}
			set
			{
				if (CanAutoLoad("APDTTM"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.APDTTM != value )
				{
					_buildingApplicationBaseData.SetDirty("APDTTM");
					hasChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("APDTTM");
					_buildingApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("APDTTM");
					_buildingApplicationBaseData.APDTTM = value;
				}
				
				if (hasChanged) {InternalOnPropertyChanged("APDTTM", _buildingApplicationBaseData.APDTTM);}
			}
		}
		
		/// <summary>Property for ApplicationDetails of type IApplicationDetailCollection</summary>		
		public virtual IApplicationDetailCollection ApplicationDetails
		{
			get
			{
				IComponent obj;
				Result result = GetChild("Welririx.CDR.Building.ApplicationDetailCollection", "ApplicationDetails", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IApplicationDetailCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IApplicationDetailCollection)obj;
			}
		}
		
		/// <summary>Property for ApplicationEmployees of type IApplicationEmployeeCollection</summary>		
		public virtual IApplicationEmployeeCollection ApplicationEmployees
		{
			get
			{
				IComponent obj;
				Result result = GetChild("Welririx.CDR.Building.ApplicationEmployeeCollection", "ApplicationEmployees", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IApplicationEmployeeCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IApplicationEmployeeCollection)obj;
			}
		}
		
		/// <summary>This property represents the field APNAME in the database.</summary>		
		public virtual string ApplicationName
		{
			get 
			{
				if (CanAutoLoad("APNAME"))
				{
					LoadByKey();
				}
				
				return _buildingApplicationBaseData.APNAME;
			}
			set
			{
				if (CanAutoLoad("APNAME"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.APNAME != value )
				{
					_buildingApplicationBaseData.SetDirty("APNAME");
					hasChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("APNAME");
					_buildingApplicationBaseData.APNAME = NullDefault.StringDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("APNAME");
					_buildingApplicationBaseData.APNAME = value;
				}
				
				if (hasChanged) {InternalOnPropertyChanged("APNAME", _buildingApplicationBaseData.APNAME);}
			}
		}
		
		/// <summary>This property represents the field APNO in the database.</summary>		
		public virtual string ApplicationNumber
		{
			get 
			{
				if (CanAutoLoad("APNO"))
				{
					LoadByKey();
				}
				
				return _buildingApplicationBaseData.APNO;
			}
			set
			{
				if (CanAutoLoad("APNO"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.APNO != value )
				{
					_buildingApplicationBaseData.SetDirty("APNO");
					hasChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						BuildingApplicationKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("APNO");
					_buildingApplicationBaseData.APNO = NullDefault.StringDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("APNO");
					_buildingApplicationBaseData.APNO = value;
				}
				
				if (hasChanged) {InternalOnPropertyChanged("APNO", _buildingApplicationBaseData.APNO);}
			}
		}
		
		/// <summary>This property represents the field STAT in the database.</summary>		
		public virtual ApplicationStatus ApplicationStatus
		{
			get 
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				string result = _buildingApplicationBaseData.STAT;
				if (result.Length == 0) {return ApplicationStatus.SpaceIsNull;}
				
				return (ApplicationStatus)result[0];
			}
			set
			{
				bool hasChanged = false;
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				if (_buildingApplicationBaseData.STAT != ((char)value).ToString())
				{
					_buildingApplicationBaseData.SetDirty("STAT");
					hasChanged = true;
				}
				
				if (value == ApplicationStatus.SpaceIsNull)
				{
					_buildingApplicationBaseData.SetNull("STAT");
					_buildingApplicationBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("STAT");
					_buildingApplicationBaseData.STAT = ((char)value).ToString();
				}
				if (hasChanged) {InternalOnPropertyChanged("STAT", _buildingApplicationBaseData.STAT);}
			}
		}
		
		/// <summary>This property represents the field APBLDGDEFNKEY in the database.</summary>		
		public virtual IApplicationType ApplicationType
		{
			get 
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent obj = null;
				
				if (_buildingApplicationBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.APBLDGDEFNKEY = 1;
					_buildingApplicationBaseData.SetNotNull("APBLDGDEFNKEY");
				}
				
				result = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref obj, true);
				
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IApplicationTypeBase)obj).ApplicationTypeKey = _buildingApplicationBaseData.APBLDGDEFNKEY;
				}
				else if (obj != null)
				{
					_buildingApplicationBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)obj).ApplicationTypeKey;
					InternalOnPropertyChanged("APBLDGDEFNKEY", _buildingApplicationBaseData.APBLDGDEFNKEY);
				}
				return (IApplicationType)obj;
			}
			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( (value == null && _buildingApplicationBaseData.APBLDGDEFNKEY != NullDefault.IntDefault)
					|| (value != null && _buildingApplicationBaseData.APBLDGDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey) )
				{
					_buildingApplicationBaseData.SetDirty("APBLDGDEFNKEY");
					hasChanged = true;
				}
				
				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
					_buildingApplicationBaseData.APBLDGDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", value);
					_buildingApplicationBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_buildingApplicationBaseData.SetNotNull("APBLDGDEFNKEY");
				if (hasChanged) {InternalOnPropertyChanged("APBLDGDEFNKEY", _buildingApplicationBaseData.APBLDGDEFNKEY);}
			}
		}
		
		/// <summary>This property represents the field COMPKEY in the database.</summary>		
		public virtual global::Welririx.AssetManagement.IAsset Asset
		{
			get 
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent obj = null;
				
				if (_buildingApplicationBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.COMPKEY = 1;
					_buildingApplicationBaseData.SetNotNull("COMPKEY");
				}
				
				result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref obj, true);
				
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((global::Welririx.AssetManagement.IAssetBase)obj).AssetKey = _buildingApplicationBaseData.COMPKEY;
				}
				else if (obj != null)
				{
					_buildingApplicationBaseData.COMPKEY = ((global::Welririx.AssetManagement.IAssetBase)obj).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _buildingApplicationBaseData.COMPKEY);
				}
				return (global::Welririx.AssetManagement.IAsset)obj;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( (value == null && _buildingApplicationBaseData.COMPKEY != NullDefault.IntDefault)
					|| (value != null && _buildingApplicationBaseData.COMPKEY != ((global::Welririx.AssetManagement.IAssetBase)value).AssetKey) )
				{
					_buildingApplicationBaseData.SetDirty("COMPKEY");
					hasChanged = true;
				}
				
				if (value == null || ((global::Welririx.AssetManagement.IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_buildingApplicationBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_buildingApplicationBaseData.COMPKEY = ((global::Welririx.AssetManagement.IAssetBase)value).AssetKey;
				}
				_buildingApplicationBaseData.SetNotNull("COMPKEY");
				if (hasChanged) {InternalOnPropertyChanged("COMPKEY", _buildingApplicationBaseData.COMPKEY);}
			}
		}
		
		/// <summary>Property for AssociatedPlanningApplications of type IBuildingPlanningApplicationCollection</summary>		
		public virtual IBuildingPlanningApplicationCollection AssociatedPlanningApplications
		{
			get
			{
				IComponent obj;
				Result result = GetChild("Welririx.CDR.Building.BuildingPlanningApplicationCollection", "AssociatedPlanningApplications", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IBuildingPlanningApplicationCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IBuildingPlanningApplicationCollection)obj;
			}
		}
		
		/// <summary>Property for AssociatedProjectApplications of type global::Welririx.CDR.Project.IProjectBuildingApplicationCollection</summary>		
		public virtual global::Welririx.CDR.Project.IProjectBuildingApplicationCollection AssociatedProjectApplications
		{
			get
			{
				IComponent obj;
				Result result = GetChild("Welririx.CDR.Project.ProjectBuildingApplicationCollection", "AssociatedProjectApplications", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((global::Welririx.CDR.Project.IProjectBuildingApplicationCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (global::Welririx.CDR.Project.IProjectBuildingApplicationCollection)obj;
			}
		}
		
		/// <summary>Property for AssociatedProperties of type IAssociatedPropertyCollection</summary>		
		public virtual IAssociatedPropertyCollection AssociatedProperties
		{
			get
			{
				IComponent obj;
				Result result = GetChild("Welririx.CDR.Building.AssociatedPropertyCollection", "AssociatedProperties", out obj);
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IAssociatedPropertyCollectionBase)obj).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IAssociatedPropertyCollection)obj;
			}
		}
		
		/// <summary>This property represents the field PLANREV in the database.</summary>		
		public virtual bool AutoAddReviews
		{
			get 
			{
				if (CanAutoLoad("PLANREV"))
				{
					LoadByKey();
				}
				
				return _buildingApplicationBaseData.PLANREV == "Y";
			}
			set
			{
				if (CanAutoLoad("PLANREV"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.PLANREV != (value ? "Y" : "N") )
				{
					_buildingApplicationBaseData.SetDirty("PLANREV");
					hasChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("PLANREV");
					_buildingApplicationBaseData.PLANREV = "N";
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("PLANREV");
					_buildingApplicationBaseData.PLANREV = value ? "Y" : "N";
				}
				
				if (hasChanged) {InternalOnPropertyChanged("PLANREV", _buildingApplicationBaseData.PLANREV);}
			}
		}
		
		/// <summary>This property represents the field APBLDGKEY in the database (Primary key).</summary>		
		public virtual int BuildingApplicationKey
		{
			get 
			{
				return _buildingApplicationBaseData.APBLDGKEY;
			}
			set
			{
				bool doNotify = false;
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.APBLDGKEY != value )
				{
					_buildingApplicationBaseData.SetDirty("APBLDGKEY");
					hasChanged = true;
					IsValid = false;
					IsLoaded = false;
					doNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("APBLDGKEY");
					_buildingApplicationBaseData.APBLDGKEY = NullDefault.IntDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("APBLDGKEY");
					_buildingApplicationBaseData.APBLDGKEY = value;
				}
				
				if (doNotify)
					NotifyParent();
				if (hasChanged) {InternalOnPropertyChanged("APBLDGKEY", _buildingApplicationBaseData.APBLDGKEY);}
			}
		}
		
		/// <summary>This property represents the field BLDGAPPLSTATUS in the database.</summary>		
		public virtual IStatusCode BuildingApplicationStatus
		{
			get 
			{
				if (CanAutoLoad("BLDGAPPLSTATUS"))
				{
					LoadByKey();
				}
				
				Result result = null;
				IComponent obj = null;
				
				if (_buildingApplicationBaseData.BLDGAPPLSTATUS == NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.BLDGAPPLSTATUS = " ";
					_buildingApplicationBaseData.SetNotNull("BLDGAPPLSTATUS");
				}
				
				result = GetChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus", ref obj, true);
				
				if (result[0].Code == Result.StateCode.ResultChildInitialized)
				{
					((IComponentCode)obj).Code = _buildingApplicationBaseData.BLDGAPPLSTATUS;
				}
				else if (obj != null)
				{
					_buildingApplicationBaseData.BLDGAPPLSTATUS = ((IComponentCode)obj).Code;
					InternalOnPropertyChanged("BLDGAPPLSTATUS", _buildingApplicationBaseData.BLDGAPPLSTATUS);
				}
				return (IStatusCode)obj;
			}
			set
			{
				if (CanAutoLoad("BLDGAPPLSTATUS"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( (value == null && _buildingApplicationBaseData.BLDGAPPLSTATUS != NullDefault.StringDefault)
					|| (value != null && _buildingApplicationBaseData.BLDGAPPLSTATUS != ((IComponentCode)value).Code) )
				{
					_buildingApplicationBaseData.SetDirty("BLDGAPPLSTATUS");
					hasChanged = true;
				}
				
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus");
					_buildingApplicationBaseData.BLDGAPPLSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus", value);
					_buildingApplicationBaseData.BLDGAPPLSTATUS = ((IComponentCode)value).Code;
				}
				_buildingApplicationBaseData.SetNotNull("BLDGAPPLSTATUS");
				if (hasChanged) {InternalOnPropertyChanged("BLDGAPPLSTATUS", _buildingApplicationBaseData.BLDGAPPLSTATUS);}
			}
		}
		
		/// <summary>This property represents the field BLDGAREA in the database.</summary>		
		public virtual double BuildingArea
		{
			get 
			{
				if (CanAutoLoad("BLDGAREA"))
				{
					LoadByKey();
				}
				
				return _buildingApplicationBaseData.BLDGAREA;
			}
			set
			{
				if (CanAutoLoad("BLDGAREA"))
				{
					LoadByKey();
				}
				
				bool hasChanged = false;
				
				if ( _buildingApplicationBaseData.BLDGAREA != value )
				{
					_buildingApplicationBaseData.SetDirty("BLDGAREA");
					hasChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("BLDGAREA");
					_buildingApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("BLDGAREA");
					_buildingApplicationBaseData.BLDGAREA = value;
				}
				
				if (hasChanged) {InternalOnPropertyChanged("BLDGAREA", _buildingApplicationBaseData.BLDGAREA);}
			}
		}
	}
}
