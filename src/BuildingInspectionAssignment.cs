using System;
using System.Runtime.Serialization;
using System.Collections;
using System.CodeDom.Compiler;

using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.CDR.Building;   

namespace Welririx.CDR.Building
{
	/// <summary>
	/// This class provides the CRUD functioality for the BLDGINSPASSIGNMENT table in the database. 
	/// 	  Each instance of this class can be used to maintain a record of the database.
	/// </summary>
	[Serializable()]
	public class BuildingInspectionAssignment : BuildingInspectionAssignmentBase, IBuildingInspectionAssignment
	{
		/// <summary>
		/// Constructor used to Deserialize a on object. Do not Remove.
		/// </summary>
		public BuildingInspectionAssignment(SerializationInfo info, StreamingContext context) : base (info, context)
		{}


		/// <summary>
		/// Default Constructor to initialize an empty object.
		/// </summary>
		public BuildingInspectionAssignment () : base ()
		{
		}

		/// <summary>
		/// Adds the inspection assignment.
		/// </summary>
		/// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionAssignment()
		{
			Result oResult = Result.Success;
			oResult = Add();
			return oResult;
		}
        /// <summary>
        /// Updates the inspection assignment.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionAssignment()
		{
			Result oResult = Result.Success;
			oResult = Update();
			return oResult;
		}

        /// <summary>
        /// Deletes the inspection assignment when it has a key.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteInspectionAssignment()
        {
            Result oResult = Result.Success;

            if (this.AssignmentKey > 0)
            {
                oResult = Delete();
            }

            return oResult;
        }

        /// <summary>
        /// Deletes the Inspection Assignments.
        /// </summary>
        public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
        {
            Result oResult = Result.Success;


            oResult = this.BeginTransaction("DeleteAssignmentByKey");

            if (oResult.IsSuccess)
            {

                try
                {
                    foreach (object oItem in oToBeDeletedList)
                    {
                        oResult = this.Clear();
                        if (oResult.IsSuccess)
                        {
                            this.AssignmentKey = Converter.CastToInt(oItem);

                            oResult = this.LoadByKey();

                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oResult = this.DeleteInternal();
                            }
                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteAssignmentByKey");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteAssignmentByKey");
                    }
                 }
                catch (Exception serr)
                {

                    oResult += RollBackTransaction("DeleteAssignmentByKey");

                    oResult += new Result(4019999L,
                        Welririx.Core.ResultSeverity.Critical, serr.Message, serr);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Reassign Inspections to a new  Inspector
        /// </summary>
        public Result ReassignInspector(ArrayList oAssignmentKeyList, string sNewInspector)
        {

            Result oResult = Result.Success;

            oResult = this.BeginTransaction("ReassignInspector");

            if (oResult.IsSuccess)
            {

                try
                {

                    foreach (object oItem in oAssignmentKeyList)
                    {
                        oResult = this.Clear();
                        if (oResult.IsSuccess)
                        {
                            this.AssignmentKey = Converter.CastToInt(oItem);

                            oResult = this.LoadByKey();

                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                this.Inspector.EmployeeID = sNewInspector;
                                oResult = this.UpdateInternal();
                            }
                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("ReassignInspector");
                    }
                    else
                    {
                        oResult += RollBackTransaction("ReassignInspector");
                    }

                }
                catch (Exception serr)
                {

                    oResult += RollBackTransaction("ReassignInspector");

                    oResult += new Result(4019998L,
                        Welririx.Core.ResultSeverity.Critical, serr.Message, serr);
                }


            }

            return oResult;
        }

        /// <summary>
        /// Reassign Inspections to a new Area
        /// </summary>
        public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
        {

            Result oResult = Result.Success;

            oResult = this.BeginTransaction("ReassignArea");

            if (oResult.IsSuccess)
            {

                try
                {

                    foreach (object oItem in oAssignmentKeyList)
                    {
                        oResult = this.Clear();
                        if (oResult.IsSuccess)
                        {
                            this.AssignmentKey = Converter.CastToInt(oItem);

                            oResult = this.LoadByKey();

                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                this.AssignmentArea = sArea;
                                oResult = this.UpdateInternal();
                            }
                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("ReassignArea");
                    }
                    else
                    {
                        oResult += RollBackTransaction("ReassignArea");
                    }

                }
                catch (Exception serr)
                {

                    oResult += RollBackTransaction("ReassignArea");

                    oResult += new Result(4019998L,
                        Welririx.Core.ResultSeverity.Critical, serr.Message, serr);
                }


            }

            return oResult;
        }

        /// <summary>
        /// Checks the Assignment Area
        /// </summary>
        public Result CheckAssignmentArea(int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound)
        {
            Result oResult = Result.Success;
            bInspectorFound = true;

            try
            {
                DBOperativeCollection oDBOperativeCollection = new DBOperativeCollection();
                oDBOperativeCollection.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignment.AssignmentKey"));

                DBOperativeCollection oDBOperativeCollection_RHS = new DBOperativeCollection();
                oDBOperativeCollection_RHS.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignment.InspectionType.InspectionTypeKey", ComparisonOperator.Equal, nInspTypeKey));
                oDBOperativeCollection_RHS.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup));
                oDBOperativeCollection_RHS.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));
                if (nAssignKey > 1)
                {
                    oDBOperativeCollection_RHS.Add(new IDOperativeByCommonID("CDR.Building", "BuildingInspectionAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey));
                }

                DataSource oDataSource = new DataSource();
                DataSetPager oPager = null;

                SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);

                CDBSchema oCDBSchema = null;
                oResult = oSchemaLoader.GenerateSchemaByCommonID("CDR.Building", "BuildingInspectionAssignment", ref oCDBSchema);

                if (oResult.IsSuccess)
                {
                    oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "BuildingInspectionAssignment.AssignmentGroup", ref oCDBSchema);
                }

