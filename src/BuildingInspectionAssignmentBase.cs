using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

// Suppress warnings generated because we are declaring C# "new" keyword in the generated code
#pragma warning disable 108

namespace Welririx.CDR.Building
{
	///
	/// <summary>
	///  This is the base component of the Building Inspection Assignment component.The Building Inspection Assignment defines an 
	///  assignment to review an inspection for a specific permit type, inspection type, and inspector.
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class BuildingInspectionAssignmentBase : Welririx.Core.Business.Component, IBuildingInspectionAssignmentBase
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class BuildingInspectionAssignmentBaseData : Welririx.Core.Business.ComponentData<BuildingInspectionAssignmentBase.BuildingInspectionAssignmentBaseData>
		{
			//------------------------------------------------------------
			// Declarations
			//------------------------------------------------------------
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ASSGNAREA;
			public int ASSGNGROUP;
			public int ASSGNKEY;
			public int BLDGTYPEKEY;
			public string INSPECTOR;
			public int INSPTYPEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

		
			public BuildingInspectionAssignmentBaseData() : base(10)
			{
				//------------------------------------------------------------
				// Construction
				//------------------------------------------------------------
			}
		
			public override int GetColumnIndex(string name)
			{
				int colindex = -1;
				switch(name.ToUpper())
				{
					case("ADDBY"):
						colindex = 0;
						break;
					case("ADDDTTM"):
						colindex = 1;
						break;
					case("ASSGNAREA"):
						colindex = 2;
						break;
					case("ASSGNGROUP"):
						colindex = 3;
						break;
					case("ASSGNKEY"):
						colindex = 4;
						break;
					case("BLDGTYPEKEY"):
						colindex = 5;
						break;
					case("INSPECTOR"):
						colindex = 6;
						break;
					case("INSPTYPEKEY"):
						colindex = 7;
						break;
					case("MODBY"):
						colindex = 8;
						break;
					case("MODDTTM"):
						colindex = 9;
						break;
				}
				return colindex;
			}
		
			protected override void Copy(BuildingInspectionAssignmentBase.BuildingInspectionAssignmentBaseData from, BuildingInspectionAssignmentBase.BuildingInspectionAssignmentBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.BLDGTYPEKEY = from.BLDGTYPEKEY;
				to.INSPECTOR = from.INSPECTOR;
				to.INSPTYPEKEY = from.INSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		//------------------------------------------------------------
		// Declarations
		//------------------------------------------------------------
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private BuildingInspectionAssignmentBaseData _buildingInspectionAssignmentBaseData = new BuildingInspectionAssignmentBaseData();
		//------------------------------------------------------------
		// Construction/Destruction/Finalization
		//------------------------------------------------------------

		/// 
		/// <summary>
		///  Constructor
		/// </summary>
		public BuildingInspectionAssignmentBase() : base()
		{
			// Set the Table Name
			m_sTableName = "BLDGINSPASSIGNMENT";

			// Create the primary key
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNKEY"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNAREA"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGROUP"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "BLDGTYPEKEY"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPEKEY"));

			// Apply default values to internal data store
			SetDefaultValues();
		}

		/// 
		/// <summary>
		///  Constructor with a SerializationInfo and StreamingContext
		/// </summary>
		public BuildingInspectionAssignmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			// Set the Table Name
			m_sTableName = "BLDGINSPASSIGNMENT";

			// Create the primary key
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNKEY"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNAREA"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGROUP"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "BLDGTYPEKEY"));

