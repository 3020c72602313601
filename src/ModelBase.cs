using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System;
using System.Security;
using Welririx.CDR.Project;
using System.Threading;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	/// <summary>
	///This is the database layer for the object ModelBase.  DO NOT ADD ANY CODE HERE
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ModelBase : LinkComponent, IModelBase, ITransactable
	{
		protected static SchemaTable m_SchemaTable;
        // Always use a static object for synchronizing access.
		private static object m_SchemaTableSync = new object();
		/// <summary>
		///Required Default private implementation data structure, May be transient depending on subclass.
        /// </summary>
		private ModelBaseData _modelBaseData = new ModelBaseData();

        [ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL_USE_ONLY)]
		public override IComponentData UnderlyingDataStore { get { return ( IComponentData ) _modelBaseData; } }
		public ModelBase() : base() 
		{
			m_sTableName = "BLDGMODEL";

            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGMODELKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBUILDINGAPPLICATIONKEY", "APBLDGKEY", "BLDGAPPL"));
            ParentLinkages.Add(new DBParentLinkage("APPROJMODELKEY", "PROJMODELKEY", "PROJMODEL"));
            SetDefaultValues();
		}

     
        /// <summary>
        /// Default constructor used for remoting and custom serialization.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        public ModelBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGMODEL";

            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGMODELKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBUILDINGAPPLICATIONKEY", "APBLDGKEY", "BLDGAPPL"));
            ParentLinkages.Add(new DBParentLinkage("APPROJMODELKEY", "PROJMODELKEY", "PROJMODEL"));
            SetDefaultValues();
        }

		/// <summary>
        /// When overriden in a derived class, this method returns a filled result object describing the SchemaTable returned.
        /// </summary>
        /// <param name="oTable">The SchemaTable</param>
		/// <returns>Represents the result of the action</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			object synclock;
			bool zz_lockTaken=false;

			Result returnResult = Result.Success; 
			if (m_SchemaTable == null)
			{
				// Always use a static object for synchronizing access.
				synclock=m_SchemaTableSync;
				zz_lockTaken = false;
				try
				{
					Monitor.Enter(synclock, ref zz_lockTaken);
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						
						oTable.Name = "BLDGMODEL";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "Model";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Building.Model";
						oTable.TableType = TableType.OWNER;
						
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APBUILDINGAPPLICATIONKEY";
						oColumn.CommonID = "BuildingApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Building.BLDGAPPL";
						oColumn.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						oColumn.FKeyColName = "APBLDGKEY";
						
						oTable.Columns.Add("APBUILDINGAPPLICATIONKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APBLDGMODELKEY";
						oColumn.CommonID = "BuildingModelKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_BLDGMODEL";
						oTable.PrimaryKeyColl.Add("APBLDGMODELKEY");
						
						oTable.Columns.Add("APBLDGMODELKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPROJMODELKEY";
						oColumn.CommonID = "ProjectModel";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Project.PROJMODEL";
						oColumn.FKeyAsCommonID = "CDR.Project.ProjectModel";
						oColumn.FKeyColName = "PROJMODELKEY";
						
						oTable.Columns.Add("APPROJMODELKEY", oColumn);
                        m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (zz_lockTaken)
						Monitor.Exit(synclock);
				}
			}
				
			oTable = m_SchemaTable;
			return returnResult;
		}

        /// <summary>
        /// When overriden in a derived class, this method returns the name of the table corresponding to the specified collection.
        /// </summary>
        /// <param name="sFKCommonID">Collection Common ID.</param>
        /// <returns>Table name for the corresponding collection, otherwise empty string.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// This is a copy command for ModelBaseData
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ModelBaseData : ComponentData<ModelBaseData>
		{
			public ModelBaseData()
                : base(9)
			{}
			/// <summary>
			/// AddBy
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// AddDate
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// BuildingModelKey
			/// </summary>
			public int APBLDGMODELKEY;
			/// <summary>
			/// BuildingApplication
			/// </summary>
			public int APBUILDINGAPPLICATIONKEY;
			/// <summary>
			/// ProjectModel
			/// </summary>
			public int APPROJMODELKEY;
			/// <summary>
			/// Comments
			/// </summary>
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			/// <summary>
			/// ModifiedBy
			/// </summary>
			public string MODBY;
			/// <summary>
			/// ModifiedDate
			/// </summary>
			public DateTime MODDTTM;
			public override int GetColumnIndex(string name)
			{
				int index = -1; 
				switch (name.ToUpper())
				{
					case "ADDBY": 
						// AddBy
						index = 0; 
						break; 
					case "ADDDTTM": 
						// AddDate
						index = 1; 
						break; 
					case "APBLDGMODELKEY": 
						// BuildingModelKey
						index = 2; 
						break; 
					case "APBUILDINGAPPLICATIONKEY": 
						// BuildingApplication
						index = 3; 
						break; 
					case "APPROJMODELKEY": 
						// ProjectModel
						index = 4; 
						break; 
					case "COMMENTS": 
						// Comments
						index = 5; 
						break; 
					case "COMMENTS_SEARCH": 
						index = 6; 
						break; 
					case "MODBY": 
						// ModifiedBy
						index = 7; 
						break; 
					case "MODDTTM": 
						// ModifiedDate
						index = 8; 
						break; 
				}
				return index;
			}
			protected override void Copy(ModelBaseData from, ModelBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGMODELKEY = from.APBLDGMODELKEY;
				to.APBUILDINGAPPLICATIONKEY = from.APBUILDINGAPPLICATIONKEY;
				to.APPROJMODELKEY = from.APPROJMODELKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}

		/// <summary>
		/// When overriden in a derived class, returns the value of the given column.
		/// </summary>
		/// <param name="name">Name of the column whose value is to be returned.</param>
		/// <returns>Represents the value of the given column.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					// AddBy
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.ADDBY;
					break; 
				case "ADDDTTM": 
					// AddDate
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.ADDDTTM;
					break; 
				case "APBLDGMODELKEY": 
					// BuildingModelKey
					oReturnValue = this._modelBaseData.APBLDGMODELKEY;
					break; 
				case "APBUILDINGAPPLICATIONKEY": 
					// BuildingApplication
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.APBUILDINGAPPLICATIONKEY;
					break; 
				case "APPROJMODELKEY": 
					// ProjectModel
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.APPROJMODELKEY;
					break; 
				case "COMMENTS": 
					// Comments
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.COMMENTS;
					break; 
				case "COMMENTS_SEARCH": 
					oReturnValue = this._modelBaseData.COMMENTS_SEARCH;
					break; 
				case "MODBY": 
					// ModifiedBy
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.MODBY;
					break; 
				case "MODDTTM": 
					// ModifiedDate
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._modelBaseData.MODDTTM;
					break; 
				default: 
					oReturnValue = base.GetDataValue(name);
					break; 
			}
			return oReturnValue;
		}

		/// <summary>
		/// When overriden in a derived class, sets the value of the given column.
		/// </summary>
		/// <param name="name">The name of the column whose value is to be changed.</param>
		/// <param name="value">The new value for the given column.</param>
		/// <returns>Represents a result object describing the success or failure of this method.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;
			switch (name.ToUpper())
			{
#region ADDBY
				case "ADDBY": 
					// AddBy
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != this._modelBaseData.ADDBY)
						{
							this._modelBaseData.SetDirty("ADDBY");
							this._modelBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _modelBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("ADDBY");
						}
						else
						{
							this._modelBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
#endregion
#region ADDDTTM
				case "ADDDTTM": 
					// AddDate
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._modelBaseData.ADDDTTM)
						{
							this._modelBaseData.SetDirty("ADDDTTM");
							this._modelBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _modelBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._modelBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
#endregion
#region APBLDGMODELKEY
				case "APBLDGMODELKEY": 
					// BuildingModelKey
					if (value is int)
					{
						if ((int)value != this._modelBaseData.APBLDGMODELKEY)
						{
							this._modelBaseData.SetDirty("APBLDGMODELKEY");
							IsValid = false;
							IsLoaded = false;
							this._modelBaseData.APBLDGMODELKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APBLDGMODELKEY", _modelBaseData.APBLDGMODELKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("APBLDGMODELKEY");
						}
						else
						{
							this._modelBaseData.SetNotNull("APBLDGMODELKEY");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
#endregion
#region APBUILDINGAPPLICATIONKEY
				case "APBUILDINGAPPLICATIONKEY": 
					// BuildingApplication
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != this._modelBaseData.APBUILDINGAPPLICATIONKEY)
						{
							this._modelBaseData.SetDirty("APBUILDINGAPPLICATIONKEY");
							this._modelBaseData.APBUILDINGAPPLICATIONKEY = (int)value;
							InternalOnPropertyChanged("APBUILDINGAPPLICATIONKEY", _modelBaseData.APBUILDINGAPPLICATIONKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("APBUILDINGAPPLICATIONKEY");
						}
						else
						{
							this._modelBaseData.SetNotNull("APBUILDINGAPPLICATIONKEY");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
#endregion
#region APPROJMODELKEY
				case "APPROJMODELKEY": 
					// ProjectModel
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != this._modelBaseData.APPROJMODELKEY)
						{
							this._modelBaseData.SetDirty("APPROJMODELKEY");
							this._modelBaseData.APPROJMODELKEY = (int)value;
							InternalOnPropertyChanged("APPROJMODELKEY", _modelBaseData.APPROJMODELKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("APPROJMODELKEY");
						}
						else
						{
							this._modelBaseData.SetNotNull("APPROJMODELKEY");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
#endregion
#region COMMENTS
				case "COMMENTS": 
					// Comments
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != this._modelBaseData.COMMENTS)
						{
							this._modelBaseData.SetDirty("COMMENTS");
							this._modelBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _modelBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("COMMENTS");
						}
						else
						{
							this._modelBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
#endregion
#region COMMENTS_SEARCH
				case "COMMENTS_SEARCH": 
					if (value is string)
					{
						if ((string)value != this._modelBaseData.COMMENTS_SEARCH)
						{
							this._modelBaseData.SetDirty("COMMENTS_SEARCH");
							this._modelBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _modelBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							this._modelBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
#endregion
#region MODBY
				case "MODBY": 
					// ModifiedBy
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != this._modelBaseData.MODBY)
						{
							this._modelBaseData.SetDirty("MODBY");
							this._modelBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _modelBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("MODBY");
						}
						else
						{
							this._modelBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
#endregion
#region MODDTTM
				case "MODDTTM": 
					// ModifiedDate
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._modelBaseData.MODDTTM)
						{
							this._modelBaseData.SetDirty("MODDTTM");
							this._modelBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _modelBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._modelBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._modelBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnResult = new Result(28011, ResultSeverity.ERROR, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
#endregion
				default: 
					returnResult = base.SetDataValue(name, value);
					break;
			}
			return returnResult;
		}

		/// <summary>
		/// When overriden in a derived class, sets the value of the properties and columns to the default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._modelBaseData.ADDBY = NullDefault.StringDefault;
			this._modelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._modelBaseData.APBLDGMODELKEY = NullDefault.IntDefault;
			this._modelBaseData.APBUILDINGAPPLICATIONKEY = NullDefault.IntDefault;
			this._modelBaseData.APPROJMODELKEY = NullDefault.IntDefault;
			this._modelBaseData.COMMENTS = NullDefault.StringDefault;
			this._modelBaseData.MODBY = NullDefault.StringDefault;
			this._modelBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Checks that the object is valid and that required data has been supplied
		/// </summary>
		/// <returns>Represents the result of the check</returns>
		protected override Result CheckAllRequired()
		{
			Result returnResult = Result.Success;
			Result tempResult = Result.Success;
			returnResult = base.CheckAllRequired();
			return returnResult;
		}

		/// <summary>
		/// Check that existing linked parent objects also exist in the database.
		/// </summary>
		/// <returns>Returns a filled Result object describing the success or failure of this method.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result tempResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.BuildingApplication != null)
			{
				tempResult = this.BuildingApplication.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4580000, ResultSeverity.SEVERE, base.LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));
					oResult = oResult.Add(tempResult);
				}
				else if (this.IsDirty("APBUILDINGAPPLICATIONKEY") && !this.BuildingApplication.IsEffective && this.BuildingApplication.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERE, base.LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
				}
				else
				{
					this.BuildingApplication = this.BuildingApplication;
				}
			}
			if (this.ProjectModel != null)
			{
				tempResult = this.ProjectModel.CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4580001, ResultSeverity.SEVERE, base.LoadLocalString("Component_ErrorInvalidRecord", "ProjectModel")));
					oResult = oResult.Add(tempResult);
				}
				else if (this.IsDirty("APPROJMODELKEY") && !this.ProjectModel.IsEffective && this.ProjectModel.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERE, base.LoadLocalString("Component_ErrorNotEffective", "ProjectModel")));
				}
				else
				{
					this.ProjectModel = this.ProjectModel;
				}
			}
			return oResult;
		}

        /// <summary>
        /// When overriden in a derived class, obtains the foreign key relationships associated with the managed table and those sub-classed.
        /// </summary>
        /// <param name="oFKRelationships">List of Foreign Key Relationships</param>
        /// <returns>Represents the result of the action</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result returnResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGMODEL_BLDGAPP1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGMODEL_BLDGAPP";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGMODEL";
				oRel.FromKey = "APBUILDINGAPPLICATIONKEY";
				oRel.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRel.ToKey = "APBLDGKEY";
				oRel.CommonID = "BuildingModels";
				oFKRelationships.Add("FK_BLDGMODEL_BLDGAPP1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGMODEL_PROJMODEL1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGMODEL_PROJMODEL";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGMODEL";
				oRel.FromKey = "APPROJMODELKEY";
				oRel.ToProdFamAndTable = "CDR.Project.PROJMODEL";
				oRel.ToKey = "PROJMODELKEY";
				oRel.CommonID = "BuildingModels";
				oFKRelationships.Add("FK_BLDGMODEL_PROJMODEL1", oRel);
			}
			return returnResult;
		}

        /// <summary>
        /// When overriden in a derived class, this method returns a filled result object describing the SchemaTable returned.
        /// </summary>
        /// <param name="oTable">The SchemaTable</param>
		/// <returns>Represents the result of the action</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnResult = Result.Success;
			oTable = null;
			returnResult = GetSchemaTable(out oTable);
			if (returnResult.IsSuccess)
				returnResult = this.AppendParentClassColumnsToSchema(ref oTable);
			return returnResult;
		}


		/// <summary>
		/// Gets parent building application.
		/// </summary>
		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
				IComponent comp = null;
				Result result;
				if (CanAutoLoad("APBUILDINGAPPLICATIONKEY"))
				{
					LoadByKey();
				}
				if (_modelBaseData.APBUILDINGAPPLICATIONKEY == NullDefault.IntDefault)
				{
					_modelBaseData.APBUILDINGAPPLICATIONKEY = 1;
					_modelBaseData.SetNotNull("APBUILDINGAPPLICATIONKEY");
				}
				result = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref comp, true);
				if (result[0].Code == 30)
				{
					((IBuildingApplicationBase)comp).BuildingApplicationKey = _modelBaseData.APBUILDINGAPPLICATIONKEY;
				}
				else if (comp != null)
				{
					_modelBaseData.APBUILDINGAPPLICATIONKEY = ((IBuildingApplicationBase)comp).BuildingApplicationKey;
					InternalOnPropertyChanged("APBUILDINGAPPLICATIONKEY", _modelBaseData.APBUILDINGAPPLICATIONKEY);
				}
				return (IBuildingApplication)comp;
			}
			set
			{
				bool sameKey = false;
				if (CanAutoLoad("APBUILDINGAPPLICATIONKEY"))
				{
					LoadByKey();
				}
				if (((value == null) && (_modelBaseData.APBUILDINGAPPLICATIONKEY != NullDefault.IntDefault)) || ((value != null) && (_modelBaseData.APBUILDINGAPPLICATIONKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey)))
				{
					_modelBaseData.SetDirty("APBUILDINGAPPLICATIONKEY");
					sameKey = true;
				}
				if ((value == null) || (((IBuildingApplicationBase)value).BuildingApplicationKey == 0))
				{
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_modelBaseData.APBUILDINGAPPLICATIONKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", (IComponent)value);
					_modelBaseData.APBUILDINGAPPLICATIONKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_modelBaseData.SetNotNull("APBUILDINGAPPLICATIONKEY");
				if (sameKey)
				{
					InternalOnPropertyChanged("APBUILDINGAPPLICATIONKEY", _modelBaseData.APBUILDINGAPPLICATIONKEY);
				}
			}
		}
		/// <summary>
		/// Gets and sets the value of buildingmodelkey.
		/// </summary>
		public virtual int BuildingModelKey
		{
			get
			{
				return _modelBaseData.APBLDGMODELKEY;
			}
			set
			{
				bool changed = false;
				if(_modelBaseData.APBLDGMODELKEY != value)
				{
					_modelBaseData.SetDirty("APBLDGMODELKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
				}
				if(Component.IsEmptyValue( value))
				{
					_modelBaseData.SetNull("APBLDGMODELKEY");
					_modelBaseData.APBLDGMODELKEY = NullDefault.IntDefault;
				}
				else
				{
					_modelBaseData.SetNotNull("APBLDGMODELKEY");
					_modelBaseData.APBLDGMODELKEY= value;
				}
				if(changed)
					NotifyParent();
				if(changed)
				{
					 InternalOnPropertyChanged("APBLDGMODELKEY", _modelBaseData.APBLDGMODELKEY);
				}
			}
		}
		/// <summary>
		/// Gets and sets the value of comments.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _modelBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool changed = false;
				if(_modelBaseData.COMMENTS != value)
				{
					_modelBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if(Component.IsEmptyValue( value))
				{
					_modelBaseData.SetNull("COMMENTS");
					_modelBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_modelBaseData.SetNotNull("COMMENTS");
					_modelBaseData.COMMENTS= value;
				}
				if(changed)
				{
					 InternalOnPropertyChanged("COMMENTS", _modelBaseData.COMMENTS);
				}
			}
		}
		/// <summary>
		/// Gets and sets the value of the projectmodel.
		/// </summary>
		public virtual IProjectModel ProjectModel
		{
			get
			{
				IComponent comp = null;
				Result result;
				if (CanAutoLoad("APPROJMODELKEY"))
				{
					LoadByKey();
				}
				if ((this._modelBaseData.APPROJMODELKEY == NullDefault.IntDefault) && (IsValidating))
				{
					result = GetChild("Welririx.CDR.Project.ProjectModel", "ProjectModel", ref comp, false);
				}
				else
				{
					result = GetChild("Welririx.CDR.Project.ProjectModel", "ProjectModel", ref comp, true);
				}
				if (result[0].Code == 30)
				{
					((IProjectModelBase)comp).ProjectModelKey = _modelBaseData.APPROJMODELKEY;
				}
				else if (comp != null)
				{
					_modelBaseData.APPROJMODELKEY = ((IProjectModelBase)comp).ProjectModelKey;
					InternalOnPropertyChanged("APPROJMODELKEY", _modelBaseData.APPROJMODELKEY);
				}
				else
				{
					if (!IsValidating)
					{
						_modelBaseData.APPROJMODELKEY = NullDefault.IntDefault;
					}
				}
				return (IProjectModel)comp;
			}
			set
			{
				bool sameKey = false;
				if (CanAutoLoad("APPROJMODELKEY"))
				{
					LoadByKey();
				}
				if (((value == null) && (_modelBaseData.APPROJMODELKEY != NullDefault.IntDefault)) || ((value != null) && (_modelBaseData.APPROJMODELKEY != ((IProjectModelBase)value).ProjectModelKey)))
				{
					_modelBaseData.SetDirty("APPROJMODELKEY");
					sameKey = true;
				}
				if ((value == null) || (((IProjectModelBase)value).ProjectModelKey == 0))
				{
					RemoveChild("Welririx.CDR.Project.ProjectModel", "ProjectModel");
					_modelBaseData.APPROJMODELKEY = 0;
					_modelBaseData.SetNull("APPROJMODELKEY");
				}
				else 
				{
					SetChild("Welririx.CDR.Project.ProjectModel", "ProjectModel", (IComponent)value);
					_modelBaseData.APPROJMODELKEY = ((IProjectModelBase)value).ProjectModelKey;
					_modelBaseData.SetNotNull("APPROJMODELKEY");
				}
				if (sameKey)
				{
					InternalOnPropertyChanged("APPROJMODELKEY", _modelBaseData.APPROJMODELKEY);
				}
			}
		}

		public override string SystemLicense { get { return "CDR Building Permits"; } }
	}
}
