using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Derived collection class
    /// extends existing base class
    /// class does not need to be marked as serializable as it is already defined to be serialized in the base class
    /// </summary>
    [GeneratedCode("Municipal Code Generator - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.Building.IReviewCollectionBase
    {
        private Welririx.CDR.Building.ReviewBase.ReviewBaseData _reviewBaseData = new Welririx.CDR.Building.ReviewBase.ReviewBaseData();

        /// <summary>
        /// default constructor
        /// </summary>
        public ReviewCollectionBase()
        {
            m_sTableName = "BLDGREVIEW";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVIEWKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            // we need populate the correct default values 
            // so as a new object it has default values,
            // because it does not go through load.
            SetDefaultValues();
        }

        /// <summary>
        /// serialization constructor, not intended for general consumption
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ReviewCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGREVIEW";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVIEWKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            // we need populate the correct default values 
            // so as a new object it has default values,
            // because it does not go through load.
            SetDefaultValues();
        }

        /// <summary>
        /// Returns the child moniker.
        /// </summary>
        /// <value></value>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.Review";
            }
        }

        /// <summary>
        /// Provides access to the AssignedTo data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string AssignedTo
        {
            get
            {
                if (CanAutoLoad("ASSIGNTO")) this.LoadByKey();
                return (_reviewBaseData.ASSIGNTO);
            }
            set
            {
                if (CanAutoLoad("ASSIGNTO")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.ASSIGNTO != value))
                {
                    _reviewBaseData.SetDirty("ASSIGNTO");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("ASSIGNTO");
                    _reviewBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("ASSIGNTO");
                    _reviewBaseData.ASSIGNTO = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
                }
            }
        }

        /// <summary>
        /// Provides access to the BuildingApplication data column for the
        /// Result.
        /// Required field.   
        /// </summary>
        public virtual int BuildingApplication
        {
            get
            {
                if (CanAutoLoad("APBLDGKEY")) this.LoadByKey();
                return (_reviewBaseData.APBLDGKEY);
            }
            set
            {
                if (CanAutoLoad("APBLDGKEY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.APBLDGKEY != value))
                {
                    _reviewBaseData.SetDirty("APBLDGKEY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("APBLDGKEY");
                    _reviewBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("APBLDGKEY");
                    _reviewBaseData.APBLDGKEY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("APBLDGKEY", _reviewBaseData.APBLDGKEY);
                }
            }
        }

        /// <summary>
        /// Provides access to the CompletedBy data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string CompletedBy
        {
            get
            {
                if (CanAutoLoad("COMPBY")) this.LoadByKey();
                return (_reviewBaseData.COMPBY);
            }
            set
            {
                if (CanAutoLoad("COMPBY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.COMPBY != value))
                {
                    _reviewBaseData.SetDirty("COMPBY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("COMPBY");
                    _reviewBaseData.COMPBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("COMPBY");
                    _reviewBaseData.COMPBY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
                }
            }
        }

        /// <summary>
        /// Provides access to the Department data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string Department
        {
            get
            {
                if (CanAutoLoad("DEPT")) this.LoadByKey();
                return (_reviewBaseData.DEPT);
            }
            set
            {
                if (CanAutoLoad("DEPT")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.DEPT != value))
                {
                    _reviewBaseData.SetDirty("DEPT");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("DEPT");
                    _reviewBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("DEPT");
                    _reviewBaseData.DEPT = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
                }
            }
        }

        /// <summary>
        /// Provides access to the IssuedBy data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string IssuedBy
        {
            get
            {
                if (CanAutoLoad("ISSBY")) this.LoadByKey();
                return (_reviewBaseData.ISSBY);
            }
            set
            {
                if (CanAutoLoad("ISSBY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.ISSBY != value))
                {
                    _reviewBaseData.SetDirty("ISSBY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("ISSBY");
                    _reviewBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("ISSBY");
                    _reviewBaseData.ISSBY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
                }
            }
        }

        /// <summary>
        /// Provides access to the ResultBy data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string ResultBy
        {
            get
            {
                if (CanAutoLoad("RESULTBY")) this.LoadByKey();
                return (_reviewBaseData.RESULTBY);
            }
            set
            {
                if (CanAutoLoad("RESULTBY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.RESULTBY != value))
                {
                    _reviewBaseData.SetDirty("RESULTBY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("RESULTBY");
                    _reviewBaseData.RESULTBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("RESULTBY");
                    _reviewBaseData.RESULTBY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
                }
            }
        }

        /// <summary>
        /// Provides access to the ReviewKey data column for the
        /// Result.
        /// Primary Key field.   
        /// Required field.   
        /// </summary>
        public virtual int ReviewKey
        {
            get
            {
                return (_reviewBaseData.APBLDGREVIEWKEY);
            }
            set
            {
                bool notifyParent = false;
                bool dataChanged = false;
                if ((_reviewBaseData.APBLDGREVIEWKEY != value))
                {
                    _reviewBaseData.SetDirty("APBLDGREVIEWKEY");
                    dataChanged = true;
                    // Setting a key column makes the object not valid, not loaded
                    // and notifies its parents of a state change.
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("APBLDGREVIEWKEY");
                    _reviewBaseData.APBLDGREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("APBLDGREVIEWKEY");
                    _reviewBaseData.APBLDGREVIEWKEY = value;
                }
                if (notifyParent == true)
                {
                    NotifyParent();
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewBaseData.APBLDGREVIEWKEY);
                }
            }
        }

        /// <summary>
        /// Provides access to the ReviewResult data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string ReviewResult
        {
            get
            {
                if (CanAutoLoad("RESULT")) this.LoadByKey();
                return (_reviewBaseData.RESULT);
            }
            set
            {
                if (CanAutoLoad("RESULT")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.RESULT != value))
                {
                    _reviewBaseData.SetDirty("RESULT");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("RESULT");
                    _reviewBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("RESULT");
                    _reviewBaseData.RESULT = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
                }
            }
        }

        /// <summary>
        /// Provides access to the ReviewType data column for the
        /// Result.
        /// Required field.   
        /// </summary>
        public virtual int ReviewType
        {
            get
            {
                if (CanAutoLoad("APBLDGREVIEWTYPEKEY")) this.LoadByKey();
                return (_reviewBaseData.APBLDGREVIEWTYPEKEY);
            }
            set
            {
                if (CanAutoLoad("APBLDGREVIEWTYPEKEY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.APBLDGREVIEWTYPEKEY != value))
                {
                    _reviewBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("APBLDGREVIEWTYPEKEY");
                    _reviewBaseData.APBLDGREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                    _reviewBaseData.APBLDGREVIEWTYPEKEY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewBaseData.APBLDGREVIEWTYPEKEY);
                }
            }
        }

        /// <summary>
        /// Provides access to the ScheduledBy data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string ScheduledBy
        {
            get
            {
                if (CanAutoLoad("SCHEDBY")) this.LoadByKey();
                return (_reviewBaseData.SCHEDBY);
            }
            set
            {
                if (CanAutoLoad("SCHEDBY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.SCHEDBY != value))
                {
                    _reviewBaseData.SetDirty("SCHEDBY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("SCHEDBY");
                    _reviewBaseData.SCHEDBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("SCHEDBY");
                    _reviewBaseData.SCHEDBY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
                }
            }
        }

        /// <summary>
        /// Provides access to the StartedBy data column for the
        /// Result.
        /// Maximum Length = 20.  
        /// </summary>
        public virtual string StartedBy
        {
            get
            {
                if (CanAutoLoad("STARTBY")) this.LoadByKey();
                return (_reviewBaseData.STARTBY);
            }
            set
            {
                if (CanAutoLoad("STARTBY")) this.LoadByKey();
                bool dataChanged = false;
                if ((_reviewBaseData.STARTBY != value))
                {
                    _reviewBaseData.SetDirty("STARTBY");
                    dataChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("STARTBY");
                    _reviewBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("STARTBY");
                    _reviewBaseData.STARTBY = value;
                }
                if (dataChanged == true)
                {
                    InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
                }
            }
        }

        /// <summary>
        /// Gets the SystemLicense attribute for the class as a whole.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return ("CDR Building Permits");
            }
        }

        /// <summary>
        /// Gets the Data Copy object.
        /// </summary>
        /// <value></value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.HIDDEN)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewBaseData;
            }
        }

        /// <summary>
        /// Access routine for generic GetDataValue call.
        /// </summary>
        /// <param name="name">Column name (case insensitive)</param>
        /// <returns>Value for column</returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.APBLDGKEY;
                        break;
                    }
                case "APBLDGREVIEWKEY":
                    {
                        value = _reviewBaseData.APBLDGREVIEWKEY;
                        break;
                    }
                case "APBLDGREVIEWTYPEKEY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.APBLDGREVIEWTYPEKEY;
                        break;
                    }
                case "ASSIGNTO":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.ASSIGNTO;
                        break;
                    }
                case "COMPBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.COMPBY;
                        break;
                    }
                case "DEPT":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.DEPT;
                        break;
                    }
                case "ISSBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.ISSBY;
                        break;
                    }
                case "RESULT":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.RESULT;
                        break;
                    }
                case "RESULTBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.RESULTBY;
                        break;
                    }
                case "SCHEDBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.SCHEDBY;
                        break;
                    }
                case "STARTBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        value = _reviewBaseData.STARTBY;
                        break;
                    }
                default:
                    {
                        value = base.GetDataValue(name);
                        break;
                    }
            }
            return (value);
        }

        /// <summary>
        /// Returns the schema table for the collection object;  the schema for the columns that define this particular object.
        /// </summary>
        /// <param name="oTable">Schema table</param>
        /// <returns>Welririx.Core.Result</returns>
        /// <see cref="Welririx.Core.Result"/>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return Welririx.CDR.Building.ReviewBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Collects table metadata (Schema) and returns to the caller.
        /// </summary>
        /// <param name="oTable">Schema properties for the data object.</param>
        /// <returns>Welririx.Core.Result.  Result</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return Welririx.CDR.Building.ReviewBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Access routine for generic SetDataValue call.
        /// </summary>
        /// <param name="name">Column name (case insensitive)</param>
        /// <param name="value">Value to set the column to</param>
        /// <see cref="Welririx.Core.Result"/>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is int)
                        {
                            if ((int)value != _reviewBaseData.APBLDGKEY)
                            {
                                _reviewBaseData.SetDirty("APBLDGKEY");
                                _reviewBaseData.APBLDGKEY = (int)value;
                                InternalOnPropertyChanged("APBLDGKEY", _reviewBaseData.APBLDGKEY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("APBLDGKEY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("APBLDGKEY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.Int32", Convert.ToString(value) });
                        }
                        break;
                    }
                case "APBLDGREVIEWKEY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is int)
                        {
                            if ((int)value != _reviewBaseData.APBLDGREVIEWKEY)
                            {
                                _reviewBaseData.SetDirty("APBLDGREVIEWKEY");
                                // Setting a key column makes the object not valid, not loaded
                                // and notifies its parents of a state change.
                                IsValid = false;
                                IsLoaded = false;
                                _reviewBaseData.APBLDGREVIEWKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewBaseData.APBLDGREVIEWKEY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("APBLDGREVIEWKEY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("APBLDGREVIEWKEY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.Int32", Convert.ToString(value) });
                        }
                        break;
                    }
                case "APBLDGREVIEWTYPEKEY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is int)
                        {
                            if ((int)value != _reviewBaseData.APBLDGREVIEWTYPEKEY)
                            {
                                _reviewBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                                _reviewBaseData.APBLDGREVIEWTYPEKEY = (int)value;
                                InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewBaseData.APBLDGREVIEWTYPEKEY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("APBLDGREVIEWTYPEKEY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.Int32", Convert.ToString(value) });
                        }
                        break;
                    }
                case "ASSIGNTO":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.ASSIGNTO)
                            {
                                _reviewBaseData.SetDirty("ASSIGNTO");
                                _reviewBaseData.ASSIGNTO = (string)value;
                                InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("ASSIGNTO");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("ASSIGNTO");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "COMPBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.COMPBY)
                            {
                                _reviewBaseData.SetDirty("COMPBY");
                                _reviewBaseData.COMPBY = (string)value;
                                InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("COMPBY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("COMPBY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "DEPT":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.DEPT)
                            {
                                _reviewBaseData.SetDirty("DEPT");
                                _reviewBaseData.DEPT = (string)value;
                                InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("DEPT");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("DEPT");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "ISSBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.ISSBY)
                            {
                                _reviewBaseData.SetDirty("ISSBY");
                                _reviewBaseData.ISSBY = (string)value;
                                InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("ISSBY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("ISSBY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "RESULT":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.RESULT)
                            {
                                _reviewBaseData.SetDirty("RESULT");
                                _reviewBaseData.RESULT = (string)value;
                                InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("RESULT");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("RESULT");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "RESULTBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.RESULTBY)
                            {
                                _reviewBaseData.SetDirty("RESULTBY");
                                _reviewBaseData.RESULTBY = (string)value;
                                InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("RESULTBY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("RESULTBY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "SCHEDBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.SCHEDBY)
                            {
                                _reviewBaseData.SetDirty("SCHEDBY");
                                _reviewBaseData.SCHEDBY = (string)value;
                                InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("SCHEDBY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("SCHEDBY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                case "STARTBY":
                    {
                        if (CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _reviewBaseData.STARTBY)
                            {
                                _reviewBaseData.SetDirty("STARTBY");
                                _reviewBaseData.STARTBY = (string)value;
                                InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
                            }

                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _reviewBaseData.SetNull("STARTBY");
                            }
                            else
                            {
                                _reviewBaseData.SetNotNull("STARTBY");
                            }
                        }
                        else
                        {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, "");
                            result.AddParameterMessage("Component_ErrorInvalidValue", new Object[] { name, "System.String", Convert.ToString(value) });
                        }
                        break;
                    }
                default:
                    {
                        result = base.SetDataValue(name, value);
                        break;
                    }
            }
            return (result);
        }

        /// <summary>
        /// Loads the default values for the class.  Each data field gets a
        /// default value based on the default specified in the CDR File Maintenance
        /// Forms.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewBaseData.ACTLTM = Welririx.Core.Business.NullDefault.DoubleDefault;
            _reviewBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _reviewBaseData.APBLDGREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _reviewBaseData.APBLDGREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _reviewBaseData.ASSIGNED = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.CMPTRGEN = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.COMP = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.COMPBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.RELEVANTREVIEW = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.RESULTBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.RESULTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.RESULTGEN = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.SCHEDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.STARTED = Welririx.Core.Business.NullDefault.StringDefault;
            _reviewBaseData.SUSPDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _reviewBaseData.TYPENO = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
