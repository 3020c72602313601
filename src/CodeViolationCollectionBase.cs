using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// A Collection of Welririx.CDR.Building.CodeViolation objects.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CodeViolationCollectionBase : LinkComponentCollection, ICodeViolationCollectionBase
    {
        /// <summary>
        /// A CodeViolationBaseData object that is used to hold all of the properties.
        /// </summary>
        private CodeViolationBase.CodeViolationBaseData _codeViolationBaseData = new CodeViolationBase.CodeViolationBaseData();

        /// <summary>
        /// Initializes a new instance of the CodeViolationCollectionBase class.
        /// </summary>
        public CodeViolationCollectionBase() : base()
        {
            m_sTableName = "BLDGCODEVIOL";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the CodeViolationCollectionBase class.
        /// </summary>
        /// <param name = "info">The serialization info.</param>
        /// <param name = "context">The streaming context.</param>
        public CodeViolationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGCODEVIOL";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.CodeViolation";
            }
        }

        /// <summary>
        /// Property to get/set the value of the BLDGCODEVIOL.CODE column.
        /// </summary>
        /// <value>The value of the CODE column as a String.</value>
        public virtual string Code
        {
            get { return _codeViolationBaseData.CODE; }
            set
            {
                bool bUpdateParent = false;
                bool bPropertyChanged = false;

                if (_codeViolationBaseData.CODE != value)
                {
                    _codeViolationBaseData.SetDirty("CODE");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bUpdateParent = true;
                }

                if (IsEmptyValue(value))
                {
                    _codeViolationBaseData.SetNull("CODE");
                    _codeViolationBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _codeViolationBaseData.SetNotNull("CODE");
                    _codeViolationBaseData.CODE = value;
                }

                if (bUpdateParent)
                {
                    NotifyParent();
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// Property to get/set the value of the BLDGCODEVIOL.CODEVIOLGROUP column.
        /// </summary>
        /// <value>The value of the CODEVIOLGROUP column as a String.</value>
        public virtual string CodeViolationGroup
        {
            get
            {
                if (CanAutoLoad("CODEVIOLGROUP"))
                {
                    LoadByKey();
                }
                return _codeViolationBaseData.CODEVIOLGROUP;
            }
            set
            {
                if (CanAutoLoad("CODEVIOLGROUP"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;

                if (_codeViolationBaseData.CODEVIOLGROUP != value)
                {
                    _codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                    bPropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _codeViolationBaseData.SetNull("CODEVIOLGROUP");
                    _codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
                }
                else
                {
                    _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                    _codeViolationBaseData.CODEVIOLGROUP = value;
                }


                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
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
        /// The underlying data store of this collection.
        /// </summary>
        /// <value>Returns this Components underlying DataStore.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.NeverVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _codeViolationBaseData; }
        }

        /// <summary>
        /// Retrieves a property value by its column name.
        /// </summary>
        /// <param name="name">The ColumnName of the value to return.</param>
        /// <returns>The Value of the data that was requested.</returns>
        public override object GetDataValue(string name)
        {
            switch(name.ToUpper())
            {
                case "CODE":
                {
                    return _codeViolationBaseData.CODE;
                }
                case "CODEVIOLGROUP":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _codeViolationBaseData.CODEVIOLGROUP;
                }
                default:
                {
                    return base.GetDataValue(name);
                }
            }
        }

        public static Result GetSchemaTable(out SchemaTable oTable) 
        {
            return (CodeViolationBase.GetSchemaTable(out oTable));
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return (CodeViolationBase.GetSchemaTable(out oTable));
        }

#region ICodeViolationCollectionBase members
        /// <summary>
        /// Sets a property value by its column name.
        /// </summary>
        /// <param name="name">The ColumnName of the value to be set.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns>A Result object indicating Success or Failure.</returns>
        /// <remarks>Only modifiable properties are set.</remarks>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch(name.ToUpper())
            {
                case "CODE":
                {
                    if (value is String)
                    {
                        if ((string)value != _codeViolationBaseData.CODE)
                        {
                            _codeViolationBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _codeViolationBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _codeViolationBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _codeViolationBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                            new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                }
                case "CODEVIOLGROUP":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((string)value != _codeViolationBaseData.CODEVIOLGROUP)
                        {
                            _codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                            _codeViolationBaseData.CODEVIOLGROUP = (string)value;
                            InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
                        }
                        if (IsEmptyValue(value))
                        {
                            _codeViolationBaseData.SetNull("CODEVIOLGROUP");
                        }
                        else
                        {
                            _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
                            new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                }
                default:
                {
                    oResult = base.SetDataValue(name, value);
                    break;
                }
            }
            return(oResult);
        }
#endregion

        /// <summary>
        /// Sets all properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _codeViolationBaseData.ADDBY = NullDefault.StringDefault;
            _codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
            _codeViolationBaseData.CODE = NullDefault.StringDefault;
            _codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
            _codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
            _codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
            _codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
            _codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _codeViolationBaseData.MODBY = NullDefault.StringDefault;
            _codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
