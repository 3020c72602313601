using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
namespace Welririx.CDR.Building{
	#region BuildingReviewAssignmentBase

	/// <summary>
	/// The base for building.ReviewAssignment.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class BuildingReviewAssignmentBase : Component, IBuildingReviewAssignmentBase
	{
		#region BuildingReviewAssignmentBaseData
		/// <summary>
		/// An internal datastore class for Building ReviewAssignment
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class BuildingReviewAssignmentBaseData : ComponentData<BuildingReviewAssignmentBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNAREA;
			public int ASSGNGROUP;
			public int ASSGNKEY;
			public int BLDGTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string REVIEWER;
			public int REVIEWTYPEKEY;
			public BuildingReviewAssignmentBaseData() : base(10 )
			{}
				
			/// <summary>
			/// Returns the column index for the given column name
			/// </summary>
			/// <param name="name">the column name</param>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" :
						index = 0;
						break;
					case "ADDDTTM" :
						index = 1;
						break;
					case "ASSGNAREA" :
						index = 2;
						break;
					case "ASSGNGROUP" :
						index = 3;
						break;
					case "ASSGNKEY" :
						index = 4;
						break;
					case "BLDGTYPEKEY" :
						index = 5;
						break;
					case "MODBY" :
						index = 6;
						break;
					case "MODDTTM" :
						index = 7;
						break;
					case "REVIEWER" :
						index = 8;
						break;
					case "REVIEWTYPEKEY" :
						index = 9;
						break;
				}
				return index;
			}
			protected override void Copy(BuildingReviewAssignmentBaseData from, BuildingReviewAssignmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.BLDGTYPEKEY = from.BLDGTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVIEWER = from.REVIEWER;
				to.REVIEWTYPEKEY = from.REVIEWTYPEKEY;
			}
		}
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the BuildingReviewAssignmentBase class.
		/// </summary>
		public BuildingReviewAssignmentBase()
		{
			m_sTableName = "BLDGRVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "BLDGTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Initializes a new instance of the BuildingReviewAssignmentBase class
		/// using the SerializationInfo and StreamingContext.
		/// </summary>
		public BuildingReviewAssignmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGRVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "BLDGTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
			SetDefaultValues();
		}
		#endregion

		#region Private Data
	
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BuildingReviewAssignmentBaseData _buildingReviewAssignmentBaseData = new BuildingReviewAssignmentBaseData();

		#endregion

		#region Class Property Declarations
		/// <summary>
		/// Area By Which Reviews Should be Assigned
		/// </summary>
		public virtual string AssignmentArea
		{
			get
			{
				if(CanAutoLoad("ASSGNAREA"))
					LoadByKey();
				return _buildingReviewAssignmentBaseData.ASSGNAREA;
			}
			set
			{
				if(CanAutoLoad("ASSGNAREA"))
					LoadByKey();
				
				bool changed = false;
				if(_buildingReviewAssignmentBaseData.ASSGNAREA != value)
				{
					_buildingReviewAssignmentBaseData.SetDirty("ASSGNAREA");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}
				if(IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("ASSGNAREA");
					_buildingReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
					_buildingReviewAssignmentBaseData.ASSGNAREA = value;
				}
				if(changed)
					InternalOnPropertyChanged("ASSGNAREA", _buildingReviewAssignmentBaseData.ASSGNAREA);
			}
		}
		/// <summary>
		/// Group/Team Who will Perform the Review on Building Reviews of this Type
		/// </summary>
		public virtual IBuildingReviewAssignmentGroup AssignmentGroup
		{
			get
			{
				if(CanAutoLoad("ASSGNGROUP"))
					LoadByKey();
				Result iResult = null;
				IComponent iComponent = null;
				
				//Default To NULL Record?
				if(_buildingReviewAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
				{
					_buildingReviewAssignmentBaseData.ASSGNGROUP = 1;
					_buildingReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}
				iResult = GetChild("Welririx.CDR.Building.BuildingReviewAssignmentGroup", "AssignmentGroup",ref iComponent,true);
				if(iResult[0].Code == 30L)
					((IBuildingReviewAssignmentGroupBase)(IBuildingReviewAssignmentGroup)iComponent).AssignmentGroupKey = _buildingReviewAssignmentBaseData.ASSGNGROUP;
				else if(iComponent != null)
				{
					_buildingReviewAssignmentBaseData.ASSGNGROUP = ((IBuildingReviewAssignmentGroupBase)(IBuildingReviewAssignmentGroup)iComponent).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _buildingReviewAssignmentBaseData.ASSGNGROUP);
				}
				return (IBuildingReviewAssignmentGroup) iComponent;
			}
			set
			{
				if(CanAutoLoad("ASSGNGROUP"))
					LoadByKey();
				
				bool changed = false;
				if((value == null && _buildingReviewAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault)
					|| (value != null && _buildingReviewAssignmentBaseData.ASSGNGROUP != ((IBuildingReviewAssignmentGroupBase)value).AssignmentGroupKey))
				{
					_buildingReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}
				if(value == null || ((IBuildingReviewAssignmentGroupBase)value).AssignmentGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.BuildingReviewAssignmentGroup", "AssignmentGroup");
					_buildingReviewAssignmentBaseData.ASSGNGROUP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.BuildingReviewAssignmentGroup", "AssignmentGroup", value);
					_buildingReviewAssignmentBaseData.ASSGNGROUP = ((IBuildingReviewAssignmentGroupBase)value).AssignmentGroupKey;
				}
				_buildingReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
				if(changed)
					InternalOnPropertyChanged("ASSGNGROUP", _buildingReviewAssignmentBaseData.ASSGNGROUP);
			}
		}
		/// <summary>
		/// Auto Generated Number for Every New Building Review Assignment
		/// </summary>
		public virtual int AssignmentKey
		{
			get
			{
				return _buildingReviewAssignmentBaseData.ASSGNKEY;
			}
			set
			{
				bool notify = false;
				bool changed = false;
				if(_buildingReviewAssignmentBaseData.ASSGNKEY != value)
				{
					_buildingReviewAssignmentBaseData.SetDirty("ASSGNKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}
				if(IsEmptyValue(value))
				{
					_buildingReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_buildingReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_buildingReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					_buildingReviewAssignmentBaseData.ASSGNKEY = value;
				}
				if(notify)
					NotifyParent();
				if(changed)
					InternalOnPropertyChanged("ASSGNKEY", _buildingReviewAssignmentBaseData.ASSGNKEY);
			}
		}
		/// <summary>
		/// Case Type for which this Review Assignment Record Applies
		/// </summary>
		public virtual IApplicationType BuildingType
		{
			get
			{
				if(CanAutoLoad("BLDGTYPEKEY"))
					LoadByKey();
				Result iResult = null;
				IComponent iComponent = null;
				
				//Default To NULL Record?
				if(_buildingReviewAssignmentBaseData.BLDGTYPEKEY == NullDefault.IntDefault)
				{
					_buildingReviewAssignmentBaseData.BLDGTYPEKEY = 1;
					_buildingReviewAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
				}
				iResult = GetChild("Welririx.CDR.Building.ApplicationType", "BuildingType",ref iComponent,true);
				if(iResult[0].Code == 30L)
					((IApplicationTypeBase)(IApplicationType)iComponent).ApplicationTypeKey = _buildingReviewAssignmentBaseData.BLDGTYPEKEY;
				else if(iComponent != null)
				{
					_buildingReviewAssignmentBaseData.BLDGTYPEKEY = ((IApplicationTypeBase)(IApplicationType)iComponent).ApplicationTypeKey;
					InternalOnPropertyChanged("BLDGTYPEKEY", _buildingReviewAssignmentBaseData.BLDGTYPEKEY);
				}
				return (IApplicationType) iComponent;
			}
			set
			{
				if(CanAutoLoad("BLDGTYPEKEY"))
					LoadByKey();
				
				bool changed = false;
				if((value == null && _buildingReviewAssignmentBaseData.BLDGTYPEKEY != NullDefault.IntDefault)
					|| (value != null && _buildingReviewAssignmentBaseData.BLDGTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_buildingReviewAssignmentBaseData.SetDirty("BLDGTYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}
				if(value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "BuildingType");
					_buildingReviewAssignmentBaseData.BLDGTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "BuildingType", value);
					_buildingReviewAssignmentBaseData.BLDGTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_buildingReviewAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
				if(changed)
					InternalOnPropertyChanged("BLDGTYPEKEY", _buildingReviewAssignmentBaseData.BLDGTYPEKEY);
			}
		}
		/// <summary>
		/// Employee Who will Perform the Review on Building Reviews of this Type
		/// </summary>
		public virtual Welririx.Resources.IEmployee Reviewer
		{
			get
			{
				if(CanAutoLoad("REVIEWER"))
					LoadByKey();
				Result iResult = null;
				IComponent iComponent = null;
				
				//Default To NULL Record?
				if(_buildingReviewAssignmentBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_buildingReviewAssignmentBaseData.REVIEWER = " ";
					_buildingReviewAssignmentBaseData.SetNotNull("REVIEWER");
				}
				iResult = GetChild("Welririx.Resources.Employee", "Reviewer",ref iComponent,true);
				if(iResult[0].Code == 30L)
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)iComponent).EmployeeID = _buildingReviewAssignmentBaseData.REVIEWER;
				else if(iComponent != null)
				{
					_buildingReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)iComponent).EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _buildingReviewAssignmentBaseData.REVIEWER);
				}
				return (Welririx.Resources.IEmployee) iComponent;
			}
			set
			{
				if(CanAutoLoad("REVIEWER"))
					LoadByKey();
				
				bool changed = false;
				if((value == null && _buildingReviewAssignmentBaseData.REVIEWER != NullDefault.StringDefault)
					|| (value != null && _buildingReviewAssignmentBaseData.REVIEWER != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_buildingReviewAssignmentBaseData.SetDirty("REVIEWER");
					changed = true;
				}
				if(value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_buildingReviewAssignmentBaseData.REVIEWER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Reviewer", value);
					_buildingReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_buildingReviewAssignmentBaseData.SetNotNull("REVIEWER");
				if(changed)
					InternalOnPropertyChanged("REVIEWER", _buildingReviewAssignmentBaseData.REVIEWER);
			}
		}
		/// <summary>
		/// Type of Review that Should be Assigned to this Group
		/// </summary>
		public virtual IReviewType ReviewType
		{
			get
			{
				if(CanAutoLoad("REVIEWTYPEKEY"))
					LoadByKey();
				Result iResult = null;
				IComponent iComponent = null;
				
				//Default To NULL Record?
				if(_buildingReviewAssignmentBaseData.REVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
					_buildingReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
				}
				iResult = GetChild("Welririx.CDR.Building.ReviewType", "ReviewType",ref iComponent,true);
				if(iResult[0].Code == 30L)
					((IReviewTypeBase)(IReviewType)iComponent).ReviewTypeKey = _buildingReviewAssignmentBaseData.REVIEWTYPEKEY;
				else if(iComponent != null)
				{
					_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)iComponent).ReviewTypeKey;
					InternalOnPropertyChanged("REVIEWTYPEKEY", _buildingReviewAssignmentBaseData.REVIEWTYPEKEY);
				}
				return (IReviewType) iComponent;
			}
			set
			{
				if(CanAutoLoad("REVIEWTYPEKEY"))
					LoadByKey();
				
				bool changed = false;
				if((value == null && _buildingReviewAssignmentBaseData.REVIEWTYPEKEY != NullDefault.IntDefault)
					|| (value != null && _buildingReviewAssignmentBaseData.REVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_buildingReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}
				if(value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
					_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", value);
					_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_buildingReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
				if(changed)
					InternalOnPropertyChanged("REVIEWTYPEKEY", _buildingReviewAssignmentBaseData.REVIEWTYPEKEY);
			}
		}
		
		/// <summary>
		/// Returns the license abbreviation of the module this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		#endregion
		
		#region Overridable Functions
		
		/// <summary>
		/// The underlying data storage object used for this instance.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.System)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _buildingReviewAssignmentBaseData;
			}
		}
		/// <summary>
		/// Called by the framework to insure required values are populated.
		/// </summary>
		/// <returns>
		/// An array of Result objects. These results are added to the results collection.
		/// Typical implementation: return new Result(result code, result severity, default result message)
		/// </returns>
		protected override Result CheckAllRequired()
		{
			//
			// Calls functions in the following order:
			//
			//	1. Calls base.CheckAllRequired();
			//	2. Check each mandatory column
			//	3. For each child component calls child.CheckRequiredIDs()
			//
			Result iRetVal = Result.Success;
			Result iCheck = Result.Success;
            	
			iRetVal = base.CheckAllRequired();
				if(IsNull("ASSGNAREA"))
				iRetVal = iRetVal.Add(new Result(3995000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new object[]{"AssignmentArea","BuildingReviewAssignment"})));
				if(AssignmentGroup != null)
				iCheck = ((IComponent)AssignmentGroup).CheckRequiredIDs();
				if(AssignmentGroup == null || ((IComponent)AssignmentGroup).IsNullRec || IsNull("ASSGNGROUP") || iCheck.IsSuccess == false)
				{
				iRetVal = iRetVal.Add(iCheck);
				iRetVal = iRetVal.Add(new Result(3995001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new object[]{"AssignmentGroup","BuildingReviewAssignment"})));
				}
				if(IsNull("ASSGNKEY") && (ComponentStatus != ComponentProcessStatus.New))
				iRetVal = iRetVal.Add(new Result(3995003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new object[]{"AssignmentKey","BuildingReviewAssignment"})));
				if(BuildingType != null)
				iCheck = ((IComponent)BuildingType).CheckRequiredIDs();
				if(BuildingType == null || ((IComponent)BuildingType).IsNullRec || IsNull("BLDGTYPEKEY") || iCheck.IsSuccess == false)
				{
				iRetVal = iRetVal.Add(iCheck);
				iRetVal = iRetVal.Add(new Result(3995004L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new object[]{"BuildingType","BuildingReviewAssignment"})));
				}
				if(Reviewer != null)
				iCheck = ((IComponent)Reviewer).CheckRequiredIDs();
				if(Reviewer == null || ((IComponent)Reviewer).IsNullRec || IsNull("REVIEWER") || iCheck.IsSuccess == false)
				{
				iRetVal = iRetVal.Add(iCheck);
				iRetVal = iRetVal.Add(new Result(3995006L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new object[]{"Reviewer","BuildingReviewAssignment"})));
				}
				if(this.ReviewType != null)
				iCheck = ((IComponent)this.ReviewType).CheckRequiredIDs();
				if(this.ReviewType == null || ((IComponent)this.ReviewType).IsNullRec || IsNull("REVIEWTYPEKEY") || iCheck.IsSuccess == false)
				{
				iRetVal = iRetVal.Add(iCheck);
				iRetVal = iRetVal.Add(new Result(3995008L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new object[]{"ReviewType","BuildingReviewAssignment"})));
				}
			return iRetVal;
		}

		protected override Result CheckChildrenInDatabase()
		{
			//
			// Calls functions in the following order:
			//
			//	1. Calls base.CheckChildrenInDatabase();
			//	2. For each child component and each dirty child-bound property
			//	   calls child.CheckDatabaseID
			//
			Result iRetVal = Result.Success;
			Result iCheckDatabaseID = Result.Success;
            	
			iRetVal = base.CheckChildrenInDatabase();
			if(AssignmentGroup != null)
			{
				iCheckDatabaseID = ((IComponent)AssignmentGroup).CheckInDatabase();
				if(iCheckDatabaseID.IsSuccess == false)
				{
					iRetVal = iRetVal.Add(new Result(3995002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new object[]{"AssignmentGroup"})));
					iRetVal = iRetVal.Add(iCheckDatabaseID);
				}
				else if(this.IsDirty("ASSGNGROUP") && ((IComponent)AssignmentGroup).IsEffective == false && ((IReadOnlyComponent)AssignmentGroup).IsLoaded == true) 
					iRetVal = iRetVal.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new object[]{"AssignmentGroup"})));
				else
					AssignmentGroup = AssignmentGroup;
			}
			if(BuildingType != null)
			{
				iCheckDatabaseID = ((IComponent)BuildingType).CheckInDatabase();
				if(iCheckDatabaseID.IsSuccess == false)
				{
					iRetVal = iRetVal.Add(new Result(3995005L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new object[]{"BuildingType"})));
					iRetVal = iRetVal.Add(iCheckDatabaseID);
				}
				else if(this.IsDirty("BLDGTYPEKEY") && ((IComponent)BuildingType).IsEffective == false && ((IReadOnlyComponent)BuildingType).IsLoaded == true) 
					iRetVal = iRetVal.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new object[]{"BuildingType"})));
				else
					BuildingType = BuildingType;
			}
			if(Reviewer != null)
			{
				iCheckDatabaseID = ((IComponent)Reviewer).CheckInDatabase();
				if(iCheckDatabaseID.IsSuccess == false)
				{
					iRetVal = iRetVal.Add(new Result(3995007L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new object[]{"Reviewer"})));
					iRetVal = iRetVal.Add(iCheckDatabaseID);
				}
				else if(this.IsDirty("REVIEWER") && ((IComponent)Reviewer).IsEffective == false && ((IReadOnlyComponent)Reviewer).IsLoaded == true) 
					iRetVal = iRetVal.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new object[]{"Reviewer"})));
				else
					Reviewer = Reviewer;
			}
			if(this.ReviewType != null)
			{
				iCheckDatabaseID = ((IComponent)this.ReviewType).CheckInDatabase();
				if(iCheckDatabaseID.IsSuccess == false)
				{
					iRetVal = iRetVal.Add(new Result(3995009L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new object[]{"ReviewType"})));
					iRetVal = iRetVal.Add(iCheckDatabaseID);
				}
				else if(this.IsDirty("REVIEWTYPEKEY") && ((IComponent)this.ReviewType).IsEffective == false && ((IReadOnlyComponent)this.ReviewType).IsLoaded == true) 
					iRetVal = iRetVal.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new object[]{"ReviewType"})));
				else
					this.ReviewType = this.ReviewType;
			}
			return iRetVal;
		}		
		
		/// <summary>
		/// Get a named value.
		/// </summary>
		/// <param name="name">The common ID, column name, or property name.</param>
		/// <returns>A value corresponding to the name.</returns>
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.ADDDTTM;
					break;
				case "ASSGNAREA" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.ASSGNAREA;
					break;
				case "ASSGNGROUP" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY" :
					obj = _buildingReviewAssignmentBaseData.ASSGNKEY;
					break;
				case "BLDGTYPEKEY" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.BLDGTYPEKEY;
					break;
				case "MODBY" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.MODBY;
					break;
				case "MODDTTM" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.MODDTTM;
					break;
				case "REVIEWER" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.REVIEWER;
					break;
				case "REVIEWTYPEKEY" :
					if(CanAutoLoad(name))
						LoadByKey();
					obj = _buildingReviewAssignmentBaseData.REVIEWTYPEKEY;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return(obj);
		}
		/// <summary>
		/// Retrieves the related foreign keys and add them to the FKRelationships.
		/// </summary>
		/// <param name="oFKRelationships">the collection</param>
		/// <returns>Result object specifying success or failure of the operation.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result iRetVal = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_BLDGASSGN_ASSGNGROUP1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_BLDGASSGN_ASSGNGROUP";
				rel.FromProdFamAndTable = "CDR.Building.BLDGRVWASSIGNMENT";
				rel.FromKey = "ASSGNGROUP";
				rel.ToProdFamAndTable = "CDR.Building.BLDGRVWASSGNGRP";
				rel.ToKey = "ASSGNGRPKEY";
				rel.CommonID = "BuildAssignmentAssgnGroup";
				oFKRelationships.Add("FK_BLDGASSGN_ASSGNGROUP1", rel);	
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGASSGN_BLDGTYPEKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_BLDGASSGN_BLDGTYPEKEY";
				rel.FromProdFamAndTable = "CDR.Building.BLDGRVWASSIGNMENT";
				rel.FromKey = "BLDGTYPEKEY";
				rel.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				rel.ToKey = "APBLDGDEFNKEY";
				rel.CommonID = "BuildAssignmentCaseType";
				oFKRelationships.Add("FK_BLDGASSGN_BLDGTYPEKEY1", rel);	
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGASSGN_REVIEWER1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_BLDGASSGN_REVIEWER";
				rel.FromProdFamAndTable = "CDR.Building.BLDGRVWASSIGNMENT";
				rel.FromKey = "REVIEWER";
				rel.ToProdFamAndTable = "Resources.EMPLOYEE";
				rel.ToKey = "EMPID";
				rel.CommonID = "BuildAssignmentReviewer";
				oFKRelationships.Add("FK_BLDGASSGN_REVIEWER1", rel);	
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGASSGN_RVWTYPEKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_BLDGASSGN_RVWTYPEKEY";
				rel.FromProdFamAndTable = "CDR.Building.BLDGRVWASSIGNMENT";
				rel.FromKey = "REVIEWTYPEKEY";
				rel.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				rel.ToKey = "APBLDGREVIEWTYPEKEY";
				rel.CommonID = "BuildAssignmentInspType";
				oFKRelationships.Add("FK_BLDGASSGN_RVWTYPEKEY1", rel);	
			}
			return iRetVal;
		}
		/// <summary>
		/// Gets the meta-data describing this table.  
		/// </summary>
		/// <param name="oTable">output parameter to receive the data</param>
		/// <returns>Result object specifying success or failure of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result iRetVal = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGRVWASSIGNMENT";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "BuildingReviewAssignment";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.BuildingReviewAssignment";
						oTable.TableType = TableType.AuditIT;
						SchemaColumn newColumn;
						newColumn = new SchemaColumn();
						newColumn.Name = "ADDBY";
						newColumn.CommonID = "AddedBy";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 30;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ADDDTTM";
						newColumn.CommonID = "AddedDateTime";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "GETDATE()";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ASSGNAREA";
						newColumn.CommonID = "AssignmentArea";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 30;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						newColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentArea");
						oTable.Columns.Add("ASSGNAREA", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ASSGNGROUP";
						newColumn.CommonID = "AssignmentGroup";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "CDR.Building.BLDGRVWASSGNGRP";
						newColumn.FKeyAsCommonID = "CDR.Building.BuildingReviewAssignmentGroup";
						newColumn.FKeyColName = "ASSGNGRPKEY";
						newColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add("ASSGNGROUP", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "ASSGNKEY";
						newColumn.CommonID = "AssignmentKey";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						newColumn.Key = "PRIMARY";
						newColumn.RefTable = "ZEQ_BLDGRVWASSIGNMENT";
						oTable.PrimaryKeyColl.Add("ASSGNKEY");
						oTable.Columns.Add("ASSGNKEY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "BLDGTYPEKEY";
						newColumn.CommonID = "BuildingType";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "CDR.Building.BLDGAPPLTYPE";
						newColumn.FKeyAsCommonID = "CDR.Building.ApplicationType";
						newColumn.FKeyColName = "APBLDGDEFNKEY";
						newColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("BuildingType");
						oTable.Columns.Add("BLDGTYPEKEY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "MODBY";
						newColumn.CommonID = "LastModifiedBy";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 30;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "MODDTTM";
						newColumn.CommonID = "LastModifiedDateTime";
						newColumn.DataType = "T";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "";
						newColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "REVIEWER";
						newColumn.CommonID = "Reviewer";
						newColumn.DataType = "V";
						newColumn.ParentObject = oTable;
						newColumn.Length = 12;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = " ";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "Resources.EMPLOYEE";
						newColumn.FKeyAsCommonID = "Resources.Employee";
						newColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", newColumn);
						newColumn = new SchemaColumn();
						newColumn.Name = "REVIEWTYPEKEY";
						newColumn.CommonID = "ReviewType";
						newColumn.DataType = "I";
						newColumn.ParentObject = oTable;
						newColumn.Length = 0;
						newColumn.UseSearchOrder = 0;
						newColumn.ShowSearchOrder = 0;
						newColumn.DefaultValue = "1";
						newColumn.HasCheckConstraint = false;
						newColumn.FKey = "CDR.Building.BLDGREVIEWTYPE";
						newColumn.FKeyAsCommonID = "CDR.Building.ReviewType";
						newColumn.FKeyColName = "APBLDGREVIEWTYPEKEY";
						newColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ReviewType");
						oTable.Columns.Add("REVIEWTYPEKEY", newColumn);
						
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return iRetVal;
		}
		/// <summary>
		/// Gets the table name of the child collection for the given foreign key.
		/// </summary>
		/// <param name="sFKCommonID">Foriegn Key Common ID </param>
		/// <returns>The table name (if any)</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// Sets up component metadata with the table meta information.
		/// </summary>
		/// <returns>Result object specifying success or failure of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result iRetVal = Result.Success;
			oTable = null;
			iRetVal = GetSchemaTable(out oTable);
			if(iRetVal.IsSuccess)
				iRetVal = AppendParentClassColumnsToSchema(ref oTable);
			return iRetVal;
		}
		/// <summary>
		/// Sets a named value.
		/// </summary>
		/// <param name="name">The column name, common id, or property name.</param>
		/// <param name="value">The value to assign.</param>
		/// <returns>Result object specifying success or failure of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result iRetVal = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _buildingReviewAssignmentBaseData.ADDBY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ADDBY");
							_buildingReviewAssignmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _buildingReviewAssignmentBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("ADDBY");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("ADDBY");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.String", Convert.ToString(value)}));
						break;
				case "ADDDTTM" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _buildingReviewAssignmentBaseData.ADDDTTM)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ADDDTTM");
							_buildingReviewAssignmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _buildingReviewAssignmentBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("ADDDTTM");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("ADDDTTM");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.DateTime", Convert.ToString(value)}));
						break;
				case "ASSGNAREA" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _buildingReviewAssignmentBaseData.ASSGNAREA)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ASSGNAREA");
							IsValid = false;
							_buildingReviewAssignmentBaseData.ASSGNAREA = (string)value;
							InternalOnPropertyChanged("ASSGNAREA", _buildingReviewAssignmentBaseData.ASSGNAREA);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("ASSGNAREA");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.String", Convert.ToString(value)}));
						break;
				case "ASSGNGROUP" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _buildingReviewAssignmentBaseData.ASSGNGROUP)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_buildingReviewAssignmentBaseData.ASSGNGROUP = (int)value;
							InternalOnPropertyChanged("ASSGNGROUP", _buildingReviewAssignmentBaseData.ASSGNGROUP);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("ASSGNGROUP");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.Int32", Convert.ToString(value)}));
						break;
				case "ASSGNKEY" :
					if(value is int)
					{
						if((int)value != _buildingReviewAssignmentBaseData.ASSGNKEY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;
							_buildingReviewAssignmentBaseData.ASSGNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNKEY", _buildingReviewAssignmentBaseData.ASSGNKEY);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("ASSGNKEY");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.Int32", Convert.ToString(value)}));
						break;
				case "BLDGTYPEKEY" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _buildingReviewAssignmentBaseData.BLDGTYPEKEY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("BLDGTYPEKEY");
							IsValid = false;
							_buildingReviewAssignmentBaseData.BLDGTYPEKEY = (int)value;
							InternalOnPropertyChanged("BLDGTYPEKEY", _buildingReviewAssignmentBaseData.BLDGTYPEKEY);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("BLDGTYPEKEY");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.Int32", Convert.ToString(value)}));
						break;
				case "MODBY" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _buildingReviewAssignmentBaseData.MODBY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("MODBY");
							_buildingReviewAssignmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _buildingReviewAssignmentBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("MODBY");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("MODBY");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.String", Convert.ToString(value)}));
						break;
				case "MODDTTM" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _buildingReviewAssignmentBaseData.MODDTTM)
						{
							_buildingReviewAssignmentBaseData.SetDirty("MODDTTM");
							_buildingReviewAssignmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _buildingReviewAssignmentBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("MODDTTM");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("MODDTTM");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.DateTime", Convert.ToString(value)}));
						break;
				case "REVIEWER" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _buildingReviewAssignmentBaseData.REVIEWER)
						{
							_buildingReviewAssignmentBaseData.SetDirty("REVIEWER");
							_buildingReviewAssignmentBaseData.REVIEWER = (string)value;
							InternalOnPropertyChanged("REVIEWER", _buildingReviewAssignmentBaseData.REVIEWER);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("REVIEWER");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("REVIEWER");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.String", Convert.ToString(value)}));
						break;
				case "REVIEWTYPEKEY" :
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _buildingReviewAssignmentBaseData.REVIEWTYPEKEY)
						{
							_buildingReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
							IsValid = false;
							_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("REVIEWTYPEKEY", _buildingReviewAssignmentBaseData.REVIEWTYPEKEY);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						if(IsEmptyValue(value))
							_buildingReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
						else
							_buildingReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
					}
					else
						iRetVal = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[]{(object) name, "System.Int32", Convert.ToString(value)}));
						break;
				default:
					iRetVal = base.SetDataValue(name, value);
					break;
			}
			return iRetVal;
		}
		/// <summary>
		/// Sets all columns to null value.
		/// </summary>
		public override void SetDefaultValues()
		{
			_buildingReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_buildingReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_buildingReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_buildingReviewAssignmentBaseData.BLDGTYPEKEY = NullDefault.IntDefault;
			_buildingReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_buildingReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
			_buildingReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
