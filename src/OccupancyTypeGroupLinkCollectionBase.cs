using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Generated base class definition for a collection of Occupancy Type Group Links.
    /// DO NOT MODIFY THIS FILE MANUALLY - use extender classes instead to make changes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class OccupancyTypeGroupLinkCollectionBase : LinkComponentCollection, IOccupancyTypeGroupLinkCollectionBase
    {
       #region Local Static Data Storage

      private OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData = new OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData();

       #endregion
       #region Constructors

        /// <summary>
        /// Initializes a new OccupancyTypeGroupLinkCollectionBase
        /// </summary>
        public OccupancyTypeGroupLinkCollectionBase() : base()
        {
            m_sTableName = "BLDGOCCTYPEGRPLINK"; 
           this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
           this.KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "BLDGOCCUPANCYTYPE")); 
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new OccupancyTypeGroupLinkCollectionBase while persisting outside data
        /// to another AppDomain (usually cache) during remoting events.
        /// </summary>
        /// <param name="info">Serialization info passed in by the .NET framework during remoting.</param>
        /// <param name="context">Streaming context passed in by the .NET framework during remoting.</param>
        public OccupancyTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
        {
            m_sTableName = "BLDGOCCTYPEGRPLINK"; 
           this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
           this.KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "BLDGOCCUPANCYTYPE")); 
            SetDefaultValues();    
        }
        #endregion

        #region UnderlyingData Accessors
        /// <summary>
        /// Returns the type of the child members of this collection
        /// </summary>
        protected override string ChildMoniker
        {
           get { return "Welririx.CDR.Building.OccupancyTypeGroupLink"; }
        }
        
        /// <summary>
        /// Exposed virtual property over composition held data store
        /// </summary>
        public virtual int FilterGroup
        {
            get
            {
                //-------------------------------------------------------------------
                // Generated from standard template
                //-------------------------------------------------------------------
                return _occupancyTypeGroupLinkBaseData.FILTERGRP;
            }
            set
            {
                //-------------------------------------------------------------------
                // Generated from standard template
                bool raisedescpropertychanged = false;
                bool modified = false;
                if (_occupancyTypeGroupLinkBaseData.FILTERGRP != value)
                {
                    _occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    modified = true;
                    IsValid = false;
                    IsLoaded = false;
                    raisedescpropertychanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
                    _occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                }
                else
                {
                    _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    _occupancyTypeGroupLinkBaseData.FILTERGRP = value;
                }
                if (modified) NotifyParent();
                if (raisedescpropertychanged)
                {
                    InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }
        
        /// <summary>
        /// Exposed virtual property over composition held data store
        /// </summary>
        public virtual string OccupancyType
        {
            get
            {
                //-------------------------------------------------------------------
                // Generated from standard template
                //-------------------------------------------------------------------
                return _occupancyTypeGroupLinkBaseData.OCCTYPE;
            }
            set
            {
                //-------------------------------------------------------------------
                // Generated from standard template
                bool raisedescpropertychanged = false;
                bool modified = false;
                if (_occupancyTypeGroupLinkBaseData.OCCTYPE != value)
                {
                    _occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
                    modified = true;
                    IsValid = false;
                    IsLoaded = false;
                    raisedescpropertychanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
                    _occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
                    _occupancyTypeGroupLinkBaseData.OCCTYPE = value;
                }
                if (modified) NotifyParent();
                if (raisedescpropertychanged)
                {
                    InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
                }
            }
        }

        /// <summary>
        /// Returns the name of the system license this component belongs to
        /// </summary>
        public override String SystemLicense
        {
            //-------------------------------------------------------------------
            // Generated from standard template
            get { return "CDR Building Permits"; }
        }
        
        /// <summary>
        /// Returns the composition object that holds all data the component will persist to the database.
        /// This represents the underlying data store the component persists to the database.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.AccessForInheritOnly)]
        public override IComponentData UnderlyingDataStore
        {
            //-------------------------------------------------------------------
            // Generated from standard template
            get { return _occupancyTypeGroupLinkBaseData; }
        }
        
        /// <summary>
        /// Generic mechanism for retrieving data. Prefer typed access through properties of derived types.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object retVal = null;

            switch (name.ToUpper())
            {
               case "FILTERGRP":
                  retVal = _occupancyTypeGroupLinkBaseData.FILTERGRP;
                  break;
               case "OCCTYPE":
                  retVal = _occupancyTypeGroupLinkBaseData.OCCTYPE;
                  break;
               default: 
                 retVal = base.GetDataValue(name);
                 break;
            }

            return retVal;
        }
        #endregion
        #region Schema and Type Information
        /// <summary>
        /// Returns schema information for the link table.
        /// </summary>
        /// <param name="oTable">Schema information for the link table</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Internal call to OccupancyTypeGroupLinkBase
        /// to complete a GetSchemaTable method call
        /// </summary>
        /// <param name="oTable">Schema information for the requested field</param>
        /// <returns>Result object indicating success or failure</returns>
       protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
       {
            oTable = null;
            return OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region Data Accessors

        /// <summary>
        /// Generic mechanism for setting data values on this component. Prefer typed access through properties.
        /// </summary>        
        public override Result SetDataValue(string name, object value)
        {
            Result returnResult = Result.Success;

            switch (name.ToUpper())
            {
               case "FILTERGRP":
                  if (value is int)
                  {
                     if ((int)value != _occupancyTypeGroupLinkBaseData.FILTERGRP)
                     {
                        _occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                        IsValid = false;
                        IsLoaded = false;
                        _occupancyTypeGroupLinkBaseData.FILTERGRP = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);                        
                    }
                     
                     if (Component.IsEmptyValue(value))
                     {
                        _occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
                     }
                     else
                     {
                        _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                     }
                  }
                  else
                  {
                     returnResult = new Result((long)ResultValues.COMP_ERR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                  }
                  break;
               case "OCCTYPE":
                  if (value is string)
                  {
                     if ((string)value != _occupancyTypeGroupLinkBaseData.OCCTYPE)
                     {
                        _occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
                        IsValid = false;
                        IsLoaded = false;
                        _occupancyTypeGroupLinkBaseData.OCCTYPE = (string)value;
                        NotifyParent();
                        InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);                        
                    }
                     
                     if (Component.IsEmptyValue(value))
                     {
                        _occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
                     }
                     else
                     {
                        _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
                     }
                  }
                  else
                  {
                     returnResult = new Result((long)ResultValues.COMP_ERR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                  }
                  break;
               default: 
                 returnResult = base.SetDataValue(name, value);
                 break;
            }
            return returnResult;
        }
        
        #endregion
        #region DefaultValues

        /// <summary>
        /// Initializes the Occupancy Type Group Link collection.
        /// Called from constructors.
        /// </summary>
        public override void SetDefaultValues()
        {
            _occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
                        _occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                        _occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                        _occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
                        _occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
                        _occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
                        
            base.SetDefaultValues();
        }
        #endregion

    }
}
