using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization; 
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
	public abstract class ApplWorkGroupLinkBase : LinkComponent, IApplWorkGroupLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private ApplWorkGroupLinkBaseData _applWorkGroupLinkBaseData = new ApplWorkGroupLinkBaseData();

		public ApplWorkGroupLinkBase() : base()
		{
			m_sTableName = "BLDGAPPLWORKGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "WORKOCCFILTERGRP"));

			ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));

			SetDefaultValues();
		}

		public ApplWorkGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGAPPLWORKGRPLINK";
 
			KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "WORKOCCFILTERGRP"));
 
			ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
 
			SetDefaultValues();
		}
 
		#region Public Properties

		///<summary>
		/// Gets and sets the ApplWorkGroup
		///</summary>
		///<exception cref="System.Exception"> Thrown when a set is attempted and there is no row in the database to update.</exception>
		public virtual IFilterGroup ApplWorkGroup
		{
			get
			{
				if (CanAutoLoad("APPLWORKGRP"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent oReturn = null;

				if (_applWorkGroupLinkBaseData.APPLWORKGRP == NullDefault.IntDefault)
				{
					_applWorkGroupLinkBaseData.APPLWORKGRP = 1;
					_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
				}

				result = GetChild("Welririx.CDR.Building.FilterGroup", "ApplWorkGroup", ref oReturn, true);

				if (result[0].Code == 30)
				{
					((IFilterGroupBase)oReturn).FilterGroupKey = _applWorkGroupLinkBaseData.APPLWORKGRP;
				}
				else if (null != oReturn)
				{
					_applWorkGroupLinkBaseData.APPLWORKGRP = ((IFilterGroupBase)oReturn).FilterGroupKey;
					InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
				}

				return (IFilterGroup)oReturn;
			}
			set
			{
				if (CanAutoLoad("APPLWORKGRP"))
				{
					LoadByKey();
				}

				bool firePropertyChanged = false;

				if ((null == value && _applWorkGroupLinkBaseData.APPLWORKGRP != NullDefault.IntDefault) ||
					(null != value && _applWorkGroupLinkBaseData.APPLWORKGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_applWorkGroupLinkBaseData.SetDirty ("APPLWORKGRP");
					firePropertyChanged = true;
					IsValid = false;


					if (Component.IsEmptyValue(value))
					{
						ApplWorkGroupLinkKey = NullDefault.IntDefault;

					}

				}

				if (null == value || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.FilterGroup", "ApplWorkGroup");
					_applWorkGroupLinkBaseData.APPLWORKGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.FilterGroup", "ApplWorkGroup", (IComponent)value);
					_applWorkGroupLinkBaseData.APPLWORKGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");

				if (firePropertyChanged)
				{
					InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
				}
			}
		}

		///<summary>
		/// Gets and sets the ApplWorkGroupLinkKey
		///</summary>
		///<exception cref="System.Exception"> Thrown when a set is attempted and there is no row in the database to update.</exception>
		public virtual int ApplWorkGroupLinkKey
		{
			get
			{
				return _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
			}
			set
			{
				bool notifyParent = false;
				bool firePropertyChanged = false;
				if (_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY != value)
				{
					_applWorkGroupLinkBaseData.SetDirty ("APPLWORKGROUPLINKKEY");
					firePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;  // force reload with new PK
					notifyParent = true; 
				}

				if (Component.IsEmptyValue(value))
				{
					_applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
					_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = NullDefault.IntDefault;
				}
				else
				{
					_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
					_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (firePropertyChanged)
				{
					InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
				}

			}
		}

		///<summary>
		/// Gets and sets the WorkOccGroup
		///</summary>
		///<exception cref="System.Exception"> Thrown when a set is attempted and there is no row in the database to update.</exception>
		public virtual IFilterGroup WorkOccGroup
		{
			get
			{
				if (CanAutoLoad("WORKOCCFILTERGRP"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent oReturn = null;

				if (_applWorkGroupLinkBaseData.WORKOCCFILTERGRP == NullDefault.IntDefault)
				{
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = 1;
					_applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
				}

				result = GetChild("Welririx.CDR.Building.FilterGroup", "WorkOccGroup", ref oReturn, true);

				if (result[0].Code == 30)
				{
					((IFilterGroupBase)oReturn).FilterGroupKey = _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
				}
				else if (null != oReturn)
				{
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((IFilterGroupBase)oReturn).FilterGroupKey;
					InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
				}

				return (IFilterGroup)oReturn;
			}
			set
			{
				if (CanAutoLoad("WORKOCCFILTERGRP"))
				{
					LoadByKey();
				}

				bool firePropertyChanged = false;

				if ((null == value && _applWorkGroupLinkBaseData.WORKOCCFILTERGRP != NullDefault.IntDefault) ||
					(null != value && _applWorkGroupLinkBaseData.WORKOCCFILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_applWorkGroupLinkBaseData.SetDirty ("WORKOCCFILTERGRP");
					firePropertyChanged = true;
					IsValid = false;


					if (Component.IsEmptyValue(value))
					{
						ApplWorkGroupLinkKey = NullDefault.IntDefault;

					}

				}

				if (null == value || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.FilterGroup", "WorkOccGroup");
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.FilterGroup", "WorkOccGroup", (IComponent)value);
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");

				if (firePropertyChanged)
				{
					InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		} 

		/// <summary>
		/// Provides access to the underlying data store for ClientOperation-based externalization
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Publish)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applWorkGroupLinkBaseData;
			}
		}

		#endregion

		#region Protected Methods

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result checkRequired = Result.Success;

			result = base.CheckAllRequired();

			if (null != ApplWorkGroup)
				checkRequired = ApplWorkGroup.CheckRequiredIDs();
			if (null == ApplWorkGroup || ApplWorkGroup.IsNullRec || IsNull("APPLWORKGRP") || !checkRequired.IsSuccess)
			{
				result = result.Add(checkRequired);
				result = result.Add(new Result(4714001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplWorkGroup", "ApplWorkGroupLink")));
			} 

			if (IsNull("APPLWORKGROUPLINKKEY") && ComponentStatus != ComponentProcessStatus.BeforeImageManagement) 
			{
				result = result.Add(new Result(4714000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplWorkGroupLinkKey", "ApplWorkGroupLink")));
			}
 
			if (null != WorkOccGroup)
				checkRequired = WorkOccGroup.CheckRequiredIDs();
			if (null == WorkOccGroup || WorkOccGroup.IsNullRec || IsNull("WORKOCCFILTERGRP") || !checkRequired.IsSuccess)
			{
				result = result.Add(checkRequired);
				result = result.Add(new Result(4714003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "WorkOccGroup", "ApplWorkGroupLink")));
			} 

			return result;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result checkDatabase = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (null != ApplWorkGroup)
			{
				checkDatabase = ApplWorkGroup.CheckInDatabase();
				if (!checkDatabase.IsSuccess)
				{
					result = result.Add(new Result(4714002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApplWorkGroup")));
					result = result.Add(checkDatabase);
				}
				else if (IsDirty("APPLWORKGRP") && !ApplWorkGroup.IsEffective && ApplWorkGroup.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApplWorkGroup")));
				}
				else
				{
					ApplWorkGroup = ApplWorkGroup; 
				}
			}
			if (null != WorkOccGroup)
			{
				checkDatabase = WorkOccGroup.CheckInDatabase();
				if (!checkDatabase.IsSuccess)
				{
					result = result.Add(new Result(4714004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "WorkOccGroup")));
					result = result.Add(checkDatabase);
				}
				else if (IsDirty("WORKOCCFILTERGRP") && !WorkOccGroup.IsEffective && WorkOccGroup.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "WorkOccGroup")));
				}
				else
				{
					WorkOccGroup = WorkOccGroup; 
				}
			}
			return result;
		}

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				case ("ADDBY"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applWorkGroupLinkBaseData.ADDBY;
					break;
				case ("ADDDTTM"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applWorkGroupLinkBaseData.ADDDTTM;
					break;
				case ("APPLWORKGROUPLINKKEY"): 
					oReturn = _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
					break;
				case ("APPLWORKGRP"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applWorkGroupLinkBaseData.APPLWORKGRP;
					break;
				case ("MODBY"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applWorkGroupLinkBaseData.MODBY;
					break;
				case ("MODDTTM"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applWorkGroupLinkBaseData.MODDTTM;
					break;
				case ("WORKOCCFILTERGRP"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;

		}
		#endregion
	
		#region GetSchemaTable

		public static Result GetSchemaTable(out SchemaTable oTable)
		{	
			Result result = Result.Success;

			if (null == m_SchemaTable)
			{
				lock(m_SchemaTableSync)
				{
					if (null == m_SchemaTable)
					{			
		
						oTable = new SchemaTable();
						oTable.Name = "BLDGAPPLWORKGRPLINK";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ApplWorkGroupLink";
						oTable.ProductFamily = "CDR.Building"; //Hard-coded since this names this object
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ApplWorkGroupLink";
						oTable.TableType =  TableType.Link;

	        
					
	
						#region ADDBY 

						SchemaColumn col; 
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						//Add Column to Table Columns Collection
						oTable.Columns.Add("ADDBY", col);

						#endregion

						#region ADDDTTM 

						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "GETDATE()";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						//Add Column to Table Columns Collection
						oTable.Columns.Add("ADDDTTM", col);

						#endregion

						#region APPLWORKGRP 

						col = new SchemaColumn();
						col.Name = "APPLWORKGRP";
						col.CommonID = "ApplWorkGroup";
						col.DataType = "I";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "1";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Building.BLDGFILTERGRP";
						col.FKeyAsCommonID = "CDR.Building.FilterGroup";
						col.FKeyColName = "BLDGFILTERGRPKEY";
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplWorkGroup");
						//Add Column to Table Columns Collection
						oTable.Columns.Add("APPLWORKGRP", col);

						#endregion

						#region APPLWORKGROUPLINKKEY 

						col = new SchemaColumn();
						col.Name = "APPLWORKGROUPLINKKEY";
						col.CommonID = "ApplWorkGroupLinkKey";
						col.DataType = "I";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "1";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_BLDGAPPLWORKGRPLINK";
						oTable.PrimaryKeyColl.Add("APPLWORKGROUPLINKKEY");
						//Add Column to Table Columns Collection
						oTable.Columns.Add("APPLWORKGROUPLINKKEY", col);

						#endregion

						#region MODBY 

						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						//Add Column to Table Columns Collection
						oTable.Columns.Add("MODBY", col);

						#endregion

						#region MODDTTM 

						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						//Add Column to Table Columns Collection
						oTable.Columns.Add("MODDTTM", col);

						#endregion

						#region WORKOCCFILTERGRP 

						col = new SchemaColumn();
						col.Name = "WORKOCCFILTERGRP";
						col.CommonID = "WorkOccGroup";
						col.DataType = "I";  //The representative enum value is the equivalent of usertype in OracleDataType enum 
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						
						col.DefaultValue = "1";
						//Add Extended Property info 
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Building.BLDGFILTERGRP";
						col.FKeyAsCommonID = "CDR.Building.FilterGroup";
						col.FKeyColName = "BLDGFILTERGRPKEY";
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("WorkOccGroup");
						//Add Column to Table Columns Collection
						oTable.Columns.Add("WORKOCCFILTERGRP", col);

						#endregion

						m_SchemaTable = oTable;

					}
				}
			}
				
			oTable = m_SchemaTable;

			return result;
		}
		
		
		
		#endregion
		

		#region GetTableNameOfChildCollection
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			string sTableName = null;

			
			return sTableName;
		}
		#endregion

		#region GetTheSchemaTable
		protected override Result  GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;			
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;

		}
		#endregion

		#region  GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
	
			
			#region Foreign key FK_APPLWORKGRP_APPLWORK1
			if (!oFKRelationships.ContainsKey("FK_APPLWORKGRP_APPLWORK1"))
			{ 
				CRelation pair;
				pair = new CRelation();
				pair.Name = "FK_APPLWORKGRP_APPLWORK"; 
				pair.FromProdFamAndTable = "CDR.Building.BLDGAPPLWORKGRPLINK";
				pair.FromKey = "APPLWORKGRP";
				pair.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
				pair.ToKey = "BLDGFILTERGRPKEY";
				pair.CommonID = "WorkOccRelationships";

				oFKRelationships.Add("FK_APPLWORKGRP_APPLWORK1", pair);
			}
			#endregion

			#region Foreign key FK_APPLWORKGRP_FILTERGRP1
			if (!oFKRelationships.ContainsKey("FK_APPLWORKGRP_FILTERGRP1"))
			{ 
				CRelation pair;
				pair = new CRelation();
				pair.Name = "FK_APPLWORKGRP_FILTERGRP"; 
				pair.FromProdFamAndTable = "CDR.Building.BLDGAPPLWORKGRPLINK";
				pair.FromKey = "WORKOCCFILTERGRP";
				pair.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
				pair.ToKey = "BLDGFILTERGRPKEY";
				pair.CommonID = "ApplWorkRelationships";

				oFKRelationships.Add("FK_APPLWORKGRP_FILTERGRP1", pair);
			}
			#endregion

			return result;
		
		}
		#endregion
		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string sName = name.ToUpper();

			switch (sName)
			{
				case ("ADDBY"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if (((string)value) != _applWorkGroupLinkBaseData.ADDBY)
						{
							_applWorkGroupLinkBaseData.SetDirty ("ADDBY");
							_applWorkGroupLinkBaseData.ADDBY = (string)value;	
							InternalOnPropertyChanged("ADDBY", _applWorkGroupLinkBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case ("ADDDTTM"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if (((DateTime)value) != _applWorkGroupLinkBaseData.ADDDTTM)
						{
							_applWorkGroupLinkBaseData.SetDirty ("ADDDTTM");
							_applWorkGroupLinkBaseData.ADDDTTM = (DateTime)value;	
							InternalOnPropertyChanged("ADDDTTM", _applWorkGroupLinkBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case ("APPLWORKGROUPLINKKEY"): 
					if (value is int)
					{
						if (((int)value) != _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY)
						{
							_applWorkGroupLinkBaseData.SetDirty ("APPLWORKGROUPLINKKEY");
							IsValid = false;
							IsLoaded = false;  // force reload with new PK	
							_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case ("APPLWORKGRP"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if (((int)value) != _applWorkGroupLinkBaseData.APPLWORKGRP)
						{
							_applWorkGroupLinkBaseData.SetDirty ("APPLWORKGRP");
							IsValid = false;
							_applWorkGroupLinkBaseData.APPLWORKGRP = (int)value;	
							InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault);

							}

						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case ("MODBY"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if (((string)value) != _applWorkGroupLinkBaseData.MODBY)
						{
							_applWorkGroupLinkBaseData.SetDirty ("MODBY");
							_applWorkGroupLinkBaseData.MODBY = (string)value;	
							InternalOnPropertyChanged("MODBY", _applWorkGroupLinkBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case ("MODDTTM"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if (((DateTime)value) != _applWorkGroupLinkBaseData.MODDTTM)
						{
							_applWorkGroupLinkBaseData.SetDirty ("MODDTTM");
							_applWorkGroupLinkBaseData.MODDTTM = (DateTime)value;	
							InternalOnPropertyChanged("MODDTTM", _applWorkGroupLinkBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case ("WORKOCCFILTERGRP"): 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if (((int)value) != _applWorkGroupLinkBaseData.WORKOCCFILTERGRP)
						{
							_applWorkGroupLinkBaseData.SetDirty ("WORKOCCFILTERGRP");
							IsValid = false;
							_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = (int)value;	
							InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault);

							}

						}
						if(Component.IsEmptyValue(value))
						{
							_applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
						}
						else
						{
							_applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion
		#region SetDefaultValues
		public override void SetDefaultValues()
		{
				_applWorkGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
				_applWorkGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = 1;
				_applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault;
				_applWorkGroupLinkBaseData.MODBY = NullDefault.StringDefault;
				_applWorkGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault;
				base.SetDefaultValues();
		}
		#endregion
		#endregion

		#region Private Classes
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
		public class ApplWorkGroupLinkBaseData : ComponentData<ApplWorkGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLWORKGROUPLINKKEY;
			public int APPLWORKGRP;
			public string MODBY;
			public DateTime MODDTTM;
			public int WORKOCCFILTERGRP;
	
			public ApplWorkGroupLinkBaseData() :
				base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int oReturn = - 1;

				switch (name.ToUpper())
				{
					case ("ADDBY"):
						oReturn = 0;
						break;
					case ("ADDDTTM"):
						oReturn = 1;
						break;
					case ("APPLWORKGROUPLINKKEY"):
						oReturn = 2;
						break;
					case ("APPLWORKGRP"):
						oReturn = 3;
						break;
					case ("MODBY"):
						oReturn = 4;
						break;
					case ("MODDTTM"):
						oReturn = 5;
						break;
					case ("WORKOCCFILTERGRP"):
						oReturn = 6;
						break;
				}

				return oReturn;
			}

			protected override void Copy(ApplWorkGroupLinkBaseData from, ApplWorkGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLWORKGROUPLINKKEY = from.APPLWORKGROUPLINKKEY;
				to.APPLWORKGRP = from.APPLWORKGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.WORKOCCFILTERGRP = from.WORKOCCFILTERGRP;
			}

		}

		#endregion

	}
}
