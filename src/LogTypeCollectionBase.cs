using System;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    #region Base LogTypeCollectionBase

    /// <summary>
    /// Represents the collection class for LogType.
    /// <para>LogType component description.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LogTypeCollectionBase : Welririx.Core.ComponentCodeCollection, ILogTypeCollectionBase
    {
        private LogTypeBase.LogTypeBaseData _logTypeBaseData = new LogTypeBase.LogTypeBaseData();

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LogTypeCollectionBase()
            : base()
        {
            m_sTableName = "BLDGLOGTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The serialization object info.</param>
        /// <param name="context">The serialization context.</param>
        public LogTypeCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            : base(info, context)
        {
            m_sTableName = "BLDGLOGTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }
        #endregion

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.LogType";
            }
        }

        #region Public Properties

        /// <summary>
        /// Contains the code.
        /// </summary>
        public virtual string Code
        {
            get
            {
                return _logTypeBaseData.CODE;
            }
            set
            {
                bool bNotifyParent = false;
                bool bNotifyPropChanged = false;
                if(_logTypeBaseData.CODE != value)
                {
                    _logTypeBaseData.SetDirty( "CODE" );
                    bNotifyPropChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotifyParent = true;
                }

                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _logTypeBaseData.SetNull( "CODE" );
                    _logTypeBaseData.CODE  = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _logTypeBaseData.SetNotNull( "CODE" );
                    _logTypeBaseData.CODE = value;
                }

                if(bNotifyParent)
                {
                     NotifyParent();
                }

                if (bNotifyPropChanged)
                {
                    InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
                }
            }
        }

        #endregion
        /// <summary>
        /// Gets the system's license.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        /// <summary>
        /// Returns the data of this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientInternalUse)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _logTypeBaseData;
            }
        }


        #region Methods

        /// <summary>
        /// Gets the specified data value.
        /// </summary>
        /// <param name="name">
        /// The name of the property to get the value from.</param>
        /// <returns>
        /// The object value.</returns>
        public override Object GetDataValue(string name)
        {
            Object oValue = null;

            switch(name.ToUpper())
            {
                case "CODE":
                    oValue = _logTypeBaseData.CODE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        /// <summary>
        /// Gets the schema table for this component.
        /// </summary>
        /// <param name="oTable">Outputs a schema table of LogType</param>
        /// <returns>Result object which represents pass/fail status and messages if any</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return LogTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Obtains the schema table for the component.
        /// </summary>
        /// <param name="oTable">Outputs the schema table.</param>
        /// <returns>
        /// The result of the method.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return LogTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value for the specified data value.
        /// </summary>
        /// <param name="name">
        /// The name of the property to set the value to.</param>
        /// <param name="value">
        /// The object value.</param>
        /// <returns>
        /// The result of the method.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            switch(name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if((string)value != _logTypeBaseData.CODE)
                        {
                            _logTypeBaseData.SetDirty( "CODE" );
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _logTypeBaseData.CODE = (string) value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
                        }

                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _logTypeBaseData.SetNull( "CODE" );
                        }
                        else
                        {
                            _logTypeBaseData.SetNotNull( "CODE" );
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name,value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _logTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _logTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _logTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            _logTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            _logTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _logTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _logTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _logTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        #endregion
    }

    #endregion
}
