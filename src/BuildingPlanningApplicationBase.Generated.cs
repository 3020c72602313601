namespace Welririx.CDR.Building
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Xml.Serialization;
	/// <summary> Provides the base wrapper for working with <see cref = "BuildingPlanningApplication"/> instances.
	/// This is a generated code you should not modify.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class BuildingPlanningApplicationBase : LinkComponent, IBuildingPlanningApplicationBase
	{
		#region Protected attributes

		private global::Welririx.CDR.Building.BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData _buildingPlanningApplicationBaseData = new BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public BuildingPlanningApplicationBase()
		{
			m_sTableName = "BLDGPLANAPPL";
			// keycolumns
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPLANAPPLKEY"));

			// id columns, this is optional
			this.IDColumns.Add(new DBRef(m_sTableName, "APBLDGKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY","APBLDGKEY", "BLDGAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY","APPLANKEY", "PLANAPPL"));

			// default values
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialize constructor
		/// </summary>
		/// <param name="info">serialize info</param>
		/// <param name="context">serialize context</param>
		public BuildingPlanningApplicationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
			m_sTableName = "BLDGPLANAPPL";
			// keycolumns
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPLANAPPLKEY"));

			// id columns, this is optional
			this.IDColumns.Add(new DBRef(m_sTableName, "APBLDGKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY","APBLDGKEY", "BLDGAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY","APPLANKEY", "PLANAPPL"));

			// default values
			SetDefaultValues();
		}
		#endregion

		#region Public visible attributes
		/// <summary>
		/// Gets or sets the BuildingApplication to which this component belongs to.
		/// </summary>
		public virtual Welririx.CDR.Building.IBuildingApplication BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY")){LoadByKey();}

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;
				if (_buildingPlanningApplicationBaseData.APBLDGKEY == NullDefault.IntDefault) 
				{
					_buildingPlanningApplicationBaseData.APBLDGKEY = 1;
					_buildingPlanningApplicationBaseData.SetNotNull("APBLDGKEY");
				}
				result = this.GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref childComponent, true);

				if (result[0].Code == 30L)
				{
					((Welririx.CDR.Building.IBuildingApplicationBase)(IBuildingApplication)childComponent).BuildingApplicationKey = this._buildingPlanningApplicationBaseData.APBLDGKEY;
				}
				else if (childComponent != null)
				{
					this._buildingPlanningApplicationBaseData.APBLDGKEY = ((Welririx.CDR.Building.IBuildingApplicationBase)(IBuildingApplication)childComponent).BuildingApplicationKey;
					InternalOnPropertyChanged("APBLDGKEY", _buildingPlanningApplicationBaseData.APBLDGKEY);
				}
			
				return (Welririx.CDR.Building.IBuildingApplication)childComponent;
			}
			set
			{
				if (CanAutoLoad("APBLDGKEY")){LoadByKey();}

				bool isChanged = false;

				if ((value == null && this._buildingPlanningApplicationBaseData.APBLDGKEY != NullDefault.IntDefault) 
					|| (value != null && this._buildingPlanningApplicationBaseData.APBLDGKEY != ((Welririx.CDR.Building.IBuildingApplicationBase)value).BuildingApplicationKey))
				{
					_buildingPlanningApplicationBaseData.SetDirty("APBLDGKEY");
					isChanged = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.BuildingPlanningApplicationKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_buildingPlanningApplicationBaseData.APBLDGKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", (Welririx.Core.Business.IComponent)value);
					this._buildingPlanningApplicationBaseData.APBLDGKEY = ((Welririx.CDR.Building.IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				
				_buildingPlanningApplicationBaseData.SetNotNull("APBLDGKEY");
		
				if (isChanged == true)
				{
					InternalOnPropertyChanged("APBLDGKEY", _buildingPlanningApplicationBaseData.APBLDGKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value of BuildingPlanningApplicationKey.
		/// </summary>
		public virtual int BuildingPlanningApplicationKey
		{
			get { return _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY; }
			set
			{
				bool changed = false;
				bool sendValuechangedEvent = false;

				if (_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY != value) 
				{
					_buildingPlanningApplicationBaseData.SetDirty("APBLDGPLANAPPLKEY");
					sendValuechangedEvent = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;

				}

				if (Component.IsEmptyValue(value))
				{
					_buildingPlanningApplicationBaseData.SetNull("APBLDGPLANAPPLKEY");
					_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_buildingPlanningApplicationBaseData.SetNotNull("APBLDGPLANAPPLKEY");
					_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = value;
				}
				
				if (changed) 
				{
					NotifyParent();
				}

				if (sendValuechangedEvent)
				{
					this.InternalOnPropertyChanged("APBLDGPLANAPPLKEY", _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY);
				}

			}
		}
		/// <summary>
		/// Gets or sets the value of Comments.
		/// </summary>
		public virtual string Comments
		{
			get 
			{
				if (CanAutoLoad("COMMENTS")){LoadByKey();}
				return _buildingPlanningApplicationBaseData.COMMENTS; 
			}
			set
			{
				if (CanAutoLoad("COMMENTS")){LoadByKey();}
				
				bool sendValuechangedEvent = false;

				if (_buildingPlanningApplicationBaseData.COMMENTS != value) 
				{
					_buildingPlanningApplicationBaseData.SetDirty("COMMENTS");
					sendValuechangedEvent = true;

				}

				if (Component.IsEmptyValue(value))
				{
					_buildingPlanningApplicationBaseData.SetNull("COMMENTS");
					_buildingPlanningApplicationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_buildingPlanningApplicationBaseData.SetNotNull("COMMENTS");
					_buildingPlanningApplicationBaseData.COMMENTS = value;
				}
				
				if (sendValuechangedEvent)
				{
					this.InternalOnPropertyChanged("COMMENTS", _buildingPlanningApplicationBaseData.COMMENTS);
				}

			}
		}
		/// <summary>
		/// Gets or sets the PlanningApplication to which this component belongs to.
		/// </summary>
		public virtual Welririx.CDR.Planning.IPlanningApplication PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY")){LoadByKey();}

				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childComponent = null;
				if (_buildingPlanningApplicationBaseData.APPLANKEY == NullDefault.IntDefault) 
				{
					_buildingPlanningApplicationBaseData.APPLANKEY = 1;
					_buildingPlanningApplicationBaseData.SetNotNull("APPLANKEY");
				}
				result = this.GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref childComponent, true);

				if (result[0].Code == 30L)
				{
					((Welririx.CDR.Planning.IPlanningApplicationBase)(Welririx.CDR.Planning.IPlanningApplication)childComponent).PlanningApplicationKey = this._buildingPlanningApplicationBaseData.APPLANKEY;
				}
				else if (childComponent != null)
				{
					this._buildingPlanningApplicationBaseData.APPLANKEY = ((Welririx.CDR.Planning.IPlanningApplicationBase)(Welririx.CDR.Planning.IPlanningApplication)childComponent).PlanningApplicationKey;
					InternalOnPropertyChanged("APPLANKEY", _buildingPlanningApplicationBaseData.APPLANKEY);
				}
			
				return (Welririx.CDR.Planning.IPlanningApplication)childComponent;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY")){LoadByKey();}

				bool isChanged = false;

				if ((value == null && this._buildingPlanningApplicationBaseData.APPLANKEY != NullDefault.IntDefault) 
					|| (value != null && this._buildingPlanningApplicationBaseData.APPLANKEY != ((Welririx.CDR.Planning.IPlanningApplicationBase)value).PlanningApplicationKey))
				{
					_buildingPlanningApplicationBaseData.SetDirty("APPLANKEY");
					isChanged = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.BuildingPlanningApplicationKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((Welririx.CDR.Planning.IPlanningApplicationBase)value).PlanningApplicationKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					_buildingPlanningApplicationBaseData.APPLANKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (Welririx.Core.Business.IComponent)value);
					this._buildingPlanningApplicationBaseData.APPLANKEY = ((Welririx.CDR.Planning.IPlanningApplicationBase)value).PlanningApplicationKey;
				}
				
				_buildingPlanningApplicationBaseData.SetNotNull("APPLANKEY");
		
				if (isChanged == true)
				{
					InternalOnPropertyChanged("APPLANKEY", _buildingPlanningApplicationBaseData.APPLANKEY);
				}
			}
		}
		#endregion
		#region Public properties
		
		/// <summary>
		/// Gets the system license for this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return @"CDR|CDR Building Permits";
			}
		}

		#endregion
		/// <summary>
		/// Gets the underlying data store of this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ShowAll)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{ get { return _buildingPlanningApplicationBaseData; } }
		#region Public overwritten methods
		/// <inheritdoc/>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result overall = Welririx.Core.Result.Success;

			//Check for all required fields on any reflected component
			overall = base.CheckAllRequired();
			return overall;
		}
		/// <inheritdoc/>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result overall = Welririx.Core.Result.Success;
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			overall = base.CheckChildrenInDatabase();
			if (this.BuildingApplication != null)
			{
				res = this.BuildingApplication.CheckInDatabase();
				if (!res.IsSuccess)
				{
					overall = overall.Add(new Welririx.Core.Result(4246000L,((Welririx.Core.ResultSeverity)(64)), LoadLocalString("Component_ErrorInvalidRecord",new string[]{@"BuildingApplication"})));
					overall = overall.Add(res);
				}
				else if (this.IsDirty("APBLDGKEY") && this.BuildingApplication.IsEffective == false && ((IReadOnlyComponent)this.BuildingApplication).IsLoaded == true)
				{
					overall = overall.Add(new Welririx.Core.Result(2029L,((Welririx.Core.ResultSeverity)(64)), LoadLocalString("Component_ErrorNotEffective",new string[]{@"BuildingApplication"})));
				}
                else
                {
                    BuildingApplication = BuildingApplication;
                }
			}
			if (this.PlanningApplication != null)
			{
				res = this.PlanningApplication.CheckInDatabase();
				if (!res.IsSuccess)
				{
					overall = overall.Add(new Welririx.Core.Result(4246001L,((Welririx.Core.ResultSeverity)(64)), LoadLocalString("Component_ErrorInvalidRecord",new string[]{@"PlanningApplication"})));
					overall = overall.Add(res);
				}
				else if (this.IsDirty("APPLANKEY") && this.PlanningApplication.IsEffective == false && ((IReadOnlyComponent)this.PlanningApplication).IsLoaded == true)
				{
					overall = overall.Add(new Welririx.Core.Result(2029L,((Welririx.Core.ResultSeverity)(64)), LoadLocalString("Component_ErrorNotEffective",new string[]{@"PlanningApplication"})));
				}
                else
                {
                    PlanningApplication = PlanningApplication;
                }
			}
			return overall;
		}
		
		/// <summary>
		/// Simplifies getting specific value from this component
		/// </summary>
		/// <param name = "name">column name to get (must be public property of this class)</param>
		/// <returns>The value of the column as object</returns>
		/// <exception cref = "Welririx.Core.NotValidFieldNameException">Thrown if the name is not a valid column.</exception>
		/// <exception cref = "Welririx.Core.DataAccessException">Thrown for low-level DB issues.</exception>		
		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				case "ADDBY": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.ADDBY;
					break;
				}
				case "ADDDTTM": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.ADDDTTM;
					break;
				}
				case "APBLDGKEY": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.APBLDGKEY;
					break;
				}
				case "APBLDGPLANAPPLKEY": 
				{
					val = _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY;
					break;
				}
				case "APPLANKEY": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.APPLANKEY;
					break;
				}
				case "COMMENTS": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.COMMENTS;
					break;
				}
				case "MODBY": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.MODBY;
					break;
				}
				case "MODDTTM": 
				{
					if (this.CanAutoLoad(name)){LoadByKey();}
					val = _buildingPlanningApplicationBaseData.MODDTTM;
					break;
				}
				default:
				{
					val = base.GetDataValue(name);
					break;
				}
			}
			return val;
		}


		/// <summary>
		/// Add in the static FK Relationships to a relationship collection.
		/// Does not affect any regular relationship objects that have been defined.
		/// **Used when deciding how to react to table cleaning.
		/// 
		/// </summary>
		/// <param name="oFKRelationships">The collection of relationships to add to.</param>
		/// <returns>A BILLSYS ResultObject, that will be a success unless 
		/// Database or other fatal problems occur.</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oReturn = Welririx.Core.Result.Success;

			if ( !oFKRelationships.ContainsKey("FK_BLDGPLANAPPL_BLDGKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGPLANAPPL_BLDGKEY";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGPLANAPPL";
				oRel.FromKey = "APBLDGKEY";
				oRel.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRel.ToKey = "APBLDGKEY";
				oRel.CommonID = "AssociatedPlanningApplications";
				
				oFKRelationships.Add( "FK_BLDGPLANAPPL_BLDGKEY1", oRel);
			}

			if ( !oFKRelationships.ContainsKey("FK_BLDGPLANAPPL_PLANKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_BLDGPLANAPPL_PLANKEY";
				oRel.FromProdFamAndTable = "CDR.Building.BLDGPLANAPPL";
				oRel.FromKey = "APPLANKEY";
				oRel.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRel.ToKey = "APPLANKEY";
				oRel.CommonID = "AssociatedBuildingApplications";
				
				oFKRelationships.Add( "FK_BLDGPLANAPPL_PLANKEY1", oRel);
			}
			return oReturn;
		} // GetFKRelationships

		/// <summary> Static access to the <see cref = "BuildingPlanningApplication"/> schema table information.</summary>
		/// <param name = "oTable">An out parameter that contains the information as a <see cref = "Welririx.Core.Data.SchemaTable"/>.</param>
		/// <return>A new Result object that indicates success or provides information about why not.</return>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oReturn = Welririx.Core.Result.Success;
		
			// Table wide
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "BLDGPLANAPPL";
						oTable.Owner = "CDR_Building";
						oTable.CommonID ="BuildingPlanningApplication";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.BuildingPlanningApplication";
						oTable.TableType = Welririx.Core.Data.TableType.Link;
						Welririx.Core.Data.SchemaColumn columnADDBY = new   Welririx.Core.Data.SchemaColumn();
						columnADDBY.Name = "ADDBY";
						columnADDBY.CommonID = "AddedBy";
						columnADDBY.DataType = "V";
						columnADDBY.ParentObject = oTable ;			columnADDBY.Length =  30;
						columnADDBY.UseSearchOrder = 0;
						columnADDBY.ShowSearchOrder = 0;
						columnADDBY.DefaultValue = @"";
						columnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", columnADDBY);
						Welririx.Core.Data.SchemaColumn columnADDDTTM = new   Welririx.Core.Data.SchemaColumn();
						columnADDDTTM.Name = "ADDDTTM";
						columnADDDTTM.CommonID = "AddedDateTime";
						columnADDDTTM.DataType = "T";
						columnADDDTTM.ParentObject = oTable ;			columnADDDTTM.Length =  0;
						columnADDDTTM.UseSearchOrder = 0;
						columnADDDTTM.ShowSearchOrder = 0;
						columnADDDTTM.DefaultValue = @"GETDATE()";
						columnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", columnADDDTTM);
						Welririx.Core.Data.SchemaColumn columnAPBLDGKEY = new   Welririx.Core.Data.SchemaColumn();
						columnAPBLDGKEY.Name = "APBLDGKEY";
						columnAPBLDGKEY.CommonID = "BuildingApplication";
						columnAPBLDGKEY.DataType = "I";
						columnAPBLDGKEY.ParentObject = oTable ;			columnAPBLDGKEY.Length =  0;
						columnAPBLDGKEY.UseSearchOrder = 0;
						columnAPBLDGKEY.ShowSearchOrder = 0;
						columnAPBLDGKEY.DefaultValue = @"1";
						columnAPBLDGKEY.HasCheckConstraint = false;
						columnAPBLDGKEY.FKey = "CDR.Building.BLDGAPPL";
						columnAPBLDGKEY.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						columnAPBLDGKEY.FKeyColName = "APBLDGKEY";
						columnAPBLDGKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("BuildingApplication"); 
						oTable.Columns.Add("APBLDGKEY", columnAPBLDGKEY);
						Welririx.Core.Data.SchemaColumn columnAPBLDGPLANAPPLKEY = new   Welririx.Core.Data.SchemaColumn();
						columnAPBLDGPLANAPPLKEY.Name = "APBLDGPLANAPPLKEY";
						columnAPBLDGPLANAPPLKEY.CommonID = "BuildingPlanningApplicationKey";
						columnAPBLDGPLANAPPLKEY.DataType = "I";
						columnAPBLDGPLANAPPLKEY.ParentObject = oTable ;			columnAPBLDGPLANAPPLKEY.Length =  0;
						columnAPBLDGPLANAPPLKEY.UseSearchOrder = 0;
						columnAPBLDGPLANAPPLKEY.ShowSearchOrder = 0;
						columnAPBLDGPLANAPPLKEY.DefaultValue = @"";
						columnAPBLDGPLANAPPLKEY.HasCheckConstraint = false;
						columnAPBLDGPLANAPPLKEY.Key = "PRIMARY";
						columnAPBLDGPLANAPPLKEY.RefTable =  "ZEQ_BLDGPLANAPPL";
						oTable.PrimaryKeyColl.Add("APBLDGPLANAPPLKEY"); 
						oTable.Columns.Add("APBLDGPLANAPPLKEY", columnAPBLDGPLANAPPLKEY);
						Welririx.Core.Data.SchemaColumn columnCOMMENTS = new   Welririx.Core.Data.SchemaColumn();
						columnCOMMENTS.Name = "COMMENTS";
						columnCOMMENTS.CommonID = "Comments";
						columnCOMMENTS.DataType = "V";
						columnCOMMENTS.ParentObject = oTable ;			columnCOMMENTS.Length =  300;
						columnCOMMENTS.UseSearchOrder = 0;
						columnCOMMENTS.ShowSearchOrder = 0;
						columnCOMMENTS.DefaultValue = @"";
						columnCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", columnCOMMENTS);
						Welririx.Core.Data.SchemaColumn columnMODBY = new   Welririx.Core.Data.SchemaColumn();
						columnMODBY.Name = "MODBY";
						columnMODBY.CommonID = "LastModifiedBy";
						columnMODBY.DataType = "V";
						columnMODBY.ParentObject = oTable ;			columnMODBY.Length =  30;
						columnMODBY.UseSearchOrder = 0;
						columnMODBY.ShowSearchOrder = 0;
						columnMODBY.DefaultValue = @"";
						columnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", columnMODBY);
						Welririx.Core.Data.SchemaColumn columnMODDTTM = new   Welririx.Core.Data.SchemaColumn();
						columnMODDTTM.Name = "MODDTTM";
						columnMODDTTM.CommonID = "LastModifiedDateTime";
						columnMODDTTM.DataType = "T";
						columnMODDTTM.ParentObject = oTable ;			columnMODDTTM.Length =  0;
						columnMODDTTM.UseSearchOrder = 0;
						columnMODDTTM.ShowSearchOrder = 0;
						columnMODDTTM.DefaultValue = @"";
						columnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", columnMODDTTM);
						Welririx.Core.Data.SchemaColumn columnAPPLANKEY = new   Welririx.Core.Data.SchemaColumn();
						columnAPPLANKEY.Name = "APPLANKEY";
						columnAPPLANKEY.CommonID = "PlanningApplication";
						columnAPPLANKEY.DataType = "I";
						columnAPPLANKEY.ParentObject = oTable ;			columnAPPLANKEY.Length =  0;
						columnAPPLANKEY.UseSearchOrder = 0;
						columnAPPLANKEY.ShowSearchOrder = 0;
						columnAPPLANKEY.DefaultValue = @"1";
						columnAPPLANKEY.HasCheckConstraint = false;
						columnAPPLANKEY.FKey = "CDR.Planning.PLANAPPL";
						columnAPPLANKEY.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
						columnAPPLANKEY.FKeyColName = "APPLANKEY";
						columnAPPLANKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PlanningApplication"); 
						oTable.Columns.Add("APPLANKEY", columnAPPLANKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oReturn;
		} // GetSchemaTable
		
		/// <summary>
		/// Gets the name of the DB table associated with the child collection.
		/// </summary>
		/// <param name = "sFKCommonID">The foreign key commonid that you're interested in.</param>
		/// <returns>The name of the DB table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string result = null;
			return result;
		}
		
		/// <inheritdoc />
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				// Add any columns from underneath tables
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		/// <summary>
		/// Simplifies setting specific values. in this component
		/// </summary>
		/// <param name = "name">column name to get (must be public property of this class)</param>
		/// <param name = "value">new value for the column/component data</param>
		/// <returns><see cref = "Result"/></returns>
		/// <exception cref = "Welririx.Core.NotValidFieldNameException">Thrown if the name is not a valid column.</exception>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result res = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string) 
					{
						if ((string)value != _buildingPlanningApplicationBaseData.ADDBY) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("ADDBY");
							_buildingPlanningApplicationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _buildingPlanningApplicationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("ADDBY");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("ADDBY");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _buildingPlanningApplicationBaseData.ADDDTTM) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("ADDDTTM");
							_buildingPlanningApplicationBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _buildingPlanningApplicationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				}
				case "APBLDGKEY":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int) 
					{
						if ((int)value != _buildingPlanningApplicationBaseData.APBLDGKEY) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("APBLDGKEY");
							IsValid = false;
							_buildingPlanningApplicationBaseData.APBLDGKEY = (int)value;
							InternalOnPropertyChanged("APBLDGKEY", _buildingPlanningApplicationBaseData.APBLDGKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("APBLDGPLANAPPLKEY",NullDefault.IntDefault);
                            }

                        }
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("APBLDGKEY");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("APBLDGKEY");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "APBLDGPLANAPPLKEY":
				{
					if (value is int) 
					{
						if ((int)value != _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("APBLDGPLANAPPLKEY");
							IsValid = false;
							IsLoaded = false;
							_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGPLANAPPLKEY", _buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("APBLDGPLANAPPLKEY");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("APBLDGPLANAPPLKEY");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "APPLANKEY":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is int) 
					{
						if ((int)value != _buildingPlanningApplicationBaseData.APPLANKEY) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("APPLANKEY");
							IsValid = false;
							_buildingPlanningApplicationBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", _buildingPlanningApplicationBaseData.APPLANKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("APBLDGPLANAPPLKEY",NullDefault.IntDefault);
                            }

                        }
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("APPLANKEY");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string) 
					{
						if ((string)value != _buildingPlanningApplicationBaseData.COMMENTS) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("COMMENTS");
							_buildingPlanningApplicationBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _buildingPlanningApplicationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("COMMENTS");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string) 
					{
						if ((string)value != _buildingPlanningApplicationBaseData.MODBY) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("MODBY");
							_buildingPlanningApplicationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _buildingPlanningApplicationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("MODBY");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("MODBY");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _buildingPlanningApplicationBaseData.MODDTTM) 
						{
							_buildingPlanningApplicationBaseData.SetDirty("MODDTTM");
							_buildingPlanningApplicationBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _buildingPlanningApplicationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_buildingPlanningApplicationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_buildingPlanningApplicationBaseData.SetNotNull("MODDTTM");
						}
					}
					else  
					{
						res = new Welririx.Core.Result(28011L,((Welririx.Core.ResultSeverity)(16)), LoadLocalString("Component_ErrorInvalidValue",new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}
		/// <inheritdoc/>
		public override void SetDefaultValues()
		{
			_buildingPlanningApplicationBaseData.ADDBY = NullDefault.StringDefault;
			_buildingPlanningApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_buildingPlanningApplicationBaseData.APBLDGKEY = NullDefault.IntDefault;
			_buildingPlanningApplicationBaseData.APBLDGPLANAPPLKEY = NullDefault.IntDefault;
			_buildingPlanningApplicationBaseData.APPLANKEY = NullDefault.IntDefault;
			_buildingPlanningApplicationBaseData.COMMENTS = NullDefault.StringDefault;
			_buildingPlanningApplicationBaseData.MODBY = NullDefault.StringDefault;
			_buildingPlanningApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region Protected attributes

		
		
		/// <summary> Schema table object holding linkcomponent column information.</summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion
		#region Private attributes
		/// <summary>Synchronization object for those parts you want to be executed only once.</summary>
		private static object m_SchemaTableSync = new object();

		#endregion
		#region Component data structure
		/// <summary>
		///  This is the component data representation layer pretty much closely tied to database structure
		/// It is basically data container with some helper methods for easy copy/clone.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class BuildingPlanningApplicationBaseData : Welririx.Core.Business.ComponentData<global::Welririx.CDR.Building.BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData>
		{
			/// <summary>
			/// The ADDBY Column
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// The ADDDTTM Column
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// The APBLDGKEY Column
			/// </summary>
			public int APBLDGKEY;
			/// <summary>
			/// The APBLDGPLANAPPLKEY Column
			/// </summary>
			public int APBLDGPLANAPPLKEY;
			/// <summary>
			/// The APPLANKEY Column
			/// </summary>
			public int APPLANKEY;
			/// <summary>
			/// The COMMENTS Column
			/// </summary>
			public string COMMENTS;
			/// <summary>
			/// The MODBY Column
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The MODDTTM Column
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// Default constructor initializes all columns
			/// </summary>
			public BuildingPlanningApplicationBaseData()
				: base(8)
			{ 
			}

			/// <inheritdoc/>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": 
					{
						index = 0;
						break;
					}
					case "ADDDTTM": 
					{
						index = 1;
						break;
					}
					case "APBLDGKEY": 
					{
						index = 2;
						break;
					}
					case "APBLDGPLANAPPLKEY": 
					{
						index = 3;
						break;
					}
					case "APPLANKEY": 
					{
						index = 4;
						break;
					}
					case "COMMENTS": 
					{
						index = 5;
						break;
					}
					case "MODBY": 
					{
						index = 6;
						break;
					}
					case "MODDTTM": 
					{
						index = 7;
						break;
					}
				}
				return index;
			}
			/// <inheritdoc/>
			protected override void Copy(global::Welririx.CDR.Building.BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData from, global::Welririx.CDR.Building.BuildingPlanningApplicationBase.BuildingPlanningApplicationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGKEY = from.APBLDGKEY;
				to.APBLDGPLANAPPLKEY = from.APBLDGPLANAPPLKEY;
				to.APPLANKEY = from.APPLANKEY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion

	}
}
