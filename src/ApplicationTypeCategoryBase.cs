using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Abstract Base class representing the properties of ApplicationTypeCategoryBase
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationTypeCategoryBase:Component,IApplicationTypeCategoryBase
	{ 
		private static object m_SchemaTableSync = new object();protected static SchemaTable m_SchemaTable;
		
		/// <summary>
		/// Class for storing the data values of the <see cref="ApplicationTypeCategoryBase"/> class 
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationTypeCategoryBaseData : ComponentData<ApplicationTypeCategoryBaseData>
		{
			/// <summary>
			/// The value for the ADDBY property 
			/// </summary>
			public System.String ADDBY;
			/// <summary>
			/// The value for the ADDDTTM property 
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// The value for the APBLDGAPPLTYPECATKEY property 
			/// </summary>
			public int APBLDGAPPLTYPECATKEY;
			/// <summary>
			/// The value for the CATNAME property 
			/// </summary>
			public System.String CATNAME;
			/// <summary>
			/// The value for the MODBY property 
			/// </summary>
			public System.String MODBY;
			/// <summary>
			/// The value for the MODDTTM property 
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// The value for the PARENT property 
			/// </summary>
			public int PARENT;

			/// <summary>
			/// Constructor which sets the size of the array holding the property values
			///</summary>
			public ApplicationTypeCategoryBaseData()
				:base(7) 
			{
			}
			
			/// <summary>
			/// Returns the objects index from the sName.
			/// </summary>
			/// <param name="name">Name</param>
			public override int GetColumnIndex(string name)
			{
				int nColumnIndex = -1;			
				switch(name.ToUpper())
				{
					case "ADDBY":
					
						nColumnIndex = 0;
						break;
					case "ADDDTTM":
					
						nColumnIndex = 1;
						break;
					case "APBLDGAPPLTYPECATKEY":
					
						nColumnIndex = 2;
						break;
					case "CATNAME":
					
						nColumnIndex = 3;
						break;
					case "MODBY":
					
						nColumnIndex = 4;
						break;
					case "MODDTTM":
					
						nColumnIndex = 5;
						break;
					case "PARENT":
					
						nColumnIndex = 6;
						break;
				}
				return nColumnIndex;
			}

			/// <summary>
			/// Copy from 'from' object to 'to' object
			/// </summary>
			/// <param name="from">The Object copy data from</param>
			/// <param name="to">The object to copy data to</param>
			protected override void Copy(ApplicationTypeCategoryBaseData from, ApplicationTypeCategoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGAPPLTYPECATKEY = from.APBLDGAPPLTYPECATKEY;
				to.CATNAME = from.CATNAME;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENT = from.PARENT;
			}
		}
		private ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBaseData();
		
		/// <summary>
		/// Default Constructor, initialise the component.
		/// </summary>
		public ApplicationTypeCategoryBase() : base()
		{
			 m_sTableName = "BLDGAPPLTYPECAT";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGAPPLTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor for use when serializing 
		/// </summary>
		public ApplicationTypeCategoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			 m_sTableName = "BLDGAPPLTYPECAT";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGAPPLTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// The <b>ApplicationTypeCategoryKey</b> property.
		/// </summary>
		public virtual System.Int32 ApplicationTypeCategoryKey 
		{
			get
			{
				return _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY;
			}
			set
			{
				bool flag = false;
				bool flag2 = false;
				if( _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY !=  value)
				{
					_applicationTypeCategoryBaseData.SetDirty("APBLDGAPPLTYPECATKEY");
		
					flag2 = true;
					IsValid = false;
					
					IsLoaded = false;
					
					flag = true;
				}
				
				if(Core.Business.Component.IsEmptyValue(value))
				{
					_applicationTypeCategoryBaseData.SetNull("APBLDGAPPLTYPECATKEY");
					_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeCategoryBaseData.SetNotNull("APBLDGAPPLTYPECATKEY");
					_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = value;
				}
				if (flag)
				{
					NotifyParent();
				}
				if (flag2)
				{
					InternalOnPropertyChanged("APBLDGAPPLTYPECATKEY", _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY);
				}
			}
		}
		
		/// <summary>
		/// The <b>CategoryName</b> property.
		/// </summary>
		public virtual System.String CategoryName 
		{
			get
			{
				if (CanAutoLoad("CATNAME"))
				{
					LoadByKey();
				}
				return _applicationTypeCategoryBaseData.CATNAME;
			}
			set
			{
				if (CanAutoLoad("CATNAME"))
				{
					LoadByKey();
				}
				
				bool flag = false;
				if( _applicationTypeCategoryBaseData.CATNAME != value)
				{
					_applicationTypeCategoryBaseData.SetDirty("CATNAME");
			
					flag = true;
					IsValid = false;
					
					if(Core.Business.Component.IsEmptyValue(value))
					{
						ApplicationTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				if(Core.Business.Component.IsEmptyValue(value))
				{
					_applicationTypeCategoryBaseData.SetNull("CATNAME");
					_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
				}
				else
				{
					_applicationTypeCategoryBaseData.SetNotNull("CATNAME");
					_applicationTypeCategoryBaseData.CATNAME = value;
				}
				if (flag)
				{
					InternalOnPropertyChanged("CATNAME", _applicationTypeCategoryBaseData.CATNAME);
				}
			}
		}

		/// <summary>
		/// The <b>ParentCategory</b> property.
		/// </summary>
		public virtual IApplicationTypeCategory ParentCategory
		{
			get
			{
				if (CanAutoLoad("PARENT"))
				{
					LoadByKey();
				}
				Result rslt = null;
				Core.Business.IComponent component = null;
				if (_applicationTypeCategoryBaseData.PARENT == NullDefault.IntDefault)
				{
					_applicationTypeCategoryBaseData.PARENT = 1;
					_applicationTypeCategoryBaseData.SetNotNull("PARENT");
				}
				rslt = GetChild("Welririx.CDR.Building.ApplicationTypeCategory", "ParentCategory", out component);
				if (rslt[0].Code == 30L) 
				{
					((IApplicationTypeCategoryBase)component).ApplicationTypeCategoryKey = _applicationTypeCategoryBaseData.PARENT;
				}
				else if (component != null)
				{
					_applicationTypeCategoryBaseData.PARENT = ((IApplicationTypeCategoryBase)component).ApplicationTypeCategoryKey;
					InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
				}
				return (IApplicationTypeCategory)component;
			}
			set
			{
				if (CanAutoLoad("PARENT"))
				{
					LoadByKey();
				}
				
				bool flag = false;
				if ((value == null && _applicationTypeCategoryBaseData.PARENT != NullDefault.IntDefault) || (value != null && _applicationTypeCategoryBaseData.PARENT != value.ApplicationTypeCategoryKey))
				{
					_applicationTypeCategoryBaseData.SetDirty("PARENT");
			
					flag = true;
					IsValid = false;
					
					if(Core.Business.Component.IsEmptyValue(value))
					{
						ApplicationTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.ApplicationTypeCategoryKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationTypeCategory", "ParentCategory");
					_applicationTypeCategoryBaseData.PARENT = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationTypeCategory", "ParentCategory",value);
					_applicationTypeCategoryBaseData.PARENT = value.ApplicationTypeCategoryKey;
				}
				_applicationTypeCategoryBaseData.SetNotNull("PARENT");
				if (flag)
				{
					InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
				}
			}
		}

		/// <summary>
		/// Gets the system license code.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// The underlying data which must be checked for DB level existence for example when using Component.GetByKey
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Nothing)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _applicationTypeCategoryBaseData;
			}
		}
		
		/// <summary>
		/// Checks if all required fields are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result RetResult = Result.Success;
			RetResult = base.CheckAllRequired();
			if (IsNull("APBLDGAPPLTYPECATKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New) 
			{
				RetResult = RetResult.Add(new Result(3354000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationTypeCategoryKey", "ApplicationTypeCategory")));
		
			}
			if (IsNull("CATNAME")) 
			{
				RetResult = RetResult.Add(new Result(3354001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CategoryName", "ApplicationTypeCategory")));
			}
			return RetResult;
		}
		
		/// <summary>
		/// Checks if all Children are in Database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result RetResult = Result.Success;
			Result childCheckResult;
			RetResult = base.CheckChildrenInDatabase();
			if (ParentCategory!=null) 
			{
				childCheckResult = ParentCategory.CheckInDatabase();
				if (!childCheckResult.IsSuccess)
				{
					RetResult = RetResult.Add(new Result(3354002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ParentCategory")));
					RetResult =RetResult.Add(childCheckResult);
				}
				else if (IsDirty("PARENT") && !((Component)ParentCategory).IsEffective && ((Component)ParentCategory).IsLoaded )
				{
					RetResult = RetResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ParentCategory")));
				}
				else
				{
					ParentCategory = ParentCategory;
				}
			}
			return RetResult;
		}
		
		/// <summary>
		/// Get the value of a property by name.
		/// </summary>
		/// <param name="name">Name of the property value to retrieve.</param>
		public override object GetDataValue(string name)
		{
			object oVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal = _applicationTypeCategoryBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal = _applicationTypeCategoryBaseData.ADDDTTM;
					break;
				case "APBLDGAPPLTYPECATKEY":
					oVal = _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY;
					break;
				case "CATNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal = _applicationTypeCategoryBaseData.CATNAME;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal = _applicationTypeCategoryBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal = _applicationTypeCategoryBaseData.MODDTTM;
					break;
				case "PARENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal = _applicationTypeCategoryBaseData.PARENT;
					break;
				default:
					oVal = base.GetDataValue(name);
					break;
			}
			return oVal;
		}

		/// <summary>
		/// Obtains the Foreign Key relationships for this component
		/// </summary>
		/// <remarks>
		/// The reference pool being passed in will already be created, this component will add its relationship information to the pool. 
		/// The objects will then have all their relationships dynamically established when the application is started
		/// </remarks>
		/// <param name="oFKRelationships">The Reference to the pool of relationships</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result RetResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGAPPLTYPECAT_PARENT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGAPPLTYPECAT_PARENT";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGAPPLTYPECAT";
				oRel.FromKey = "PARENT";
				oRel.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPECAT";
				oRel.ToKey = "APBLDGAPPLTYPECATKEY";
				oRel.CommonID = "ApplicationTypeCategory_Parent";
				oFKRelationships.Add("FK_BLDGAPPLTYPECAT_PARENT1",oRel);
			}
			return RetResult;
		}

		/// <summary>
		/// Get the Schema for this Component
		/// </summary>
		/// <remarks>
		/// Use this function to obtain the Schema (<see cref="SchemaTable"/>) for this component.
		/// The schema for <see cref="ApplicationTypeCategoryBase">ApplicationTypeCategory</see> is as follows.
		/// <list type="table">
		/// 	<listheader><term>Column Name</term><description>Data Type - Length [Key Type]</description></listheader> 
		/// 	<item><term>ADDBY</term><description>V - 30</description></item> 
		/// 	<item><term>ADDDTTM</term><description>T - 0</description></item> 
		/// 	<item><term>APBLDGAPPLTYPECATKEY</term><description>I - 0 [PRIMARY]</description></item> 
		/// 	<item><term>CATNAME</term><description>V - 30 [UNIQUE]</description></item> 
		/// 	<item><term>MODBY</term><description>V - 30</description></item> 
		/// 	<item><term>MODDTTM</term><description>T - 0</description></item> 
		/// 	<item><term>PARENT</term><description>I - 0 [UNIQUE]</description></item> 
		///  </list>
		/// </remarks>
		/// <param name="oTable">A reference to the schema to populate</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result RetResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable=new SchemaTable();
						oTable.Name = "BLDGAPPLTYPECAT";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ApplicationTypeCategory";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ApplicationTypeCategory";
						oTable.TableType = TableType.APP;
						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject=oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject=oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
						SchemaColumn oColAPBLDGAPPLTYPECATKEY = new SchemaColumn();
						oColAPBLDGAPPLTYPECATKEY.Name = "APBLDGAPPLTYPECATKEY";
						oColAPBLDGAPPLTYPECATKEY.CommonID = "ApplicationTypeCategoryKey";
						oColAPBLDGAPPLTYPECATKEY.DataType = "I";
						oColAPBLDGAPPLTYPECATKEY.ParentObject=oTable;
						oColAPBLDGAPPLTYPECATKEY.Length = 0;
						oColAPBLDGAPPLTYPECATKEY.UseSearchOrder = 0;
						oColAPBLDGAPPLTYPECATKEY.ShowSearchOrder = 0;
						oColAPBLDGAPPLTYPECATKEY.DefaultValue = "";
						oColAPBLDGAPPLTYPECATKEY.HasCheckConstraint = false;
						oColAPBLDGAPPLTYPECATKEY.Key = "PRIMARY";
						oColAPBLDGAPPLTYPECATKEY.RefTable = "ZEQ_BLDGAPPLTYPECAT";
						oTable.PrimaryKeyColl.Add("APBLDGAPPLTYPECATKEY");
						oTable.Columns.Add("APBLDGAPPLTYPECATKEY", oColAPBLDGAPPLTYPECATKEY);
						SchemaColumn oColCATNAME = new SchemaColumn();
						oColCATNAME.Name = "CATNAME";
						oColCATNAME.CommonID = "CategoryName";
						oColCATNAME.DataType = "V";
						oColCATNAME.ParentObject=oTable;
						oColCATNAME.Length = 30;
						oColCATNAME.UseSearchOrder = 0;
						oColCATNAME.ShowSearchOrder = 0;
						oColCATNAME.DefaultValue = "";
						oColCATNAME.HasCheckConstraint = false;
						oColCATNAME.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CategoryName");
						oTable.Columns.Add("CATNAME", oColCATNAME);
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject=oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject=oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);
						SchemaColumn oColPARENT = new SchemaColumn();
						oColPARENT.Name = "PARENT";
						oColPARENT.CommonID = "ParentCategory";
						oColPARENT.DataType = "I";
						oColPARENT.ParentObject=oTable;
						oColPARENT.Length = 0;
						oColPARENT.UseSearchOrder = 0;
						oColPARENT.ShowSearchOrder = 0;
						oColPARENT.DefaultValue = "1";
						oColPARENT.HasCheckConstraint = false;
						oColPARENT.FKey="CDR.Building.BLDGAPPLTYPECAT";
						oColPARENT.FKeyAsCommonID="CDR.Building.ApplicationTypeCategory";
						oColPARENT.FKeyColName="APBLDGAPPLTYPECATKEY";
						oColPARENT.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ParentCategory");
						oTable.Columns.Add("PARENT", oColPARENT);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return RetResult;
		}

		/// <summary>
		/// Obtains the table name of the Child Object whose FK Common ID is sFKCommonID
		/// </summary>
		/// <remarks>
		/// The child must be one of the 'CreateXXX' methods in the object.
		/// </remarks>
		/// <param name="sFKCommonID">FK Common ID</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Delegate method to be called by 'GetTheSchemaTable'
		/// </summary>
		/// <param name="oTable">out parameter for the Schema Table</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oRes;
		}

		/// <summary>
		/// Set the value of a property by name.
		/// </summary>
		/// <param name="name">The name of the property to update.</param>
		/// <param name="value">The value to set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result RetResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if( (System.String)value !=  _applicationTypeCategoryBaseData.ADDBY)
						{
							_applicationTypeCategoryBaseData.SetDirty("ADDBY");
							
							_applicationTypeCategoryBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _applicationTypeCategoryBaseData.ADDBY);
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if( (System.DateTime)value !=  _applicationTypeCategoryBaseData.ADDDTTM)
						{
							_applicationTypeCategoryBaseData.SetDirty("ADDDTTM");
							
							_applicationTypeCategoryBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationTypeCategoryBaseData.ADDDTTM);
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APBLDGAPPLTYPECATKEY":
					if (value is System.Int32)
					{
						if( (System.Int32)value !=  _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY)
						{
							_applicationTypeCategoryBaseData.SetDirty("APBLDGAPPLTYPECATKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGAPPLTYPECATKEY", _applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY);
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("APBLDGAPPLTYPECATKEY");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("APBLDGAPPLTYPECATKEY");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CATNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if( (System.String)value !=  _applicationTypeCategoryBaseData.CATNAME)
						{
							_applicationTypeCategoryBaseData.SetDirty("CATNAME");
							IsValid = false;
							_applicationTypeCategoryBaseData.CATNAME = (System.String)value;
							InternalOnPropertyChanged("CATNAME", _applicationTypeCategoryBaseData.CATNAME);
							
							if(Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APBLDGAPPLTYPECATKEY", NullDefault.IntDefault);
							}
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("CATNAME");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("CATNAME");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if( (System.String)value !=  _applicationTypeCategoryBaseData.MODBY)
						{
							_applicationTypeCategoryBaseData.SetDirty("MODBY");
							
							_applicationTypeCategoryBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _applicationTypeCategoryBaseData.MODBY);
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if( (System.DateTime)value !=  _applicationTypeCategoryBaseData.MODDTTM)
						{
							_applicationTypeCategoryBaseData.SetDirty("MODDTTM");
							
							_applicationTypeCategoryBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationTypeCategoryBaseData.MODDTTM);
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PARENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if( (System.Int32)value !=  _applicationTypeCategoryBaseData.PARENT)
						{
							_applicationTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_applicationTypeCategoryBaseData.PARENT = (System.Int32)value;
							InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
							
							if(Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APBLDGAPPLTYPECATKEY", NullDefault.IntDefault);
							}
						}
						
						if(Core.Business.Component.IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull("PARENT");
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						RetResult = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					RetResult = base.SetDataValue(name, value);
					break;
			}
			return RetResult;
		}
		
		/// <summary>
		/// Set all default values (from the schema) on the columns
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.APBLDGAPPLTYPECATKEY = NullDefault.IntDefault;
			_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

	}
}
