using System;
using System.Collections;
using System.Xml; 
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data; 
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    #region Collection Base Class
    /// <summary>
    ///  Overview:
    ///  <para>
    ///  The <see cref="LogCollectionBase"/> is a strongly typed of <see cref="LogBase"/> object. This class is a generated implementation which 
    ///  holds none, one or many <see cref="LogBase"/> objects in an <see cref="ArrayList"/> and uses the <see cref="LogBaseData"/>
    ///  class to transfer and store data. This class also inherits from <see cref="ComponentCollection"/> base class which
    ///  inherits certain model view controller (MVC) functionality of Iesi.Collections via the <see cref="BaseCollection"/> base class.
    ///  </para>
    ///  <para>
    ///  Generation Overview:
    ///  The <i>LogCollectionBase</i> is generated based upon a table/view definition schema. <seealso cref="Database.SqlStatement"/> or an underlying stored procedure.
    ///  </para>
    ///  <para>
    ///  Change Management:
    ///  Be sure to evaluate this class thoroughly especially when the underlying data schema changes or new/existing business rules known
    ///  to impact this component are added. Business rules may be assigned/impact the following:
    ///  <list type="Properties">
    ///  <item><description>Authorization/Entitlements Rules</description></item>
    ///  <item><description>Property Changes - <see cref="System.ComponentModel.PropertyDescriptor"/></description></item>
    ///  <item><description><see cref="System.ComponentModel.TypeConverter"/></description></item>
    ///  <item><description>Column default Attributes</description></item>
    ///  <item><description>Transactional event logic - <see cref="ITransactable"/></description></item>
    ///  <item><description><see cref="System.Xml.Serialization.IXmlSerializable"/></description></item>
    ///  <item><description><see cref="Welririx.Core.Security.ClientVisibleAttribute"/></description></item>
    ///  <item><description><see cref="Welririx.Core.Attributes.QueryableAttribute"/></description></item>
    ///  <item><description><see cref="Welririx.Core.Attributes.ClientVisibleAttribute"/></description></item>
    ///  <item><description><see cref="System.Xml.Serialization.XmlElementAttribute"/></description></item>
    ///  </list>
    ///  Compatibility Changes:
    ///  Backwards compatibilty with previously compiled applications will generally not break if recompiled using an updated class/collection file.
    ///  It is unlikely that any changes to this class file would break compilation, unless external references are made to a previously generated 
    ///  class or its parent class <see cref="LogBase"/> are actually missing/deprecated.
    ///  </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class LogCollectionBase : ComponentCollection, ILogCollectionBase
    {
        #region Fields
        
        LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogCollectionBase"/> class.
        /// </summary>
        public LogCollectionBase() : base()
        {
          
          m_sTableName = "BLDGLOG";
          
          KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
      

          // Set defaults:
          SetDefaultValues();
        }
        #endregion

        #region Deserialization Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LogCollectionBase"/> class.
        /// </summary>
        public LogCollectionBase (SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
          m_sTableName = "BLDGLOG";
          
          KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
      

          // Set defaults:
          SetDefaultValues();
        }
        #endregion

        #region Abstract Methods
        /// <summary>
        /// The type name of the component which populate this collection.
        /// </summary>
        protected override string ChildMoniker {
            get { return "Welririx.CDR.Building.Log"; }
        }
        #endregion        

        #region Component Properties

        /// <summary>
        /// the building permit key value <para>Maximum length = 10</para>
        /// </summary>
        /// <value>Type <see cref="System.Int32"/>.</value>
        public virtual int BuildingApplication
        {
          get
          {
            if (CanAutoLoad("APBLDGKEY"))
            {
              LoadByKey();
            }
            return _logBaseData.APBLDGKEY;
          }
          set
          {
            // Load the data from database first, if the source is DB
            if (CanAutoLoad("APBLDGKEY"))
            {
              LoadByKey();
            }

            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            
            if (_logBaseData.APBLDGKEY !=  value)
            {
              _logBaseData.SetDirty("APBLDGKEY");
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGKEY");
              _logBaseData.APBLDGKEY = NullDefault.IntDefault;
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGKEY");
              _logBaseData.APBLDGKEY = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
              InternalOnPropertyChanged("APBLDGKEY",_logBaseData.APBLDGKEY);
            }
          }
        }
        /// <summary>
        /// The building application inspection key <para>Maximum length = 10</para>
        /// </summary>
        /// <value>Type <see cref="System.Int32"/>.</value>
        public virtual int Inspection
        {
          get
          {
            if (CanAutoLoad("APBLDGINSPKEY"))
            {
              LoadByKey();
            }
            return _logBaseData.APBLDGINSPKEY;
          }
          set
          {
            // Load the data from database first, if the source is DB
            if (CanAutoLoad("APBLDGINSPKEY"))
            {
              LoadByKey();
            }

            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            
            if (_logBaseData.APBLDGINSPKEY !=  value)
            {
              _logBaseData.SetDirty("APBLDGINSPKEY");
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGINSPKEY");
              _logBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGINSPKEY");
              _logBaseData.APBLDGINSPKEY = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
              InternalOnPropertyChanged("APBLDGINSPKEY",_logBaseData.APBLDGINSPKEY);
            }
          }
        }
        /// <summary>
        /// The building application log key. <para>Unique identifier. </para><para>Required. </para><para>Maximum length = 10</para>
        /// </summary>
        /// <value>Type <see cref="System.Int32"/>.</value>
        /// <remarks>
        /// <para>
        /// This property was identified as the unique identifier(s) for the record. It is a required property. It may be 
        /// system managed via an automatic numbering convention (identity column) or some other artifice, like a concatenation 
        /// of multiple values. 
        /// </para>
        /// <para>
        /// <b><u>Do NOT modify the value of this property in Production</u></b>, the behaviour is undefined.
        /// </para>
        /// </remarks>
        public virtual int LogKey
        {
          get
          {
            return _logBaseData.APBLDGLOGKEY;
          }
          set
          {
            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            bool _keyChanged = false;
            
            if (_logBaseData.APBLDGLOGKEY !=  value)
            {
              _logBaseData.SetDirty("APBLDGLOGKEY");
              _keyChanged = true;
              this.IsValid = false;
              this.IsLoaded = false;
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGLOGKEY");
              _logBaseData.APBLDGLOGKEY = NullDefault.IntDefault;
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGLOGKEY");
              _logBaseData.APBLDGLOGKEY = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
                NotifyParent();
            }
            if (_keyChanged)
            {
              InternalOnPropertyChanged("APBLDGLOGKEY",_logBaseData.APBLDGLOGKEY);
            }
          }
        }
        /// <summary>
        /// The type of log these records represent. <para>Maximum length = 20</para>
        /// </summary>
        /// <value>Type <see cref="System.String"/>.</value>
        public virtual string LogType
        {
          get
          {
            if (CanAutoLoad("LOGTYPE"))
            {
              LoadByKey();
            }
            return _logBaseData.LOGTYPE;
          }
          set
          {
            // Load the data from database first, if the source is DB
            if (CanAutoLoad("LOGTYPE"))
            {
              LoadByKey();
            }

            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            
            if (_logBaseData.LOGTYPE !=  value)
            {
              _logBaseData.SetDirty("LOGTYPE");
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("LOGTYPE");
              _logBaseData.LOGTYPE = NullDefault.StringDefault;
            }
            else
            {
              _logBaseData.SetNotNull("LOGTYPE");
              _logBaseData.LOGTYPE = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
              InternalOnPropertyChanged("LOGTYPE",_logBaseData.LOGTYPE);
            }
          }
        }
        /// <summary>
        /// the building permit key value <para>Maximum length = 10</para>
        /// </summary>
        /// <value>Type <see cref="System.Int32"/>.</value>
        public virtual int Review
        {
          get
          {
            if (CanAutoLoad("APBLDGREVIEWKEY"))
            {
              LoadByKey();
            }
            return _logBaseData.APBLDGREVIEWKEY;
          }
          set
          {
            // Load the data from database first, if the source is DB
            if (CanAutoLoad("APBLDGREVIEWKEY"))
            {
              LoadByKey();
            }

            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            
            if (_logBaseData.APBLDGREVIEWKEY !=  value)
            {
              _logBaseData.SetDirty("APBLDGREVIEWKEY");
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGREVIEWKEY");
              _logBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGREVIEWKEY");
              _logBaseData.APBLDGREVIEWKEY = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
              InternalOnPropertyChanged("APBLDGREVIEWKEY",_logBaseData.APBLDGREVIEWKEY);
            }
          }
        }
        /// <summary>
        /// Started by this user <para>Maximum length = 80</para>
        /// </summary>
        /// <value>Type <see cref="System.String"/>.</value>
        public virtual string StartedBy
        {
          get
          {
            if (CanAutoLoad("STARTBY"))
            {
              LoadByKey();
            }
            return _logBaseData.STARTBY;
          }
          set
          {
            // Load the data from database first, if the source is DB
            if (CanAutoLoad("STARTBY"))
            {
              LoadByKey();
            }

            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            
            if (_logBaseData.STARTBY !=  value)
            {
              _logBaseData.SetDirty("STARTBY");
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("STARTBY");
              _logBaseData.STARTBY = NullDefault.StringDefault;
            }
            else
            {
              _logBaseData.SetNotNull("STARTBY");
              _logBaseData.STARTBY = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
              InternalOnPropertyChanged("STARTBY",_logBaseData.STARTBY);
            }
          }
        }
        /// <summary>
        /// Stopped by this user <para>Maximum length = 80</para>
        /// </summary>
        /// <value>Type <see cref="System.String"/>.</value>
        public virtual string StoppedBy
        {
          get
          {
            if (CanAutoLoad("STOPBY"))
            {
              LoadByKey();
            }
            return _logBaseData.STOPBY;
          }
          set
          {
            // Load the data from database first, if the source is DB
            if (CanAutoLoad("STOPBY"))
            {
              LoadByKey();
            }

            // Actual source is set later, when the value is different.
            bool _hasChanged = false;
            
            if (_logBaseData.STOPBY !=  value)
            {
              _logBaseData.SetDirty("STOPBY");
              _hasChanged = true;
            }
            if (Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("STOPBY");
              _logBaseData.STOPBY = NullDefault.StringDefault;
            }
            else
            {
              _logBaseData.SetNotNull("STOPBY");
              _logBaseData.STOPBY = value;
            }
            
            // Notify the value change if the value is truly changed, avoid the parent node to be triggered!
            // as the crash could happen if there are too many parent and child relationship propagating the notification back and forth            
            if (_hasChanged)
            {
              InternalOnPropertyChanged("STOPBY",_logBaseData.STOPBY);
            }
          }
        }
        /// <summary>
        /// Describes the license terms for the purchase of this component.
        /// </summary>
        public override string SystemLicense { get { return "CDR Building Permits"; } }
        #endregion

        #region Underlying Data Property
        /// <summary>
        /// Gets the <see cref="Welririx.Core.Data.IComponentData"/> object underling this component instance.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore {
            get { return _logBaseData; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Generic getter of component property values.
        /// </summary>
        /// <remarks>
        /// When we attach this property to the <see cref="IDataBoundEntity"/>, 
        /// the name of the property will be fixed which means any entity can only
        /// refer to the property in the data bounded object (<see cref="LogCollectionBase"/> object).
        /// </remarks>
        /// <param name="name">The name of the property</param>
        /// <returns>The value</returns>
        public override object GetDataValue(string name)
        {
            object _ret = null;
            switch(name.ToUpper())
            {
              case ("APBLDGINSPKEY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                _ret = _logBaseData.APBLDGINSPKEY;
                break;
               
              case ("APBLDGKEY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                _ret = _logBaseData.APBLDGKEY;
                break;
               
              case ("APBLDGLOGKEY"):
                _ret = _logBaseData.APBLDGLOGKEY;
                break;
               
              case ("APBLDGREVIEWKEY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                _ret = _logBaseData.APBLDGREVIEWKEY;
                break;
               
              case ("LOGTYPE"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                _ret = _logBaseData.LOGTYPE;
                break;
               
              case ("STARTBY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                _ret = _logBaseData.STARTBY;
                break;
               
              case ("STOPBY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                _ret = _logBaseData.STOPBY;
                break;
               
            default:
             _ret = base.GetDataValue(name);
             break;
            }
            return _ret;
        }
        /// <summary>
        /// Returns the schema of this data object.
        /// </summary>
        /// <param name="oTable">
        /// A <see cref="SchemaTable">SchemaTable</see> object this method will add to.
        /// </param>
        /// <returns>
        /// <para><see cref="Result"/> of the operation.</para>
        ///	</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LogBase.GetSchemaTable(out oTable); 
        }
        /// <summary>
        /// Returns the schema of this data object.
        /// </summary>
        /// <param name="oTable">
        /// A <see cref="SchemaTable">SchemaTable</see> object this method will add to.
        /// </param>
        /// <returns>
        /// <para><see cref="Result"/> of the operation.</para>
        ///	</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LogBase.GetSchemaTable(out oTable); 
        }
        /// <summary>
        /// Generic setter of component property values.
        /// </summary>
        /// <remarks>
        /// When we attach this property to the <see cref="IDataBoundEntity"/>, 
        /// the name of the property will be fixed which means any entity can only
        /// refer to the property in the data bounded object (<see cref="LogCollectionBase"/> object).
        /// </remarks>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The value of the property</param>
        /// <returns><see cref="Result"/> of the operation</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result _tmpRes = Result.Success;
            switch(name.ToUpper())
            {
              case ("APBLDGINSPKEY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                if (value is int)
                {
                  if ((int)value != _logBaseData.APBLDGINSPKEY)
                  {
                    _logBaseData.SetDirty("APBLDGINSPKEY");
                    _logBaseData.APBLDGINSPKEY = (int)value;
                    InternalOnPropertyChanged("APBLDGINSPKEY",_logBaseData.APBLDGINSPKEY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("APBLDGINSPKEY");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("APBLDGINSPKEY");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }  
                break;
               
              case ("APBLDGKEY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                if (value is int)
                {
                  if ((int)value != _logBaseData.APBLDGKEY)
                  {
                    _logBaseData.SetDirty("APBLDGKEY");
                    _logBaseData.APBLDGKEY = (int)value;
                    InternalOnPropertyChanged("APBLDGKEY",_logBaseData.APBLDGKEY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("APBLDGKEY");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("APBLDGKEY");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }  
                break;
               
              case ("APBLDGLOGKEY"):
                if (value is int)
                {
                  if ((int)value != _logBaseData.APBLDGLOGKEY)
                  {
                    _logBaseData.SetDirty("APBLDGLOGKEY");
                    this.IsValid = false;
                    this.IsLoaded = false;
                    _logBaseData.APBLDGLOGKEY = (int)value;
                    NotifyParent();
                    InternalOnPropertyChanged("APBLDGLOGKEY",_logBaseData.APBLDGLOGKEY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("APBLDGLOGKEY");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("APBLDGLOGKEY");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }  
                break;
               
              case ("APBLDGREVIEWKEY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                if (value is int)
                {
                  if ((int)value != _logBaseData.APBLDGREVIEWKEY)
                  {
                    _logBaseData.SetDirty("APBLDGREVIEWKEY");
                    _logBaseData.APBLDGREVIEWKEY = (int)value;
                    InternalOnPropertyChanged("APBLDGREVIEWKEY",_logBaseData.APBLDGREVIEWKEY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("APBLDGREVIEWKEY");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("APBLDGREVIEWKEY");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }  
                break;
               
              case ("LOGTYPE"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                if (value is string)
                {
                  if ((string)value != _logBaseData.LOGTYPE)
                  {
                    _logBaseData.SetDirty("LOGTYPE");
                    _logBaseData.LOGTYPE = (string)value;
                    InternalOnPropertyChanged("LOGTYPE",_logBaseData.LOGTYPE);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("LOGTYPE");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("LOGTYPE");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }  
                break;
               
              case ("STARTBY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                if (value is string)
                {
                  if ((string)value != _logBaseData.STARTBY)
                  {
                    _logBaseData.SetDirty("STARTBY");
                    _logBaseData.STARTBY = (string)value;
                    InternalOnPropertyChanged("STARTBY",_logBaseData.STARTBY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("STARTBY");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("STARTBY");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }  
                break;
               
              case ("STOPBY"):
                if (CanAutoLoad(name))
                {
                  LoadByKey();
                }
                if (value is string)
                {
                  if ((string)value != _logBaseData.STOPBY)
                  {
                    _logBaseData.SetDirty("STOPBY");
                    _logBaseData.STOPBY = (string)value;
                    InternalOnPropertyChanged("STOPBY",_logBaseData.STOPBY);
                  }
                  if (Component.IsEmptyValue(value))
                  {
                    _logBaseData.SetNull("STOPBY");
                  }
                  else
                  {
                    _logBaseData.SetNotNull("STOPBY");
                  }
                }
                else 
                {
                   _tmpRes = new Result (CommonEx.GetFullSubsystemErrorCode(SubSystems.ComponentFramework, (int)CommonEx.COMP_ERRORS.COMP_INVALIDVALUE), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }  
                break;
               
            default:
             _tmpRes = base.SetDataValue(name, value);
             break;
            }
            return _tmpRes;
        }
        /// <summary>
        /// Sets the default values for the entity.
        /// </summary>
        public override void SetDefaultValues()
        {
            _logBaseData.ADDBY = NullDefault.StringDefault;
            _logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _logBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
            _logBaseData.APBLDGKEY = NullDefault.IntDefault;
            _logBaseData.APBLDGLOGKEY = NullDefault.IntDefault;
            _logBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
            _logBaseData.COMMENTS = NullDefault.StringDefault;
            _logBaseData.LOGTYPE = NullDefault.StringDefault;
            _logBaseData.MODBY = NullDefault.StringDefault;
            _logBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _logBaseData.STARTBY = NullDefault.StringDefault;
            _logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _logBaseData.STOPBY = NullDefault.StringDefault;
            _logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
            _logBaseData.TOTALTIME = NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
    #endregion

	
    /// <summary>
    /// Defines a collection container for <see cref="LogBase"/> underlying data entity.
    /// </summary>
    /// <remarks>
    /// The <see cref="LogCollection"/> holds an array of <see cref="Log"/> objects and can be used to issue
    /// bulk updates back into the database. <see cref="Log"/> is a component class object to interact with the underlying
    /// <see cref="LogBase"/> object. This concrete class should be used to hold any business rules/logic.
    /// </remarks>
    [Serializable]
    public class LogCollection : LogCollectionBase, ILogCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LogCollection"/> class.
        /// </summary>
        public LogCollection() : base()
        {
        }
        #endregion

        #region Deserialization Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LogCollection"/> class.
        /// </summary>
        public LogCollection (SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

    }
}