			// Create the unique alias for this component
			IDColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "INSPTYPEKEY"));

			// Apply default values to internal data store
			SetDefaultValues();
		}
		//------------------------------------------------------------
		// Properties
		//------------------------------------------------------------

		/// 
		/// <summary>
		///  This is the internal interface that manages the virtual component data.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{ 
			get { return _buildingInspectionAssignmentBaseData; }
		}
		//------------------------------------------------------------
		// Methods
		//------------------------------------------------------------

		/// 
		/// <summary>
		///  checks for required field id=AssignmentArea
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			res = base.CheckAllRequired();

			if (IsNull("ASSGNAREA"))
			{
				res = res.Add(new Welririx.Core.Result(4019000,ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentArea", "BuildingInspectionAssignment"})));
			}

			if (this.AssignmentGroup != null)
				result = ((Welririx.Core.Business.IComponent)this.AssignmentGroup).CheckRequiredIDs();
			if (this.AssignmentGroup == null || ((Welririx.Core.Business.IComponent)this.AssignmentGroup).IsNullRec || IsNull("ASSGNGROUP") || !result.IsSuccess)
			{
				res = res.Add(result);
				res = res.Add(new Welririx.Core.Result(4019001,ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentGroup", "BuildingInspectionAssignment"})));
			}

			if (IsNull("ASSGNKEY") && this.ComponentStatus != ComponentProcessStatus.Insert)
			{
				res = res.Add(new Welririx.Core.Result(4019003,ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentKey", "BuildingInspectionAssignment"})));
			}

			if (this.BuildingType != null)
				result = ((Welririx.Core.Business.IComponent)this.BuildingType).CheckRequiredIDs();
			if (this.BuildingType == null || ((Welririx.Core.Business.IComponent)this.BuildingType).IsNullRec || IsNull("BLDGTYPEKEY") || !result.IsSuccess)
			{
				res = res.Add(result);
				res = res.Add(new Welririx.Core.Result(4019004,ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"BuildingType", "BuildingInspectionAssignment"})));
			}

			if (this.InspectionType != null)
				result = ((Welririx.Core.Business.IComponent)this.InspectionType).CheckRequiredIDs();
			if (this.InspectionType == null || ((Welririx.Core.Business.IComponent)this.InspectionType).IsNullRec || IsNull("INSPTYPEKEY") || !result.IsSuccess)
			{
				res = res.Add(result);
				res = res.Add(new Welririx.Core.Result(4019008,ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"InspectionType", "BuildingInspectionAssignment"})));
			}

			if (this.Inspector != null)
				result = ((Welririx.Core.Business.IComponent)this.Inspector).CheckRequiredIDs();
			if (this.Inspector == null || ((Welririx.Core.Business.IComponent)this.Inspector).IsNullRec || IsNull("INSPECTOR") || !result.IsSuccess)
			{
				res = res.Add(result);
				res = res.Add(new Welririx.Core.Result(4019006,ResultSeverity.Error,
					base.LoadLocalString("Component_ErrorRequired", new string[]{"Inspector", "BuildingInspectionAssignment"})));
			}

			return res;
		}

		/// 
		/// <summary>
		///  Checks that child component references are valid, effective where required, and indb if loaded
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			res = base.CheckChildrenInDatabase();

			if (this.AssignmentGroup != null)
			{
				result = ((Welririx.Core.Business.IComponent)this.AssignmentGroup).CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(4019002, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignmentGroup"})));
					res = res.Add(result);
				}
				else if (this.IsDirty("ASSGNGROUP") && !((Welririx.Core.Business.IComponent)this.AssignmentGroup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.AssignmentGroup).IsLoaded)
				{
					res = res.Add(new Welririx.Core.Result(2029, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignmentGroup"})));
				}
				else
				{
					this.AssignmentGroup = this.AssignmentGroup;
				}
			}

			if (this.BuildingType != null)
			{
				result = ((Welririx.Core.Business.IComponent)this.BuildingType).CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(4019005, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingType"})));
					res = res.Add(result);
				}
				else if (this.IsDirty("BLDGTYPEKEY") && !((Welririx.Core.Business.IComponent)this.BuildingType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.BuildingType).IsLoaded)
				{
					res = res.Add(new Welririx.Core.Result(2029, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingType"})));
				}
				else
				{
					this.BuildingType = this.BuildingType;
				}
			}

			if (this.InspectionType != null)
			{
				result = ((Welririx.Core.Business.IComponent)this.InspectionType).CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(4019009, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
					res = res.Add(result);
				}
				else if (this.IsDirty("INSPTYPEKEY") && !((Welririx.Core.Business.IComponent)this.InspectionType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.InspectionType).IsLoaded)
				{
					res = res.Add(new Welririx.Core.Result(2029, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));
				}
				else
				{
					this.InspectionType = this.InspectionType;
				}
			}

			if (this.Inspector != null)
			{
				result = ((Welririx.Core.Business.IComponent)this.Inspector).CheckInDatabase();
				if (!result.IsSuccess)
				{
					res = res.Add(new Welririx.Core.Result(4019007, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Inspector"})));
					res = res.Add(result);
				}
				else if (this.IsDirty("INSPECTOR") && !((Welririx.Core.Business.IComponent)this.Inspector).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Inspector).IsLoaded)
				{
					res = res.Add(new Welririx.Core.Result(2029, ResultSeverity.Error,
						base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Inspector"})));
				}
				else
				{
					this.Inspector = this.Inspector;
				}
			}

			return res;
		}

		/// 
		/// <summary>
		///   Get Property Value By Property Name
		/// </summary>
		/// <param name="name"> if comparing by enum use Convert.ToString(Enum.Value)
		/// to get the propertyname. </param>
		/// <returns>Result status</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				//------------------------------------------------------------
				// data members
				//------------------------------------------------------------
				case ("ADDBY"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.ADDBY;
					break;
				case ("ADDDTTM"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.ADDDTTM;
					break;
				case ("ASSGNAREA"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.ASSGNAREA;
					break;
				case ("ASSGNGROUP"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.ASSGNGROUP;
					break;
				case ("ASSGNKEY"):
					oValue = _buildingInspectionAssignmentBaseData.ASSGNKEY;
					break;
				case ("BLDGTYPEKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.BLDGTYPEKEY;
					break;
				case ("INSPECTOR"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.INSPECTOR;
					break;
				case ("INSPTYPEKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.INSPTYPEKEY;
					break;
				case ("MODBY"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.MODBY;
					break;
				case ("MODDTTM"):
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _buildingInspectionAssignmentBaseData.MODDTTM;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// 
		/// <summary>
		/// Sets all foreign key relationships for this component
		/// </summary>
		/// <param name="oFKRelationships">Output param for pool of relationships</param>		
		public static new Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Each Active Relationship will have a corresponding element in RelationPool

			// FK for BLDGINSPASSIGNMENT->BLDGINSPASSGNGROUP
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPASSIGNMENT_ASSGNGRO1"))
			{
				Welririx.Core.Data.CRelation r = new Welririx.Core.Data.CRelation();
				r.Name = "FK_BLDGINSPASSIGNMENT_ASSGNGRO";
				r.FromProdFamAndTable = "CDR.Building.BLDGINSPASSIGNMENT";
				r.FromKey = "ASSGNGROUP";
				r.ToProdFamAndTable = "CDR.Building.BLDGINSPASSGNGROUP";
				r.ToKey = "ASSGNGRPKEY";
				r.CommonID = "BuildInspAssignmentAssgnGroup";
				oFKRelationships.Add("FK_BLDGINSPASSIGNMENT_ASSGNGRO1", r);
			}

			// FK for BLDGINSPASSIGNMENT->BLDGAPPLTYPE
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPASSIGNMENT_BLDGTYPE1"))
			{
				Welririx.Core.Data.CRelation r = new Welririx.Core.Data.CRelation();
				r.Name = "FK_BLDGINSPASSIGNMENT_BLDGTYPE";
				r.FromProdFamAndTable = "CDR.Building.BLDGINSPASSIGNMENT";
				r.FromKey = "BLDGTYPEKEY";
				r.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				r.ToKey = "APBLDGDEFNKEY";
				r.CommonID = "BuildInspAssignmentBuildingType";
				oFKRelationships.Add("FK_BLDGINSPASSIGNMENT_BLDGTYPE1", r);
			}

			// FK for BLDGINSPASSIGNMENT->BLDGINSPTYPE
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPASSIGNMENT_INSPTYPE1"))
			{
				Welririx.Core.Data.CRelation r = new Welririx.Core.Data.CRelation();
				r.Name = "FK_BLDGINSPASSIGNMENT_INSPTYPE";
				r.FromProdFamAndTable = "CDR.Building.BLDGINSPASSIGNMENT";
				r.FromKey = "INSPTYPEKEY";
				r.ToProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
				r.ToKey = "APBLDGINSPTYPEKEY";
				r.CommonID = "BuildInspAssignmentInspType";
				oFKRelationships.Add("FK_BLDGINSPASSIGNMENT_INSPTYPE1", r);
			}

			// FK for BLDGINSPASSIGNMENT->EMPLOYEE
			if (!oFKRelationships.ContainsKey("FK_BLDGINSPASSIGNMENT_INSPECTO1"))
			{
				Welririx.Core.Data.CRelation r = new Welririx.Core.Data.CRelation();
				r.Name = "FK_BLDGINSPASSIGNMENT_INSPECTO";
				r.FromProdFamAndTable = "CDR.Building.BLDGINSPASSIGNMENT";
				r.FromKey = "INSPECTOR";
				r.ToProdFamAndTable = "Resources.EMPLOYEE";
				r.ToKey = "EMPID";
				r.CommonID = "BuildInspAssignmentInspector";
				oFKRelationships.Add("FK_BLDGINSPASSIGNMENT_INSPECTO1", r);
			}
	
			return oResult;
		}

		/// 
		/// <summary>
		/// Retrieves Schema Table from the RDBMS.
		/// </summary>
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Only create the SchemaTable once
			if (m_SchemaTable == null)
			{
				// lock 
				lock (m_SchemaTableSync)
				{
					// Check the object again, because it may had been created while the current thread was waiting for the lock to free.
					if (m_SchemaTable == null)
					{
		   				oTable = new SchemaTable();
		   					oTable.Name = "BLDGINSPASSIGNMENT";
		   					oTable.Owner = "CDR_Building";
		   					oTable.CommonID = "BuildingInspectionAssignment";
		   					oTable.ProductFamily = "CDR.Building";
		   					oTable.HasNullRec = false;
		   					oTable.Moniker = "Welririx.CDR.Building.BuildingInspectionAssignment";
		   					oTable.TableType = TableType.Table;
		   
							SchemaColumn col_0 = new SchemaColumn();
							col_0.Name = "ADDBY";
							col_0.CommonID = "AddedBy";
							col_0.DataType = "V";
							col_0.ParentObject = oTable;
							col_0.Length =(short) 30;
							col_0.UseSearchOrder =(short) 0;
							col_0.ShowSearchOrder =(short) 0;
							col_0.DefaultValue = "";
							col_0.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY",col_0);
		   
							SchemaColumn col_1 = new SchemaColumn();
							col_1.Name = "ADDDTTM";
							col_1.CommonID = "AddedDateTime";
							col_1.DataType = "T";
							col_1.ParentObject = oTable;
							col_1.Length =(short) 0;
							col_1.UseSearchOrder =(short) 0;
							col_1.ShowSearchOrder =(short) 0;
							col_1.DefaultValue = "GETDATE()";
							col_1.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM",col_1);
		   
							SchemaColumn col_2 = new SchemaColumn();
							col_2.Name = "ASSGNAREA";
							col_2.CommonID = "AssignmentArea";
							col_2.DataType = "V";
							col_2.ParentObject = oTable;
							col_2.Length =(short) 30;
							col_2.UseSearchOrder =(short) 0;
							col_2.ShowSearchOrder =(short) 0;
							col_2.DefaultValue = "";
							col_2.HasCheckConstraint = false;
							col_2.Key = "UNIQUE";
							//Create the logical unique constraint AssignmentArea on the table
							oTable.UniqueConstraintColl.Add("AssignmentArea");
							oTable.Columns.Add("ASSGNAREA",col_2);
		   
							SchemaColumn col_3 = new SchemaColumn();
							col_3.Name = "ASSGNGROUP";
							col_3.CommonID = "AssignmentGroup";
							col_3.DataType = "I";
							col_3.ParentObject = oTable;
							col_3.Length =(short) 0;
							col_3.UseSearchOrder =(short) 0;
							col_3.ShowSearchOrder =(short) 0;
							col_3.DefaultValue = "1";
							col_3.HasCheckConstraint = false;
							col_3.FKey = "CDR.Building.BLDGINSPASSGNGROUP";
							col_3.FKeyAsCommonID = "CDR.Building.BuildingInspectionAssignmentGroup";
							col_3.FKeyColName = "ASSGNGRPKEY";
							col_3.Key = "UNIQUE";
							//Create the logical unique constraint AssignmentGroup on the table
							oTable.UniqueConstraintColl.Add("AssignmentGroup");
							oTable.Columns.Add("ASSGNGROUP",col_3);
		   
							SchemaColumn col_4 = new SchemaColumn();
							col_4.Name = "ASSGNKEY";
							col_4.CommonID = "AssignmentKey";
							col_4.DataType = "I";
							col_4.ParentObject = oTable;
							col_4.Length =(short) 0;
							col_4.UseSearchOrder =(short) 0;
							col_4.ShowSearchOrder =(short) 0;
							col_4.DefaultValue = "";
							col_4.HasCheckConstraint = false;
							col_4.Key = "PRIMARY";
							col_4.RefTable = "ZEQ_BLDGINSPASSIGNMENT";
							oTable.PrimaryKeyColl.Add("ASSGNKEY");
							oTable.Columns.Add("ASSGNKEY",col_4);
		   
							SchemaColumn col_5 = new SchemaColumn();
							col_5.Name = "BLDGTYPEKEY";
							col_5.CommonID = "BuildingType";
							col_5.DataType = "I";
							col_5.ParentObject = oTable;
							col_5.Length =(short) 0;
							col_5.UseSearchOrder =(short) 0;
							col_5.ShowSearchOrder =(short) 0;
							col_5.DefaultValue = "1";
							col_5.HasCheckConstraint = false;
							col_5.FKey = "CDR.Building.BLDGAPPLTYPE";
							col_5.FKeyAsCommonID = "CDR.Building.ApplicationType";
							col_5.FKeyColName = "APBLDGDEFNKEY";
							col_5.Key = "UNIQUE";
							//Create the logical unique constraint BuildingType on the table
							oTable.UniqueConstraintColl.Add("BuildingType");
							oTable.Columns.Add("BLDGTYPEKEY",col_5);
		   
							SchemaColumn col_6 = new SchemaColumn();
							col_6.Name = "INSPTYPEKEY";
							col_6.CommonID = "InspectionType";
							col_6.DataType = "I";
							col_6.ParentObject = oTable;
							col_6.Length =(short) 0;
							col_6.UseSearchOrder =(short) 0;
							col_6.ShowSearchOrder =(short) 0;
							col_6.DefaultValue = "1";
							col_6.HasCheckConstraint = false;
							col_6.FKey = "CDR.Building.BLDGINSPTYPE";
							col_6.FKeyAsCommonID = "CDR.Building.InspectionType";
							col_6.FKeyColName = "APBLDGINSPTYPEKEY";
							col_6.Key = "UNIQUE";
							//Create the logical unique constraint InspectionType on the table
							oTable.UniqueConstraintColl.Add("InspectionType");
							oTable.Columns.Add("INSPTYPEKEY",col_6);
		   
							SchemaColumn col_7 = new SchemaColumn();
							col_7.Name = "INSPECTOR";
							col_7.CommonID = "Inspector";
							col_7.DataType = "V";
							col_7.ParentObject = oTable;
							col_7.Length =(short) 12;
							col_7.UseSearchOrder =(short) 0;
							col_7.ShowSearchOrder =(short) 0;
							col_7.DefaultValue = " ";
							col_7.HasCheckConstraint = false;
							col_7.FKey = "Resources.EMPLOYEE";
							col_7.FKeyAsCommonID = "Resources.Employee";
							col_7.FKeyColName = "EMPID";
							oTable.Columns.Add("INSPECTOR",col_7);
		   
							SchemaColumn col_8 = new SchemaColumn();
							col_8.Name = "MODBY";
							col_8.CommonID = "LastModifiedBy";
							col_8.DataType = "V";
							col_8.ParentObject = oTable;
							col_8.Length =(short) 30;
							col_8.UseSearchOrder =(short) 0;
							col_8.ShowSearchOrder =(short) 0;
							col_8.DefaultValue = "";
							col_8.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY",col_8);
		   
							SchemaColumn col_9 = new SchemaColumn();
							col_9.Name = "MODDTTM";
							col_9.CommonID = "LastModifiedDateTime";
							col_9.DataType = "T";
							col_9.ParentObject = oTable;
							col_9.Length =(short) 0;
							col_9.UseSearchOrder =(short) 0;
							col_9.ShowSearchOrder =(short) 0;
							col_9.DefaultValue = "";
							col_9.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM",col_9);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}
		
		/// 
		/// <summary>
		///   This method has to be implemented by all concrete classes to return the name of the table
		///   holding data for a child collection where sFKCommonID is the Common ID of th FK Column in
		///   the Collection which is the clistObj1 of the child collection.
		/// </summary>
		/// <param name="sFKCommonID">Common ID of the FK Column used to identify the child collection and 
		///   its table.
		/// </param>
		/// <returns> returns the name of the table holding the collection data.
		///   "XYZ_MyTableName".
		/// </returns>
		public static new string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// 
		/// <summary>
		/// SchemaTable property that holds the schema values for this component
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;

			// Create the SchemaTable Once
			oResult = BuildingInspectionAssignment.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		/// 
		/// <summary>
		///   Set Property Value By Property Name
		/// </summary>
		/// <param name="name"> if comparing by enum use Convert.ToString(Enum.Value)
		/// to get the propertyname. </param>
		/// <param name="value"></param>
		/// <returns>Result status</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{

				//------------------------------------------------------------
				// data members
				//------------------------------------------------------------
				case ("ADDBY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _buildingInspectionAssignmentBaseData.ADDBY)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ADDBY");
							_buildingInspectionAssignmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _buildingInspectionAssignmentBaseData.ADDBY);
						}
						if (IsEmptyValue((System.String)value))
							_buildingInspectionAssignmentBaseData.SetNull("ADDBY");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case ("ADDDTTM"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _buildingInspectionAssignmentBaseData.ADDDTTM)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ADDDTTM");
							_buildingInspectionAssignmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _buildingInspectionAssignmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue((System.DateTime)value))
							_buildingInspectionAssignmentBaseData.SetNull("ADDDTTM");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case ("ASSGNAREA"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _buildingInspectionAssignmentBaseData.ASSGNAREA)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.ASSGNAREA = (string)value;
							InternalOnPropertyChanged("ASSGNAREA", _buildingInspectionAssignmentBaseData.ASSGNAREA);
							//to keep consistency through public properies
							if (IsEmptyValue((System.String)value))
								SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
						if (IsEmptyValue((System.String)value))
							_buildingInspectionAssignmentBaseData.SetNull("ASSGNAREA");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case ("ASSGNGROUP"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _buildingInspectionAssignmentBaseData.ASSGNGROUP)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.ASSGNGROUP = (int)value;
							InternalOnPropertyChanged("ASSGNGROUP", _buildingInspectionAssignmentBaseData.ASSGNGROUP);
							//to keep consistency through public properies
							if (IsEmptyValue((System.Int32)value))
								SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
						if (IsEmptyValue((System.Int32)value))
							_buildingInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case ("ASSGNKEY"):
					if (value is System.Int32)
					{
						if ((int)value != _buildingInspectionAssignmentBaseData.ASSGNKEY)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							// on primary key changed
							IsLoaded = false;
							_buildingInspectionAssignmentBaseData.ASSGNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNKEY", _buildingInspectionAssignmentBaseData.ASSGNKEY);
						}
						if (IsEmptyValue((System.Int32)value))
							_buildingInspectionAssignmentBaseData.SetNull("ASSGNKEY");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case ("BLDGTYPEKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _buildingInspectionAssignmentBaseData.BLDGTYPEKEY)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("BLDGTYPEKEY");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = (int)value;
							InternalOnPropertyChanged("BLDGTYPEKEY", _buildingInspectionAssignmentBaseData.BLDGTYPEKEY);
							//to keep consistency through public properies
							if (IsEmptyValue((System.Int32)value))
								SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
						if (IsEmptyValue((System.Int32)value))
							_buildingInspectionAssignmentBaseData.SetNull("BLDGTYPEKEY");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case ("INSPECTOR"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _buildingInspectionAssignmentBaseData.INSPECTOR)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("INSPECTOR");
							_buildingInspectionAssignmentBaseData.INSPECTOR = (string)value;
							InternalOnPropertyChanged("INSPECTOR", _buildingInspectionAssignmentBaseData.INSPECTOR);
						}
						if (IsEmptyValue((System.String)value))
							_buildingInspectionAssignmentBaseData.SetNull("INSPECTOR");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case ("INSPTYPEKEY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _buildingInspectionAssignmentBaseData.INSPTYPEKEY)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.INSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("INSPTYPEKEY", _buildingInspectionAssignmentBaseData.INSPTYPEKEY);
							//to keep consistency through public properies
							if (IsEmptyValue((System.Int32)value))
								SetDataValue("ASSGNKEY", Welririx.Core.Business.NullDefault.IntDefault);
						}
						if (IsEmptyValue((System.Int32)value))
							_buildingInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case ("MODBY"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _buildingInspectionAssignmentBaseData.MODBY)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("MODBY");
							_buildingInspectionAssignmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _buildingInspectionAssignmentBaseData.MODBY);
						}
						if (IsEmptyValue((System.String)value))
							_buildingInspectionAssignmentBaseData.SetNull("MODBY");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("MODBY");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case ("MODDTTM"):
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _buildingInspectionAssignmentBaseData.MODDTTM)
						{
							_buildingInspectionAssignmentBaseData.SetDirty("MODDTTM");
							_buildingInspectionAssignmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _buildingInspectionAssignmentBaseData.MODDTTM);
						}
						if (IsEmptyValue((System.DateTime)value))
							_buildingInspectionAssignmentBaseData.SetNull("MODDTTM");
						else
							_buildingInspectionAssignmentBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oResult = new Welririx.Core.Result(28011,ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// 
		/// <summary>
		///  set values to defaults
		/// </summary>
		public override void SetDefaultValues()
		{
			_buildingInspectionAssignmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_buildingInspectionAssignmentBaseData.ASSGNAREA = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.ASSGNGROUP = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.ASSGNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.INSPECTOR = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.INSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
		//------------------------------------------------------------
		// Inherited component methods
		//------------------------------------------------------------

		/// 
		/// <summary>
		///  Returns the license package name for the current instance of this Component.
		/// </summary>
		public override string SystemLicense
		{ 
			get { return "CDR Building Permits"; }
		}

		/// 
		/// <summary>
		///  Gets the value of the AssignmentArea property.
		/// </summary>
		/// <value>A string representing AssignmentArea</value>
		public virtual string AssignmentArea
		{
			get
			{
				if (CanAutoLoad("ASSGNAREA")) LoadByKey();
				
				return _buildingInspectionAssignmentBaseData.ASSGNAREA;
			}
			set
			{
				if(CanAutoLoad("ASSGNAREA")) LoadByKey();
				
				bool isPropChanged = false;
				if (_buildingInspectionAssignmentBaseData.ASSGNAREA != value)
				{
					_buildingInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
					isPropChanged = true;
					IsValid = false;
					//to keep consistency through public properies
					if (IsEmptyValue(value))
						this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
				}
				if (IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("ASSGNAREA");
					_buildingInspectionAssignmentBaseData.ASSGNAREA = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
					_buildingInspectionAssignmentBaseData.ASSGNAREA = value;
				}
				if (isPropChanged)
					InternalOnPropertyChanged("ASSGNAREA", _buildingInspectionAssignmentBaseData.ASSGNAREA);
			}
		}

		/// 
		/// <summary>
		///  Represents the AssignmentGroup reference property of the BuildingInspectionAssignment component
		/// </summary>
		/// <value>An instance of <see cref="IBuildingInspectionAssignmentGroup"/> component</value>
		public virtual IBuildingInspectionAssignmentGroup AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();

				Result res;
				Welririx.Core.Business.IComponent newValue = null;
				if(_buildingInspectionAssignmentBaseData.ASSGNGROUP == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingInspectionAssignmentBaseData.ASSGNGROUP = 1;
					_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}
				res = GetChild("Welririx.CDR.Building.BuildingInspectionAssignmentGroup", "AssignmentGroup", ref newValue, true);
				if (res[0].Code == 30 /* UnloadedSerializedChild */)
				{
					((Welririx.CDR.Building.IBuildingInspectionAssignmentGroupBase)(Welririx.CDR.Building.IBuildingInspectionAssignmentGroup)newValue).AssignmentGroupKey = _buildingInspectionAssignmentBaseData.ASSGNGROUP;
				}
				else if (newValue != null)
				{
					_buildingInspectionAssignmentBaseData.ASSGNGROUP = ((Welririx.CDR.Building.IBuildingInspectionAssignmentGroupBase)newValue).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _buildingInspectionAssignmentBaseData.ASSGNGROUP);
				}
				return (Welririx.CDR.Building.IBuildingInspectionAssignmentGroup)newValue;
			}
			set
			{
				if(CanAutoLoad("ASSGNGROUP")) LoadByKey();
				
				bool isPropChanged = false;
				if ((value == null && _buildingInspectionAssignmentBaseData.ASSGNGROUP != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && _buildingInspectionAssignmentBaseData.ASSGNGROUP != ((Welririx.CDR.Building.IBuildingInspectionAssignmentGroupBase)value).AssignmentGroupKey))
				{
					_buildingInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					isPropChanged = true;
					IsValid = false;
					//to keep consistency through public properies
					if (IsEmptyValue(value))
						this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
				}
				if (value == null || ((Welririx.CDR.Building.IBuildingInspectionAssignmentGroupBase)value).AssignmentGroupKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.BuildingInspectionAssignmentGroup", "AssignmentGroup");
					_buildingInspectionAssignmentBaseData.ASSGNGROUP = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Building.BuildingInspectionAssignmentGroup", "AssignmentGroup", (Welririx.Core.Business.IComponent)value);
					_buildingInspectionAssignmentBaseData.ASSGNGROUP = ((Welririx.CDR.Building.IBuildingInspectionAssignmentGroupBase)value).AssignmentGroupKey;
				}
				_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
				if (isPropChanged)
					InternalOnPropertyChanged("ASSGNGROUP", _buildingInspectionAssignmentBaseData.ASSGNGROUP);
			}
		}

		/// 
		/// <summary>
		///  Gets the value of the AssignmentKey property.
		/// </summary>
		/// <value>A int representing AssignmentKey</value>
		public virtual int AssignmentKey
		{
			get
			{
				return _buildingInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{
				bool isPrimaryKeyChanged = false;
				bool isPropChanged = false;
				if (_buildingInspectionAssignmentBaseData.ASSGNKEY != value)
				{
					_buildingInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					isPropChanged = true;
					IsValid = false;
					// on primary key changed
					IsLoaded = false;
					isPrimaryKeyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("ASSGNKEY");
					_buildingInspectionAssignmentBaseData.ASSGNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					_buildingInspectionAssignmentBaseData.ASSGNKEY = value;
				}
				if (isPrimaryKeyChanged)
					NotifyParent();
				if (isPropChanged)
					InternalOnPropertyChanged("ASSGNKEY", _buildingInspectionAssignmentBaseData.ASSGNKEY);
			}
		}

		/// 
		/// <summary>
		///  Represents the BuildingType reference property of the BuildingInspectionAssignment component
		/// </summary>
		/// <value>An instance of <see cref="IApplicationType"/> component</value>
		public virtual IApplicationType BuildingType
		{
			get
			{
				if (CanAutoLoad("BLDGTYPEKEY")) LoadByKey();

				Result res;
				Welririx.Core.Business.IComponent newValue = null;
				if(_buildingInspectionAssignmentBaseData.BLDGTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = 1;
					_buildingInspectionAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
				}
				res = GetChild("Welririx.CDR.Building.ApplicationType", "BuildingType", ref newValue, true);
				if (res[0].Code == 30 /* UnloadedSerializedChild */)
				{
					((Welririx.CDR.Building.IApplicationTypeBase)(Welririx.CDR.Building.IApplicationType)newValue).ApplicationTypeKey = _buildingInspectionAssignmentBaseData.BLDGTYPEKEY;
				}
				else if (newValue != null)
				{
					_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = ((Welririx.CDR.Building.IApplicationTypeBase)newValue).ApplicationTypeKey;
					InternalOnPropertyChanged("BLDGTYPEKEY", _buildingInspectionAssignmentBaseData.BLDGTYPEKEY);
				}
				return (Welririx.CDR.Building.IApplicationType)newValue;
			}
			set
			{
				if(CanAutoLoad("BLDGTYPEKEY")) LoadByKey();
				
				bool isPropChanged = false;
				if ((value == null && _buildingInspectionAssignmentBaseData.BLDGTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && _buildingInspectionAssignmentBaseData.BLDGTYPEKEY != ((Welririx.CDR.Building.IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_buildingInspectionAssignmentBaseData.SetDirty("BLDGTYPEKEY");
					isPropChanged = true;
					IsValid = false;
					//to keep consistency through public properies
					if (IsEmptyValue(value))
						this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
				}
				if (value == null || ((Welririx.CDR.Building.IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.ApplicationType", "BuildingType");
					_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Building.ApplicationType", "BuildingType", (Welririx.Core.Business.IComponent)value);
					_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = ((Welririx.CDR.Building.IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_buildingInspectionAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
				if (isPropChanged)
					InternalOnPropertyChanged("BLDGTYPEKEY", _buildingInspectionAssignmentBaseData.BLDGTYPEKEY);
			}
		}

		/// 
		/// <summary>
		///  Represents the InspectionType reference property of the BuildingInspectionAssignment component
		/// </summary>
		/// <value>An instance of <see cref="IInspectionType"/> component</value>
		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY")) LoadByKey();

				Result res;
				Welririx.Core.Business.IComponent newValue = null;
				if(_buildingInspectionAssignmentBaseData.INSPTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingInspectionAssignmentBaseData.INSPTYPEKEY = 1;
					_buildingInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
				}
				res = GetChild("Welririx.CDR.Building.InspectionType", "InspectionType", ref newValue, true);
				if (res[0].Code == 30 /* UnloadedSerializedChild */)
				{
					((Welririx.CDR.Building.IInspectionTypeBase)(Welririx.CDR.Building.IInspectionType)newValue).InspectionTypeKey = _buildingInspectionAssignmentBaseData.INSPTYPEKEY;
				}
				else if (newValue != null)
				{
					_buildingInspectionAssignmentBaseData.INSPTYPEKEY = ((Welririx.CDR.Building.IInspectionTypeBase)newValue).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPEKEY", _buildingInspectionAssignmentBaseData.INSPTYPEKEY);
				}
				return (Welririx.CDR.Building.IInspectionType)newValue;
			}
			set
			{
				if(CanAutoLoad("INSPTYPEKEY")) LoadByKey();
				
				bool isPropChanged = false;
				if ((value == null && _buildingInspectionAssignmentBaseData.INSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && _buildingInspectionAssignmentBaseData.INSPTYPEKEY != ((Welririx.CDR.Building.IInspectionTypeBase)value).InspectionTypeKey))
				{
					_buildingInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					isPropChanged = true;
					IsValid = false;
					//to keep consistency through public properies
					if (IsEmptyValue(value))
						this.AssignmentKey = Welririx.Core.Business.NullDefault.IntDefault;
				}
				if (value == null || ((Welririx.CDR.Building.IInspectionTypeBase)value).InspectionTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.InspectionType", "InspectionType");
					_buildingInspectionAssignmentBaseData.INSPTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Building.InspectionType", "InspectionType", (Welririx.Core.Business.IComponent)value);
					_buildingInspectionAssignmentBaseData.INSPTYPEKEY = ((Welririx.CDR.Building.IInspectionTypeBase)value).InspectionTypeKey;
				}
				_buildingInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
				if (isPropChanged)
					InternalOnPropertyChanged("INSPTYPEKEY", _buildingInspectionAssignmentBaseData.INSPTYPEKEY);
			}
		}

		/// 
		/// <summary>
		///  Represents the Inspector reference property of the BuildingInspectionAssignment component
		/// </summary>
		/// <value>An instance of <see cref="Welririx.Resources.IEmployee"/> component</value>
		public virtual Welririx.Resources.IEmployee Inspector
		{
			get
			{
				if (CanAutoLoad("INSPECTOR")) LoadByKey();

				Result res;
				Welririx.Core.Business.IComponent newValue = null;
				if(_buildingInspectionAssignmentBaseData.INSPECTOR == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_buildingInspectionAssignmentBaseData.INSPECTOR = " ";
					_buildingInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
				}
				res = GetChild("Welririx.Resources.Employee", "Inspector", ref newValue, true);
				if (res[0].Code == 30 /* UnloadedSerializedChild */)
				{
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)newValue).EmployeeID = _buildingInspectionAssignmentBaseData.INSPECTOR;
				}
				else if (newValue != null)
				{
					_buildingInspectionAssignmentBaseData.INSPECTOR = ((Welririx.Resources.IEmployeeBase)newValue).EmployeeID;
					InternalOnPropertyChanged("INSPECTOR", _buildingInspectionAssignmentBaseData.INSPECTOR);
				}
				return (Welririx.Resources.IEmployee)newValue;
			}
			set
			{
				if(CanAutoLoad("INSPECTOR")) LoadByKey();
				
				bool isPropChanged = false;
				if ((value == null && _buildingInspectionAssignmentBaseData.INSPECTOR != Welririx.Core.Business.NullDefault.StringDefault)
					|| (value != null && _buildingInspectionAssignmentBaseData.INSPECTOR != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_buildingInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					isPropChanged = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "Inspector");
					_buildingInspectionAssignmentBaseData.INSPECTOR = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "Inspector", (Welririx.Core.Business.IComponent)value);
					_buildingInspectionAssignmentBaseData.INSPECTOR = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_buildingInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
				if (isPropChanged)
					InternalOnPropertyChanged("INSPECTOR", _buildingInspectionAssignmentBaseData.INSPECTOR);
			}
		}


	}
}
