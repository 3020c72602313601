#region Namespace

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion

namespace Welririx.CDR.Building
{
    /// <summary>
    ///     This business object stores the different ways to determine the plan copy
    ///     type of a building permit.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanCopyTypeBase : ComponentCode, IPlanCopyTypeBase
    {
        #region Protected Member Variables

        protected static SchemaTable m_SchemaTable;

        #endregion

        #region Private member variables

        PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBaseData();

        private static object m_SchemaTableSync = new object();

        #endregion

        #region Constructors/Destructors

        /// <summary>
        ///     Default Constructor
        /// </summary>
        public PlanCopyTypeBase()
        {
            Init("BLDGPLANCOPYTYPE", 
                    "PlanCopyType", 
                    "CODE", 
                    "DESCRIPT",
                    "EFFDATE",
                    "EXPDATE");
            _componentCodeData = _planCopyTypeBaseData;
            SetDefaultValues();
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">StreamingContext</param>
        public PlanCopyTypeBase(System.Runtime.Serialization.SerializationInfo info,
                                          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            Init("BLDGPLANCOPYTYPE", 
                    "PlanCopyType", 
                    "CODE", 
                    "DESCRIPT",
                    "EFFDATE",
                    "EXPDATE");
            _componentCodeData = _planCopyTypeBaseData;
            SetDefaultValues();
        }

        #endregion

        #region Public Methods

        #region Overridden public methods from ComponentCode

        /// <summary>
        ///     Returns true if the current date is within the effective and expire
        ///     dates of the plan copy type (inclusive).
        ///     Otherwise false.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((this.ExpireDate == NullDefault.DateTimeDefault ||
                     this.ExpireDate.Date >= DateTime.Now.Date) &&
                    (this.EffectiveDate == NullDefault.DateTimeDefault ||
                     this.EffectiveDate.Date <= DateTime.Now.Date))
                    return true;
                return false;
            }
        }
        
        public override string SystemLicense {
            get { return "CDR Building Permits"; }
        }

        #endregion
        
        /// <summary>
        ///     Underlying Data
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AlwaysVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planCopyTypeBaseData;
            }
        }

        #endregion

        #region Protected Methods

        #region Overridden Protected Methods

        /// <summary>
        ///     Checks to see if any required fields are missing
        /// </summary>
        /// <returns>Result</returns>
        protected override Result CheckAllRequired()
        {
            Result returnValue = Result.Success;
            Result result = Result.Success;
            returnValue = base.CheckAllRequired();
            return returnValue;
        }

        /// <summary>
        ///     Check to see if child collecitons are in the DB
        /// </summary>
        /// <returns>
        ///     Result
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result returnValue = Result.Success;
            Result result = Result.Success;
            returnValue = base.CheckChildrenInDatabase();
            return returnValue;
        }

        /// <summary>
        ///     Gets the value for the requested property name.
        /// </summary>
        /// <param name="name">The name of the property to get.</param>
        /// <returns>The value of the property.</returns>
        public override object GetDataValue(string name)
        {
            object oReturn = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.ADDBY;
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.ADDDTTM;
                        break;
                    }
                case "CODE":
                    {
                        oReturn = _planCopyTypeBaseData.CODE;
                        break;
                    }
                case "DESCRIPT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.DESCRIPT;
                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.EFFDATE;
                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.EXPDATE;
                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.MODBY;
                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturn = _planCopyTypeBaseData.MODDTTM;
                        break;
                    }
                default:
                    {
                        // let parent try to resolve
                        oReturn = base.GetDataValue(name);
                        break;
                    }
            }
            return oReturn;
        }

        #endregion

        /// <summary>
        ///     Returns a collection of foreign key relationships.
        /// </summary>
        /// <param name="oFKRelationships">Reference to a relationship pool.</param>
        /// <returns>Returns a <see cref="Result" /> object with result information.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result returnValue = Result.Success;
            return returnValue;
        }

        /// <summary>
        ///     Returns Schema information about the component.
        /// </summary>
        /// <param name="oTable">Schema information about the component.</param>
        /// <returns>Returns a <see cref="Result" /> object with result information.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result returnValue = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        // Set Base Properties
                        oTable.Name = "BLDGPLANCOPYTYPE";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "PlanCopyType";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.PlanCopyType";
                        oTable.TableType = TableType.GlobalConfiguration | TableType.IsApplicationObject | TableType.UseEffectiveDate | TableType.UseName;

                        // Add columns
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);

                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);

                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code";
                        oCODE.DataType = "V";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 10;
                        oCODE.UseSearchOrder = 1;
                        oCODE.ShowSearchOrder = 1;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODE);

                        SchemaColumn oDESCRIPT = new SchemaColumn();
                        oDESCRIPT.Name = "DESCRIPT";
                        oDESCRIPT.CommonID = "Description";
                        oDESCRIPT.DataType = "V";
                        oDESCRIPT.ParentObject = oTable;
                        oDESCRIPT.Length = 300;
                        oDESCRIPT.UseSearchOrder = 2;
                        oDESCRIPT.ShowSearchOrder = 2;
                        oDESCRIPT.DefaultValue = "";
                        oDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPT);

                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate";
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0;
                        oEFFDATE.UseSearchOrder = 0;
                        oEFFDATE.ShowSearchOrder = 3;
                        oEFFDATE.DefaultValue = "";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);

                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate";
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0;
                        oEXPDATE.UseSearchOrder = 0;
                        oEXPDATE.ShowSearchOrder = 4;
                        oEXPDATE.DefaultValue = "";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);

                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);

                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return returnValue;
        }

        /// <summary>
        ///     The datastore will need to know which internal table name is used for each child component
        ///     collection.  This method returns the datastore table name for a given ChildCollection name.
        /// </summary>
        /// <param name="sFKCommonID"></param>
        /// <returns>Internal name of table</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string result = null;

            return result;
        }

        #region Protected Methods

        #region Overriden Protected Methods

        /// <summary>
        ///     Returns the Schema information for the specific component.
        /// </summary>
        /// <param name="oTable">The resulting Schema information for this component.</param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result returnValue = Result.Success;
            oTable = null;
            returnValue = GetSchemaTable(out oTable);
            if (returnValue.IsSuccess)
            {
                returnValue = AppendParentClassColumnsToSchema(ref oTable);
            }
            return returnValue;
        }

        #endregion
        /// <summary>
        ///     Sets a specified property to a specified value.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <param name="value">Value to set the property to.</param>
        /// <remarks>
        ///     Use this method to set properties when the name of the property is 
        ///     not known at design time. <br/>If the Property cannot be found, it is 
        ///     assumed to belong to the base class and the base property set method is called.
        /// </remarks>
        /// <returns>Returns a <see cref="Result" /> object with result information.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result returnValue = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {
                            if ((string)value != _planCopyTypeBaseData.ADDBY)
                            {
                                _planCopyTypeBaseData.SetDirty("ADDBY");
                                _planCopyTypeBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _planCopyTypeBaseData.ADDBY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.String",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _planCopyTypeBaseData.ADDDTTM)
                            {
                                _planCopyTypeBaseData.SetDirty("ADDDTTM");
                                _planCopyTypeBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _planCopyTypeBaseData.ADDDTTM);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.DateTime",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "CODE":
                    {
                        if (value is string)
                        {
                            if ((string)value != _planCopyTypeBaseData.CODE)
                            {
                                _planCopyTypeBaseData.SetDirty("CODE");
                                IsValid = false;
                                IsLoaded = false;
                                _planCopyTypeBaseData.CODE = (string)value;
                                NotifyParent();
                                InternalOnPropertyChanged("CODE", _planCopyTypeBaseData.CODE);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("CODE");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("CODE");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.String",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "DESCRIPT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {
                            if ((string)value != _planCopyTypeBaseData.DESCRIPT)
                            {
                                _planCopyTypeBaseData.SetDirty("DESCRIPT");
                                _planCopyTypeBaseData.DESCRIPT = (string)value;
                                InternalOnPropertyChanged("DESCRIPT", _planCopyTypeBaseData.DESCRIPT);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("DESCRIPT");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("DESCRIPT");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.String",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _planCopyTypeBaseData.EFFDATE)
                            {
                                _planCopyTypeBaseData.SetDirty("EFFDATE");
                                _planCopyTypeBaseData.EFFDATE = (DateTime)value;
                                InternalOnPropertyChanged("EFFDATE", _planCopyTypeBaseData.EFFDATE);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("EFFDATE");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("EFFDATE");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.DateTime",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _planCopyTypeBaseData.EXPDATE)
                            {
                                _planCopyTypeBaseData.SetDirty("EXPDATE");
                                _planCopyTypeBaseData.EXPDATE = (DateTime)value;
                                InternalOnPropertyChanged("EXPDATE", _planCopyTypeBaseData.EXPDATE);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("EXPDATE");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("EXPDATE");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.DateTime",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
                        {
                            if ((string)value != _planCopyTypeBaseData.MODBY)
                            {
                                _planCopyTypeBaseData.SetDirty("MODBY");
                                _planCopyTypeBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _planCopyTypeBaseData.MODBY);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.String",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _planCopyTypeBaseData.MODDTTM)
                            {
                                _planCopyTypeBaseData.SetDirty("MODDTTM");
                                _planCopyTypeBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _planCopyTypeBaseData.MODDTTM);
                            }

                            if (IsEmptyValue(value))
                            {
                                _planCopyTypeBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _planCopyTypeBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
                                name,
                                "System.DateTime",
                                System.Convert.ToString(value)));
                        }
                        break;
                    }
                default:
                    {
                        // let base class set
                        returnValue = base.SetDataValue(name, value);
                        break;
                    }
            }
            return returnValue;
        }

        #endregion

        /// <summary>
        ///     Sets the component's properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _planCopyTypeBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.CODE = NullDefault.StringDefault;
            _planCopyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _planCopyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.MODBY = NullDefault.StringDefault;
            _planCopyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion

        /// <summary>
        ///     Data for Component
        /// </summary>
        [Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanCopyTypeBaseData : ComponentCodeData<PlanCopyTypeBaseData>, IComponentCodeData
        {
            #region Constructor

            /// <summary>
            ///     Constructor
            /// </summary>
            public PlanCopyTypeBaseData()
                : base(8)
            {
            }

            #endregion

            #region Methods

            /// <summary>
            ///     Returns ordinal position of the column name given.
            /// </summary>
            /// <param name="name">Name of the column to find.</param>
            /// <returns>Returns the ordinal position of the requested column; returns -1 if the specified column is not found.</returns>
            public override int GetColumnIndex(string name)
            {
                int returnValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "CODE":
                        returnValue = 2;
                        break;
                    case "DESCRIPT":
                        returnValue = 3;
                        break;
                    case "EFFDATE":
                        returnValue = 4;
                        break;
                    case "EXPDATE":
                        returnValue = 5;
                        break;
                    case "MODBY":
                        returnValue = 6;
                        break;
                    case "MODDTTM":
                        returnValue = 7;
                        break;
                }
                return returnValue;
            }

            /// <summary>
            ///     Sets the values of all the Data properties in the destination object to the values of the Data properties
            ///     in the source object.
            /// </summary>
            /// <param name="from">The source object whose values are to be copied.</param>
            /// <param name="to">The destination object where the values will be copied.</param>
            protected override void Copy(PlanCopyTypeBaseData from, PlanCopyTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            # region Explicity Interface

            DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return ADDDTTM;
                }
                set
                {
                    ADDDTTM = value;
                }
            }

            string IComponentCodeData.ADDBY
            {
                get
                {
                    return ADDBY;
                }
                set
                {
                    ADDBY = value;
                }
            }

            string IComponentCodeData.MODBY
            {
                get
                {
                    return MODBY;
                }
                set
                {
                    MODBY = value;
                }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return MODDTTM;
                }
                set
                {
                    MODDTTM = value;
                }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return EFFDATE;
                }
                set
                {
                    EFFDATE = value;
                }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return EXPDATE;
                }
                set
                {
                    EXPDATE = value;
                }
            }

            string IComponentCodeData.CODE
            {
                get
                {
                    return CODE;
                }
                set
                {
                    CODE = value;
                }
            }

            string IComponentCodeData.DESCRIPT
            {
                get
                {
                    return DESCRIPT;
                }
                set
                {
                    DESCRIPT = value;
                }
            }

            #endregion
            
            #endregion
        }
    }
}
