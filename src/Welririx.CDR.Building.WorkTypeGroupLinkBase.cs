using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
    /// <summary>
    /// This file defines the class WorkTypeGroupLinkBase.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class WorkTypeGroupLinkBase : LinkComponent, IWorkTypeGroupLinkBase
    {

        /*---------------- I M P L E M E N T A T I O N ----------------*/
        
         /// <summary>
        /// holder for progressive data 
        /// </summary>
        WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBaseData();

        /// <summary>
        /// default construction
        /// </summary>
        public WorkTypeGroupLinkBase() : 
                base()
        {
           m_sTableName = "BLDGWORKTYPEGRPLINK";
           
            // generate the relationships
            // this will in turn generate the unique column collection
            // call the generation of the unique columns collection after the relationships
            // the relationships must be defined.
            
            //do key list
             this.KeyColumns.Add(new  DBRef(m_sTableName, "FILTERGRP"));
             this.KeyColumns.Add(new  DBRef(m_sTableName, "WORKTYPE"));
            // create the this instance foreign key collections
            //the parent linkages collection
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "BLDGWORKTYPE"));
           //do Defaults
            SetDefaultValues();
        }

        /// <summary>
        /// Serialization construction.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public WorkTypeGroupLinkBase(SerializationInfo info, StreamingContext context) :
                base(info, context)
        {
           m_sTableName = "BLDGWORKTYPEGRPLINK";

            //do key list
             this.KeyColumns.Add(new  DBRef(m_sTableName, "FILTERGRP"));
             this.KeyColumns.Add(new  DBRef(m_sTableName, "WORKTYPE"));
            //the parent linkages collection
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "BLDGWORKTYPE"));
           //do Defaults
            SetDefaultValues();
        }
  #region FK component methods

       /// <summary>
        /// The filter ID/key.
        /// </summary>
        /// <value>The filter component.</value>
        public virtual IFilterGroup FilterGroup
        { 
            //This is the read/write property
            //it is simultaneously a component wrapper
            //and a access to the key value
            get
            {
                Result oGetResult = null;
                IComponent oChild = null;
    			if(_workTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault )
				{
				    _workTypeGroupLinkBaseData.FILTERGRP = 1;
					_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				
               	oGetResult = GetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup",  ref oChild, true);
                    
				if(oGetResult[0].Code == 30)
				{
					((IFilterGroupBase)(IFilterGroup)(oChild)).FilterGroupKey = _workTypeGroupLinkBaseData.FILTERGRP;
				}
				else if(oChild != null)
				{
					_workTypeGroupLinkBaseData.FILTERGRP = (((IFilterGroupBase)(IFilterGroup)(oChild)).FilterGroupKey);				
					InternalOnPropertyChanged("FILTERGRP",(object) _workTypeGroupLinkBaseData.FILTERGRP);
				}
                return (IFilterGroup)((IFilterGroup)oChild);
            }
            set
            {
                bool bNotifyParent = false;
                bool bPropChanged = false;
                
                    //if no component or 0 key value than not dirty
                    if((value==null && _workTypeGroupLinkBaseData.FILTERGRP != Welririx.Core.Business.NullDefault.IntDefault)  ||
                            (value!=null && _workTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
                    {
                        _workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                        bPropChanged  = true;
                        
                        IsValid = false;
                        IsLoaded = false;
                        bNotifyParent = true;
                    }

                    if(value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
                    {
                        RemoveChild("Welririx.CDR.Building.FilterGroup", "FilterGroup");
                        _workTypeGroupLinkBaseData.FILTERGRP = 1;
                    }
                    else
                    { 
                        SetChild("Welririx.CDR.Building.FilterGroup", "FilterGroup", (IComponent)value);
                        _workTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
                    }
		            _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                                            if(bNotifyParent){NotifyParent();}
                if (bPropChanged) InternalOnPropertyChanged("FILTERGRP", (object)_workTypeGroupLinkBaseData.FILTERGRP);

				
            }
        }      

       /// <summary>
        /// The WorkType.
        /// </summary>
        /// <value>The WorkType component.</value>
        public virtual IWorkType WorkType
        { 
            //This is the read/write property
            //it is simultaneously a component wrapper
            //and a access to the key value
            get
            {
                Result oGetResult = null;
                IComponent oChild = null;
    			if(_workTypeGroupLinkBaseData.WORKTYPE == NullDefault.StringDefault )
				{
				    _workTypeGroupLinkBaseData.WORKTYPE = " ";
					_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
				}
				
               	oGetResult = GetChild("Welririx.CDR.Building.WorkType", "WorkType",  ref oChild, true);
                    
				if(oGetResult[0].Code == 30)
				{
					((IComponentCode)(IWorkType)(oChild)).Code = _workTypeGroupLinkBaseData.WORKTYPE;
				}
				else if(oChild != null)
				{
					_workTypeGroupLinkBaseData.WORKTYPE = (((IComponentCode)(IWorkType)(oChild)).Code);				
					InternalOnPropertyChanged("WORKTYPE",(object) _workTypeGroupLinkBaseData.WORKTYPE);
				}
                return (IWorkType)((IWorkType)oChild);
            }
            set
            {
                bool bNotifyParent = false;
                bool bPropChanged = false;
                
                    //if no component or 0 key value than not dirty
                    if((value==null && _workTypeGroupLinkBaseData.WORKTYPE != Welririx.Core.Business.NullDefault.StringDefault)  ||
                            (value!=null && _workTypeGroupLinkBaseData.WORKTYPE != ((IComponentCode)value).Code))
                    {
                        _workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
                        bPropChanged  = true;
                        
                        IsValid = false;
                        IsLoaded = false;
                        bNotifyParent = true;
                    }

                    if(value == null || ((IComponentCode)value).Code == "")
                    {
                        RemoveChild("Welririx.CDR.Building.WorkType", "WorkType");
                        _workTypeGroupLinkBaseData.WORKTYPE = " ";
                    }
                    else
                    { 
                        SetChild("Welririx.CDR.Building.WorkType", "WorkType", (IComponent)value);
                        _workTypeGroupLinkBaseData.WORKTYPE = ((IComponentCode)value).Code;
                    }
		            _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
                                            if(bNotifyParent){NotifyParent();}
                if (bPropChanged) InternalOnPropertyChanged("WORKTYPE", (object)_workTypeGroupLinkBaseData.WORKTYPE);

				
            }
        }      
        #endregion
        /// <summary>
        /// Gets the license constant.
        /// </summary>
        /// <value>The license constant.</value>  
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }
        
        /// <summary>
        /// Gets the underlying data store.
        /// </summary>
        /// <value>The underlying data store.</value>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _workTypeGroupLinkBaseData;
            }
        }

        #region IWorkTypeGroupLinkBase Members

        /*---------------- M E T H O D S ----------------*/
        /// <summary>
        /// Check that the Required IComponent ID's are set in a complete record.
        /// </summary>
        /// <returns>Success if complete, error if incomplete</returns>
        protected override Result CheckAllRequired()
        {  
            Result oResult = Result.Success;
            Result oKeyRes = Result.Success;  
            
            oResult = base.CheckAllRequired();

            //do the fk obj reqd ids  
            //see if the IDs are set
            if(this.FilterGroup != null)
            {
               oKeyRes = this.FilterGroup.CheckRequiredIDs();
            }
            //check for null db ref
            //okay if there are children without db rep
            //error if there are children without db ref
            //ok if this db ref is not set and there are no children
            if ( this.FilterGroup == null || this.FilterGroup.IsNullRec  || this.IsNull( "FILTERGRP" ) || oKeyRes.IsSuccess == false )
            {
                oResult = oResult.Add(oKeyRes);
                oResult = oResult.Add(new Result(4569000, Result.SEVERITY_ERROR, LoadLocalString("Component_ErrorRequired",
                          new string[] {"FilterGroup", "WorkTypeGroupLink"})));    
            }
            //do the fk obj reqd ids  
            //see if the IDs are set
            if(this.WorkType != null)
            {
               oKeyRes = this.WorkType.CheckRequiredIDs();
            }
            //check for null db ref
            //okay if there are children without db rep
            //error if there are children without db ref
            //ok if this db ref is not set and there are no children
            if ( this.WorkType == null || this.WorkType.IsNullRec  || this.IsNull( "WORKTYPE" ) || oKeyRes.IsSuccess == false )
            {
                oResult = oResult.Add(oKeyRes);
                oResult = oResult.Add(new Result(4569002, Result.SEVERITY_ERROR, LoadLocalString("Component_ErrorRequired",
                          new string[] {"WorkType", "WorkTypeGroupLink"})));    
            }
            return oResult;
        }
  
        /// <summary>
        /// Check that the parent links are valid.
        /// </summary>
        /// <returns>Success if valid, error if invalid</returns>
        protected override Result CheckChildrenInDatabase()
        {   
            Result oResult = Result.Success;
            Result oKeyRes = Result.Success;  
            
            oResult = base.CheckChildrenInDatabase(); 
           
            //do the fk obj valid
            //see if there is a component
            if(this.FilterGroup != null)
            {
               //is is valid?
               oKeyRes  = this.FilterGroup.CheckInDatabase();
			   if(oKeyRes.IsSuccess == false)
			   {
                    oResult = oResult.Add(new Result(4569001, Result.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidRecord", 
                            new string[] {"FilterGroup"})));   
					oResult = oResult.Add(oKeyRes);  
			   }
               else if(this.IsDirty("FILTERGRP") && !(this.FilterGroup.IsEffective) && ((IReadOnlyComponent)FilterGroup).IsLoaded == true)
			   {
			        oResult = oResult.Add(new Result(2029, Result.SEVERITY_ERROR, LoadLocalString("Component_ErrorNotEffective", 
                            new string[] {"FilterGroup"})));   
			   }
               else
               {
                    //Reset parent links because their check in database may have refetch the record. 
                    //Then the parent does not recognize the changes accomplished in the children refetching
                    this.FilterGroup = this.FilterGroup; 
               }
            }
            //do the fk obj valid
            //see if there is a component
            if(this.WorkType != null)
            {
               //is is valid?
               oKeyRes  = this.WorkType.CheckInDatabase();
			   if(oKeyRes.IsSuccess == false)
			   {
                    oResult = oResult.Add(new Result(4569003, Result.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidRecord", 
                            new string[] {"WorkType"})));   
					oResult = oResult.Add(oKeyRes);  
			   }
               else if(this.IsDirty("WORKTYPE") && !(this.WorkType.IsEffective) && ((IReadOnlyComponent)WorkType).IsLoaded == true)
			   {
			        oResult = oResult.Add(new Result(2029, Result.SEVERITY_ERROR, LoadLocalString("Component_ErrorNotEffective", 
                            new string[] {"WorkType"})));   
			   }
               else
               {
                    //Reset parent links because their check in database may have refetch the record. 
                    //Then the parent does not recognize the changes accomplished in the children refetching
                    this.WorkType = this.WorkType; 
               }
            }
             
            return oResult;
        }
  #endregion

        /// <summary>
        /// Allows the getting of a columns primitive value by the property name.
        /// </summary>
        /// <param name="name">The property name.</param>
        public override object GetDataValue(string name)
        {
            object oRet = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oRet = _workTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oRet = _workTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    oRet = _workTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oRet = _workTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oRet = _workTypeGroupLinkBaseData.MODDTTM;
                    break;
                case "WORKTYPE":
                    oRet = _workTypeGroupLinkBaseData.WORKTYPE;
                    break;
              default:
                    //this function is in the business object
                    oRet = base.GetDataValue(name);
                  break;
            }            
            return oRet;

        }

        /*---------------- S T A T I C   M E T H O D S ----------------*/
        /// <summary>
        /// Creates the foriegn key relationships which defines the relationships
        /// between tables in various component. This is a static method
        /// which populate passed in parameter.
        /// </summary>
        /// <param name="oFKRelationships">Relationship defintions</param>
        /// <returns>Status code indicating the result.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {   
            Result oRes = Result.Success;

            if(!(oFKRelationships.ContainsKey("FK_WORKTYPEGRP_FILTERGRP1")))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_WORKTYPEGRP_FILTERGRP";
                oRel.FromProdFamAndTable = "CDR.Building.BLDGWORKTYPEGRPLINK";
                oRel.FromKey = "FILTERGRP";
                oRel.ToProdFamAndTable = "CDR.Building.BLDGFILTERGRP";
                oRel.ToKey = "BLDGFILTERGRPKEY";
                oRel.CommonID = "WorkTypeLinks";

                oFKRelationships.Add("FK_WORKTYPEGRP_FILTERGRP1", oRel);
            }
            if(!(oFKRelationships.ContainsKey("FK_WORKTYPEGRP_WORKTYPE1")))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_WORKTYPEGRP_WORKTYPE";
                oRel.FromProdFamAndTable = "CDR.Building.BLDGWORKTYPEGRPLINK";
                oRel.FromKey = "WORKTYPE";
                oRel.ToProdFamAndTable = "CDR.Building.BLDGWORKTYPE";
                oRel.ToKey = "CODE";
                oRel.CommonID = "FilterGroupLinks";

                oFKRelationships.Add("FK_WORKTYPEGRP_WORKTYPE1", oRel);
            }
            return oRes;
        }
        /// <summary>
        /// Gets a copy of the schema table.
        /// Schema tables are used to build and save components
        /// </summary>
        /// <param name="oTable">The Schema table to be populated and returned.</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oStatus = Result.Success;
            
            //lock before the creation of the Cache
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        //begin create the schema table
                        oTable = new SchemaTable();
                        //the name of the db table
                        oTable.Name = "BLDGWORKTYPEGRPLINK";
                        //the database dataobject.owner or UserID
                        oTable.Owner = "CDR_Building";
                        //setup the table attributes
                        oTable.CommonID = "WorkTypeGroupLink";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.WorkTypeGroupLink";
                        oTable.TableType = TableType.Persistent|TableType.N_ROW|TableType.Code|TableType.Link;
                        SchemaColumn oCol;
            
            

                //populate this objects column pool
                        oCol = new SchemaColumn();
                        oCol.Name = "ADDBY";
                        oCol.CommonID = "AddedBy";
                        oCol.DataType = "V";
                        
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;		//not used
                        oCol.ShowSearchOrder = 0;		//not used
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        //add the column to the table
                        oTable.Columns.Add("ADDBY", oCol);

            

                //populate this objects column pool
                        oCol = new SchemaColumn();
                        oCol.Name = "ADDDTTM";
                        oCol.CommonID = "AddedDateTime";
                        oCol.DataType = "T";
                        
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;		//not used
                        oCol.ShowSearchOrder = 0;		//not used
                        oCol.DefaultValue = "GETDATE()";
                        oCol.HasCheckConstraint = false;
                        //add the column to the table
                        oTable.Columns.Add("ADDDTTM", oCol);

            
                //populate this objects column pool
                        oCol = new SchemaColumn();
                        oCol.Name = "FILTERGRP";
                        oCol.CommonID = "FilterGroup";
                        oCol.DataType = "I";
                        
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;		//not used
                        oCol.ShowSearchOrder = 0;		//not used
                        oCol.DefaultValue = "1";
                        oCol.HasCheckConstraint = false;
                        //the database component moniker
                        oCol.FKey = "CDR.Building.BLDGFILTERGRP";
                        //the CommonID name of the foriegn component
                        oCol.FKeyAsCommonID = "CDR.Building.FilterGroup";
                        //the foriegn db key col name
                        oCol.FKeyColName = "BLDGFILTERGRPKEY";
                        //the key type
                        //primary, index, alternate
                        oCol.Key = "PRIMARY";
                       
                        
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        
                        //add the column to the table
                        oTable.Columns.Add("FILTERGRP", oCol);

            

                //populate this objects column pool
                        oCol = new SchemaColumn();
                        oCol.Name = "MODBY";
                        oCol.CommonID = "LastModifiedBy";
                        oCol.DataType = "V";
                        
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;		//not used
                        oCol.ShowSearchOrder = 0;		//not used
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        //add the column to the table
                        oTable.Columns.Add("MODBY", oCol);

            

                //populate this objects column pool
                        oCol = new SchemaColumn();
                        oCol.Name = "MODDTTM";
                        oCol.CommonID = "LastModifiedDateTime";
                        oCol.DataType = "T";
                        
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;		//not used
                        oCol.ShowSearchOrder = 0;		//not used
                        oCol.DefaultValue = "";
                        oCol.HasCheckConstraint = false;
                        //add the column to the table
                        oTable.Columns.Add("MODDTTM", oCol);

            
                //populate this objects column pool
                        oCol = new SchemaColumn();
                        oCol.Name = "WORKTYPE";
                        oCol.CommonID = "WorkType";
                        oCol.DataType = "V";
                        
                        oCol.ParentObject = oTable;
                        oCol.Length = 10;
                        oCol.UseSearchOrder = 0;		//not used
                        oCol.ShowSearchOrder = 0;		//not used
                        oCol.DefaultValue = " ";
                        oCol.HasCheckConstraint = false;
                        //the database component moniker
                        oCol.FKey = "CDR.Building.BLDGWORKTYPE";
                        //the CommonID name of the foriegn component
                        oCol.FKeyAsCommonID = "CDR.Building.WorkType";
                        //the foriegn db key col name
                        oCol.FKeyColName = "CODE";
                        //the key type
                        //primary, index, alternate
                        oCol.Key = "PRIMARY";
                       
                        
                        oTable.PrimaryKeyColl.Add("WORKTYPE");
                        
                        //add the column to the table
                        oTable.Columns.Add("WORKTYPE", oCol);

 
                        //end create the schema table
                        m_SchemaTable = oTable;
                    } //if recheck
                } //sync
            }//if null           

            oTable = m_SchemaTable;
            return oStatus;
        }
        /// <summary>
        /// Returns the table name of a child table based on it's FK CommonID.
        /// </summary>
        /// <param name="sFKCommonID">Common ID of the FK to return table name of. Owner 
        /// (ion the case of compound components) cannot be specified. No delimeter.</param>
        /// <returns>The database table name or null if no child with specified FK CommonID.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null; 
        }

        /// <summary>
        /// Retrieves the schema table as a function call.  If this object
		/// contains other objects, the childrens should be appended.
        /// Dirty flags are not set when objects are added/changed
        /// </summary>
        /// <param name="oTable">The schema table to be populated and returned</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {   
            SchemaTable oTheTable;
			Result oGetResult = Result.Success;

            oTable = null;
			//issue get the base schema table
			oGetResult = GetSchemaTable(out oTheTable);
            if (oGetResult.IsSuccess)
			{
				//now append any parent columns
				oGetResult = AppendParentClassColumnsToSchema(ref oTheTable);
			}
            oTable = oTheTable;
            return oGetResult;
        }

        /// <summary>
        /// Allows the setting of a columns primitive value by the property name.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="value">The value to be set.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oRes = Result.Success;
            switch (name.ToUpper())
             {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    //type check
					if (value is  string )
					{	//can we set it?

                        if( (string)value != _workTypeGroupLinkBaseData.ADDBY)
                        { 
                            _workTypeGroupLinkBaseData.SetDirty("ADDBY");
                            
                            _workTypeGroupLinkBaseData.ADDBY = (string)value;
                
                            InternalOnPropertyChanged("ADDBY", (object)_workTypeGroupLinkBaseData.ADDBY);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("ADDBY");
                        else
					        _workTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
                    else
                    {
                        oRes = new Result(28011, Result.SEVERITY_ERROR
                                        , LoadLocalString("Component_ErrorInvalidValue",
                                            new string[] {name, "System.String", Convert.ToString(value)})
                                          );
                    }

                    
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    //type check
					if (value is  System.DateTime)
					{	//can we set it?

                        if( (System.DateTime)value != _workTypeGroupLinkBaseData.ADDDTTM)
                        { 
                            _workTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            
                            _workTypeGroupLinkBaseData.ADDDTTM = (System.DateTime)value;
                
                            InternalOnPropertyChanged("ADDDTTM", (object)_workTypeGroupLinkBaseData.ADDDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("ADDDTTM");
                        else
					        _workTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
                    else
                    {
                        oRes = new Result(28011, Result.SEVERITY_ERROR
                                        , LoadLocalString("Component_ErrorInvalidValue",
                                            new string[] {name, "System.DateTime", Convert.ToString(value)})
                                          );
                    }

                    
                    break;
                case "FILTERGRP":
                    //type check
					if (value is  int )
					{	//can we set it?

                        if((int)value != _workTypeGroupLinkBaseData.FILTERGRP)
                        { 
                            _workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            
                            _workTypeGroupLinkBaseData.FILTERGRP = (int)value;
                
                            NotifyParent();InternalOnPropertyChanged("FILTERGRP", (object)_workTypeGroupLinkBaseData.FILTERGRP);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        else
					        _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
                    else
                    {
                        oRes = new Result(28011, Result.SEVERITY_ERROR
                                        , LoadLocalString("Component_ErrorInvalidValue",
                                            new string[] {name, "System.Int32", Convert.ToString(value)})
                                          );
                    }

                    
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    //type check
					if (value is  string )
					{	//can we set it?

                        if( (string)value != _workTypeGroupLinkBaseData.MODBY)
                        { 
                            _workTypeGroupLinkBaseData.SetDirty("MODBY");
                            
                            _workTypeGroupLinkBaseData.MODBY = (string)value;
                
                            InternalOnPropertyChanged("MODBY", (object)_workTypeGroupLinkBaseData.MODBY);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("MODBY");
                        else
					        _workTypeGroupLinkBaseData.SetNotNull("MODBY");
					}
                    else
                    {
                        oRes = new Result(28011, Result.SEVERITY_ERROR
                                        , LoadLocalString("Component_ErrorInvalidValue",
                                            new string[] {name, "System.String", Convert.ToString(value)})
                                          );
                    }

                    
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    //type check
					if (value is  System.DateTime)
					{	//can we set it?

                        if( (System.DateTime)value != _workTypeGroupLinkBaseData.MODDTTM)
                        { 
                            _workTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            
                            _workTypeGroupLinkBaseData.MODDTTM = (System.DateTime)value;
                
                            InternalOnPropertyChanged("MODDTTM", (object)_workTypeGroupLinkBaseData.MODDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("MODDTTM");
                        else
					        _workTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
                    else
                    {
                        oRes = new Result(28011, Result.SEVERITY_ERROR
                                        , LoadLocalString("Component_ErrorInvalidValue",
                                            new string[] {name, "System.DateTime", Convert.ToString(value)})
                                          );
                    }

                    
                    break;
                case "WORKTYPE":
                    //type check
					if (value is  string )
					{	//can we set it?

                        if( (string)value != _workTypeGroupLinkBaseData.WORKTYPE)
                        { 
                            _workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
                            IsValid = false;
                            IsLoaded = false;
                            
                            _workTypeGroupLinkBaseData.WORKTYPE = (string)value;
                
                            NotifyParent();InternalOnPropertyChanged("WORKTYPE", (object)_workTypeGroupLinkBaseData.WORKTYPE);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("WORKTYPE");
                        else
					        _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
					}
                    else
                    {
                        oRes = new Result(28011, Result.SEVERITY_ERROR
                                        , LoadLocalString("Component_ErrorInvalidValue",
                                            new string[] {name, "System.String", Convert.ToString(value)})
                                          );
                    }

                    
                    break;
                default:
                    //this function is in the business object
                    oRes = base.SetDataValue(name, value);
                    break;
            }        

            return oRes;        
        }
        
         /// <summary>
        /// Sets the class attributes that are not dependent upon any given architecture
        /// </summary>
        public override void SetDefaultValues()
        {
            _workTypeGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _workTypeGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _workTypeGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
            _workTypeGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _workTypeGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _workTypeGroupLinkBaseData.WORKTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class WorkTypeGroupLinkBaseData : ComponentData<WorkTypeGroupLinkBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int FILTERGRP;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string WORKTYPE;

            public WorkTypeGroupLinkBaseData()
                : base(6)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iRet = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iRet = 0;
                        break;
                    case "ADDDTTM":
                        iRet = 1;
                        break;
                    case "FILTERGRP":
                        iRet = 2;
                        break;
                    case "MODBY":
                        iRet = 3;
                        break;
                    case "MODDTTM":
                        iRet = 4;
                        break;
                    case "WORKTYPE":
                        iRet = 5;
                        break;
                }
                return iRet;
            }

            protected override void Copy(WorkTypeGroupLinkBaseData from, WorkTypeGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.WORKTYPE = from.WORKTYPE;
            }

        }
        
        // Member Variables
        
        /// <summary>
        /// cache holder for the Schema table 
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;
        static object m_SchemaTableSync = new object();

   }//end of WorkTypeGroupLinkBase

}//end of namespace