                if (oResult.IsSuccess)
                {
                    oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Building", "BuildingInspectionAssignment.InspectionType", ref oCDBSchema);
                }

                if (oResult.IsSuccess)
                {
                    oResult = oDataSource.Init(oCDBSchema, this.UserInfo.UsersDefaultProvider);
                }
                if (oResult.IsSuccess)
                {
                    oResult = oDataSource.Select_AsSingleTable(oDBOperativeCollection, oDBOperativeCollection_RHS, null, ref oPager);
                }
                if (oResult.IsSuccess && oPager.Tables[0].Rows.Count == 0)
                {
                    bInspectorFound = false;
                }

            }
            catch (Exception oException)
            {
                oResult += new Result(4019996L,
                    Welririx.Core.ResultSeverity.Critical, oException.Message, oException);
            }

            return oResult;
        }

        /// <summary>
        /// Checks the Assignment Group In Used
        /// </summary>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            Result oResult = Result.Success;
            bRecordFound = true;

            try
            {
                IBuildingInspectionAssignmentCollection oBuildingInspectionAssignmentCollection = null;
                oBuildingInspectionAssignmentCollection = (IBuildingInspectionAssignmentCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingInspectionAssignmentCollection", null, this.UserInfo);
                if (oBuildingInspectionAssignmentCollection != null)
                {
                    oBuildingInspectionAssignmentCollection.AssignmentGroup = sAssignmentGroupKey;
                    oResult = oBuildingInspectionAssignmentCollection.Load();
                    if (oResult.IsSuccess && oBuildingInspectionAssignmentCollection.Count == 0)
                    {
                        bRecordFound = false;
                    }
                }

            }
            catch (Exception oException)
            {
                oResult += new Result(4019996L,
                    Welririx.Core.ResultSeverity.Critical, oException.Message, oException);
            }

            return oResult;
        }
		
		/// <summary>
		/// This method is used for add.
		/// </summary>
		public override Result Add()
		{			
			Result oResult = Result.Success;
			
			oResult = this.BeginTransaction("AddBldgInspAssgn");

			if (oResult.IsSuccess)
			{

				try 
				{
					oResult = this.AddInternal(); 
					
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("AddBldgInspAssgn");
					}
					else 
					{
						oResult += RollBackTransaction("AddBldgInspAssgn");
					}
				}
				catch(Exception serr)
				{
					oResult += RollBackTransaction("AddBldgInspAssgn");
					oResult += new Result(2031L, Welririx.Core.ResultSeverity.Error, serr);
				}
			}

		    return oResult ;
		}
		
		/// <summary>
		/// This method is used for update.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			  
			oResult = this.BeginTransaction("UpdateBldgInspAssgn");

			if (oResult.IsSuccess)
			{

				try 
				{
					oResult = this.UpdateInternal(); 
					
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdateBldgInspAssgn");
					}
					else 
					{
						oResult += RollBackTransaction("UpdateBldgInspAssgn");
					}
				}
				catch(Exception serr)
				{
					oResult += RollBackTransaction("UpdateBldgInspAssgn");
					oResult += new Result(2032L, Welririx.Core.ResultSeverity.Error, serr);
				}
			}		

		    return oResult;
		}
		
		/// <summary>
		/// This method is used for delete.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			oResult = this.BeginTransaction("DeleteBldgInspAssgn");

			if (oResult.IsSuccess)
			{

				try
				{
					oResult = DeleteInternal(); 
					
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeleteBldgInspAssgn");
					}
					else 
					{
						oResult += RollBackTransaction("DeleteBldgInspAssgn");
					}				
				}
				catch (Exception serr)
				{
				    oResult += RollBackTransaction("DeleteBldgInspAssgn");
					oResult += new Result(2033L, Welririx.Core.ResultSeverity.Error, serr);
				}
			}

			return oResult;
		}
	}

	/// <summary>
	/// This class provides the CRUD functioality for the BLDGINSPASSIGNMENT 
	/// 	  table in the database.
	/// </summary>
	[GeneratedCode("Sample Vendor - Sample Municipal Suite Rev 8.4.0.0","8.4.0.0")]
	public class BuildingInspectionAssignmentCollectionBase : ComponentCollection, IBuildingInspectionAssignmentCollectionBase
	{
		private BuildingInspectionAssignmentBase.BuildingInspectionAssignmentBaseData _buildingInspectionAssignmentBaseData = new BuildingInspectionAssignmentBase.BuildingInspectionAssignmentBaseData();

		/// <summary>
		/// Default Constructor to initialize an empty object.
		/// </summary>
		public BuildingInspectionAssignmentCollectionBase() : base()
		{
			m_sTableName = "BLDGINSPASSIGNMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "BLDGTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used to Deserialize a on object.  
		/// Do not Remove.
		/// </summary>
		public BuildingInspectionAssignmentCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "BLDGINSPASSIGNMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "BLDGTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the aggregated object moniker.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.BuildingInspectionAssignment"; } }


		#region Public Properites

		/// <summary>
		/// The AssignmentGroup property maps to the 'ASSGNGROUP' column in the database.
		/// This property can be set to null using the ClearAssignmentGroup() method.
		/// </summary>
		public virtual int AssignmentGroup
		{
			get
			{				
				if(CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();				
				}				
				return _buildingInspectionAssignmentBaseData.ASSGNGROUP;
			}
			set
			{	
				if(CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();				
				}				
				bool blnIsModified = false;
				
				
				if (_buildingInspectionAssignmentBaseData.ASSGNGROUP != value) 
				{
					_buildingInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					blnIsModified = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}		
								
				if (Component.IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
					_buildingInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
				}

				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");	
					_buildingInspectionAssignmentBaseData.ASSGNGROUP = value;
				}				

				if(blnIsModified) 
				{
					InternalOnPropertyChanged("ASSGNGROUP", this._buildingInspectionAssignmentBaseData.ASSGNGROUP);					
				}					
			}
		}
		/// <summary>
		/// The AssignmentKey property maps to the 'ASSGNKEY' column in the database.
		/// </summary>
		public virtual int AssignmentKey
		{
			get
			{								
				return _buildingInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{				
				bool blnIsModified = false;
				bool blnIsInternallyModified = false;
				
				if (_buildingInspectionAssignmentBaseData.ASSGNKEY != value) 
				{
					_buildingInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					blnIsInternallyModified = true;
					IsValid = false;
					IsLoaded = false;	
					blnIsModified = true;
				}		
								
				if (Component.IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("ASSGNKEY");
					_buildingInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}

				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");	
					_buildingInspectionAssignmentBaseData.ASSGNKEY = value;
				}				

				if(blnIsModified) 
				{
					NotifyParent();			
				}					
				if(blnIsInternallyModified) 
				{
					InternalOnPropertyChanged("ASSGNKEY", this._buildingInspectionAssignmentBaseData.ASSGNKEY);					
				}					
			}
		}
		/// <summary>
		/// The BuildingType property maps to the 'BLDGTYPEKEY' column in the database.
		/// This property can be set to null using the ClearBuildingType() method.
		/// </summary>
		public virtual int BuildingType
		{
			get
			{				
				if(CanAutoLoad("BLDGTYPEKEY"))
				{
					LoadByKey();				
				}				
				return _buildingInspectionAssignmentBaseData.BLDGTYPEKEY;
			}
			set
			{	
				if(CanAutoLoad("BLDGTYPEKEY"))
				{
					LoadByKey();				
				}				
				bool blnIsModified = false;
				
				
				if (_buildingInspectionAssignmentBaseData.BLDGTYPEKEY != value) 
				{
					_buildingInspectionAssignmentBaseData.SetDirty("BLDGTYPEKEY");
					blnIsModified = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}		
								
				if (Component.IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("BLDGTYPEKEY");
					_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = NullDefault.IntDefault;
				}

				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("BLDGTYPEKEY");	
					_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = value;
				}				

				if(blnIsModified) 
				{
					InternalOnPropertyChanged("BLDGTYPEKEY", this._buildingInspectionAssignmentBaseData.BLDGTYPEKEY);					
				}					
			}
		}
		/// <summary>
		/// The InspectionType property maps to the 'INSPTYPEKEY' column in the database.
		/// This property can be set to null using the ClearInspectionType() method.
		/// </summary>
		public virtual int InspectionType
		{
			get
			{				
				if(CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();				
				}				
				return _buildingInspectionAssignmentBaseData.INSPTYPEKEY;
			}
			set
			{	
				if(CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();				
				}				
				bool blnIsModified = false;
				
				
				if (_buildingInspectionAssignmentBaseData.INSPTYPEKEY != value) 
				{
					_buildingInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					blnIsModified = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}		
								
				if (Component.IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
					_buildingInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}

				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");	
					_buildingInspectionAssignmentBaseData.INSPTYPEKEY = value;
				}				

				if(blnIsModified) 
				{
					InternalOnPropertyChanged("INSPTYPEKEY", this._buildingInspectionAssignmentBaseData.INSPTYPEKEY);					
				}					
			}
		}
		/// <summary>
		/// The Inspector property maps to the 'INSPECTOR' column in the database.
		/// This property can be set to null using the ClearInspector() method.
		/// </summary>
		public virtual string Inspector
		{
			get
			{				
				if(CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();				
				}				
				return _buildingInspectionAssignmentBaseData.INSPECTOR;
			}
			set
			{	
				if(CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();				
				}				
				bool blnIsModified = false;
				
				
				if (_buildingInspectionAssignmentBaseData.INSPECTOR != value) 
				{
					_buildingInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					blnIsModified = true;
				}		
								
				if (Component.IsEmptyValue(value))
				{
					_buildingInspectionAssignmentBaseData.SetNull("INSPECTOR");
					_buildingInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
				}

				else
				{
					_buildingInspectionAssignmentBaseData.SetNotNull("INSPECTOR");	
					_buildingInspectionAssignmentBaseData.INSPECTOR = value;
				}				

				if(blnIsModified) 
				{
					InternalOnPropertyChanged("INSPECTOR", this._buildingInspectionAssignmentBaseData.INSPECTOR);					
				}					
			}
		}

		/// <summary>
		/// The UnderlyingDataStore property provides access to the underlying database
		/// properties object created to hold the database field informaiton for this table.
		/// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Important)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{

				return _buildingInspectionAssignmentBaseData;

			}
		}
		
		
		#endregion


		#region Required Database Operations

		/// <summary>
		/// This will retreive a property's value using a database field name.
		/// Any database field names changed should use the old name to maintain backwards support.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch (name.ToUpper()) 
			{
				case "ASSGNGROUP" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}
					oReturnValue = _buildingInspectionAssignmentBaseData.ASSGNGROUP;	
					
					
				break;
				
				case "ASSGNKEY" :

					oReturnValue = _buildingInspectionAssignmentBaseData.ASSGNKEY;	
					
					
				break;
				
				case "BLDGTYPEKEY" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}
					oReturnValue = _buildingInspectionAssignmentBaseData.BLDGTYPEKEY;	
					
					
				break;
				
				case "INSPECTOR" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}
					oReturnValue = _buildingInspectionAssignmentBaseData.INSPECTOR;	
					
					
				break;
				
				case "INSPTYPEKEY" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}
					oReturnValue = _buildingInspectionAssignmentBaseData.INSPTYPEKEY;	
					
					
				break;
				
				default :
					oReturnValue = base.GetDataValue(name);
				break;

			}

			return oReturnValue;
		}
		/// <summary>
		/// This method will retrieve the table information in the for of a SchemaTable for the Underlying CDBCollection
		/// </summary>
		/// <param name="oTable">A SchemaTable for current component</param>
		/// <returns>Result</returns>

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return BuildingInspectionAssignmentBase.GetSchemaTable(out oTable);
		}

		
		/// <summary>
		/// This method will retrieve the table information in the form of a SchemaTable for the Underlying Collection.
		/// </summary>
		/// <param name="oTable">A SchemaTable for current component</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
			oTable = null;
			return BuildingInspectionAssignmentBase.GetSchemaTable(out oTable);
		}		
		
		/// <summary>
		/// This will set a new value for a database field name.
		/// Any database field names changed should use the old name to maintain backwards support.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper()) 
			{
				case "ASSGNGROUP" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}

					if (value is int) 
					{
						if (((int)value) != _buildingInspectionAssignmentBaseData.ASSGNGROUP) 
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.ASSGNGROUP = (int)value;
							this.InternalOnPropertyChanged("ASSGNGROUP", this._buildingInspectionAssignmentBaseData.ASSGNGROUP);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
											
						if (Component.IsEmptyValue(value))
						{
							_buildingInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
							
						}
						else
						{
							_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
							
						}
					}					
					else 
					{
						oResult = new Result(CoreError.Component_InvalidParamValueError, Welririx.Core.ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				
				case "ASSGNKEY" :


					if (value is int) 
					{
						if (((int)value) != _buildingInspectionAssignmentBaseData.ASSGNKEY) 
						{
							_buildingInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;	
							_buildingInspectionAssignmentBaseData.ASSGNKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("ASSGNKEY", this._buildingInspectionAssignmentBaseData.ASSGNKEY);
						}
											
						if (Component.IsEmptyValue(value))
						{
							_buildingInspectionAssignmentBaseData.SetNull("ASSGNKEY");
							
						}
						else
						{
							_buildingInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
							
						}
					}					
					else 
					{
						oResult = new Result(CoreError.Component_InvalidParamValueError, Welririx.Core.ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				
				case "BLDGTYPEKEY" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}

					if (value is int) 
					{
						if (((int)value) != _buildingInspectionAssignmentBaseData.BLDGTYPEKEY) 
						{
							_buildingInspectionAssignmentBaseData.SetDirty("BLDGTYPEKEY");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("BLDGTYPEKEY", this._buildingInspectionAssignmentBaseData.BLDGTYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
											
						if (Component.IsEmptyValue(value))
						{
							_buildingInspectionAssignmentBaseData.SetNull("BLDGTYPEKEY");
							
						}
						else
						{
							_buildingInspectionAssignmentBaseData.SetNotNull("BLDGTYPEKEY");
							
						}
					}					
					else 
					{
						oResult = new Result(CoreError.Component_InvalidParamValueError, Welririx.Core.ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				
				case "INSPECTOR" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}

					if (value is string) 
					{
						if (((string)value) != _buildingInspectionAssignmentBaseData.INSPECTOR) 
						{
							_buildingInspectionAssignmentBaseData.SetDirty("INSPECTOR");
							_buildingInspectionAssignmentBaseData.INSPECTOR = (string)value;
							this.InternalOnPropertyChanged("INSPECTOR", this._buildingInspectionAssignmentBaseData.INSPECTOR);
						}
											
						if (Component.IsEmptyValue(value))
						{
							_buildingInspectionAssignmentBaseData.SetNull("INSPECTOR");
							
						}
						else
						{
							_buildingInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
							
						}
					}					
					else 
					{
						oResult = new Result(CoreError.Component_InvalidParamValueError, Welririx.Core.ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				break;
				
				case "INSPTYPEKEY" :

					if(CanAutoLoad(name))
					{
						LoadByKey();					
					}

					if (value is int) 
					{
						if (((int)value) != _buildingInspectionAssignmentBaseData.INSPTYPEKEY) 
						{
							_buildingInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
							IsValid = false;
							_buildingInspectionAssignmentBaseData.INSPTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("INSPTYPEKEY", this._buildingInspectionAssignmentBaseData.INSPTYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
											
						if (Component.IsEmptyValue(value))
						{
							_buildingInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
							
						}
						else
						{
							_buildingInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
							
						}
					}					
					else 
					{
						oResult = new Result(CoreError.Component_InvalidParamValueError, Welririx.Core.ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				
				default :
					oResult = base.SetDataValue(name, value);
				break;

			}			

			return oResult;
		}
		
		/// <summary>
		/// This method will set all the database properties with the default value 
		/// so that you would be able to differentiate between a column set to null and a column not 
		/// set. If a column is set to the database default value, this would enable setting it.
		/// </summary>
		public override void SetDefaultValues()
		{
			_buildingInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_buildingInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.BLDGTYPEKEY = NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_buildingInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_buildingInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}



		#endregion		
		/// <summary>
        /// Gets the license of the building permits application.
        /// </summary>
        /// <returns>The building permits license</returns>
        public override String SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

    }

}
