using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// The base ProcessStateInspectionStatusCheckCollection class that object collections derive from.
	/// Derived classes can override any methods of this class (with the exception of the property setting 
	/// methods e.g set_Property) in order to implement custom functionality into the object
	/// This class is designed to be derived from. Auto-generation of the 
	/// ProcessStateInspectionStatusCheckCollection class will create the derived ProcessStateInspectionStatusCheckCollection class if it's not present.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateInspectionStatusCheckCollectionBase: ComponentCollection, IProcessStateInspectionStatusCheckCollectionBase
                                                                                                                                        

	{
    #region Data

    private ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();

    #endregion

    #region Constructor(s)

	public ProcessStateInspectionStatusCheckCollectionBase()
	{
			m_sTableName = "BLDGPROCSTATECHKINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
 
            SetDefaultValues();

	}

	/// <summary>
	/// Deseralization Constructor
	/// </summary>
	public ProcessStateInspectionStatusCheckCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
	{
			m_sTableName = "BLDGPROCSTATECHKINSP";	
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
 
            SetDefaultValues();
	}
		#endregion

		#region Table Definition
    
		/// <summary>
		/// The name of our Child Collection type
		/// </summary>
		protected override string ChildMoniker 
		{
			get {return "Welririx.CDR.Building.ProcessStateInspectionStatusCheck";}
		}
		
		#endregion
	      
    #region Properties

    #region ProcessStateInspectionStatusCheckCollection Specific Properties

    /// <summary>
    /// Inspection result.
    /// </summary>
    public virtual string InspectionResult 
    {
      get 
        { 
            if (CanAutoLoad("RESULT"))
            {
                LoadByKey();
            }
            return _processStateInspectionStatusCheckBaseData.RESULT;
        }
      
       set
        {
                             
            if (CanAutoLoad("RESULT"))
            {
                LoadByKey();
            }
            bool bNotifyChanged = false;
            if (_processStateInspectionStatusCheckBaseData.RESULT != value)
            {
                _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                bNotifyChanged = true;
            }
            
            if (IsEmptyValue(value))
            {
                _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
                _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
            }
            else
            {
                _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                _processStateInspectionStatusCheckBaseData.RESULT = value;
            }
            if (bNotifyChanged)
            {
                InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
            }
        }
    }

    /// <summary>
    /// Inspection type.
    /// </summary>
    public virtual int InspectionType 
    {
      get 
        { 
            if (CanAutoLoad("APBLDGINSPTYPEKEY"))
            {
                LoadByKey();
            }
            return _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY;
        }
      
       set
        {
                             
            if (CanAutoLoad("APBLDGINSPTYPEKEY"))
            {
                LoadByKey();
            }
            bool bNotifyChanged = false;
            if (_processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY != value)
            {
                _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGINSPTYPEKEY");
                bNotifyChanged = true;
            }
            
            if (IsEmptyValue(value))
            {
                _processStateInspectionStatusCheckBaseData.SetNull("APBLDGINSPTYPEKEY");
                _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
            }
            else
            {
                _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = value;
            }
            if (bNotifyChanged)
            {
                InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY);
            }
        }
    }

		/// <summary>
		/// Key of the process state inspection status check (APBLDGPROCSTATECHKINSPKEY).
		/// </summary>
		public virtual int ProcessStateInspectionStatusCheckKey
		{
			
			get 
			{
                // not relying on attributes to get you the dataobject
				return _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY;
			}
			set 
			{
				bool bNotifyParent = false;
                bool bNotifyChanged = false;
                if (_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY != value)
                {
				// Set the dirty flag so that the parent knows to update this item's keys.
				 _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKINSPKEY");
				 bNotifyChanged = true;
				bNotifyParent = true;
				IsValid = false;
				IsLoaded = false;
                }
				// Now, set the data
				if (IsEmptyValue(value)) 
				{
					_processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKINSPKEY");
					_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = NullDefault.IntDefault;
				}
				else
				{ 
					_processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKINSPKEY");
					_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = value;
				}
				// Notify the Parent that our keys have changed
				if (bNotifyParent)
					NotifyParent();

				// Notify that our value has been changed
				if(bNotifyChanged)
				{
					InternalOnPropertyChanged("APBLDGPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY);
				}
			}
		}

		/// <summary>
		/// Key of the parent process state status check (APBLDGPROCSTATECHKKEY).
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			
			get 
			{
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
                return _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
			}
			set 
			{

				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
                bool bNotifyChanged = false;
                if (_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value)
                {
                // Set the dirty flag
				_processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
				bNotifyChanged = true;
                }
				// Now, set the data
				if (IsEmptyValue(value)) 
				{
					_processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{ 
					_processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
				}
				// Notify that our value has been changed
				if(bNotifyChanged)
				{
					InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
				}
			}
		}
    #endregion
    #region ProcessStateInspectionStatusCheckBaseCollection Specific Properties

    /// <summary>
    /// The System/Cobrand that this object belongs to
    /// </summary>
	public override string SystemLicense
	{
		get { return "CDR Building Permits"; }
	}
    [ClientVisibility(ClientVisibility.VisibilityLevel.Data)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _processStateInspectionStatusCheckBaseData;
      }
     }  
     /// <summary>
      /// Allows getting of any property by its localname
     /// <example>
     /// object value = Object["APBLDGPROCSTATECHKINSPKEY"]
     /// </example>
     /// </summary>
     /// <param name="name"></param>
	  public override Object GetDataValue(string name)
      {
      Object sReturn = null;         
      switch (name.ToUpper())
      {    
        
        case "APBLDGINSPTYPEKEY": 

          if (CanAutoLoad(name))
          {
            LoadByKey(); // this may throw if primary keys aren't set
          }
            sReturn = _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY;
          break;
           
        case "APBLDGPROCSTATECHKINSPKEY": 
  
            sReturn = _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY;
          break;
           
        case "APBLDGPROCSTATECHKKEY": 

          if (CanAutoLoad(name)) 
          {
             LoadByKey(); // this may throw if primary keys aren't set
          }
            sReturn = _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
          break;
           
        case "RESULT": 

          if (CanAutoLoad(name))
          {
            LoadByKey(); // this may throw if primary keys aren't set
          }
            sReturn = _processStateInspectionStatusCheckBaseData.RESULT;
          break;
          
        default:   
          sReturn = base.GetDataValue(name);      
          break;

      };

      return sReturn;
		
    }

		#endregion

    #endregion

    #region Static Methods
		/// <summary>
		/// Returns the schema table.
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
		}


        /// <summary>
        /// Returns the schema table.
        /// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
        }
    #endregion

    #region Data Operation Methods

	  /// <summary>
      /// Allows setting of any dataitem by its localname
     /// <example>
     /// Object[NodeName] = sValue;
     /// </example>
     /// </summary>
     /// <param name="name"></param>
     /// <param name="value"></param>
	  public override Result SetDataValue(string name, object value)
	  {
		  Result r = Result.Success;
          switch (name.ToUpper())
          {
              
                case "APBLDGINSPTYPEKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey(); // this may throw if primary keys aren't set
                }
                
                  if (value is Int32)
                  {
              		if ( (int)value != _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY)
                    {
                      _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGINSPTYPEKEY");
                      _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = (int) value;
                      InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY); 
                    }
                    if (Component.IsEmptyValue(value))
                    {
                      _processStateInspectionStatusCheckBaseData.SetNull("APBLDGINSPTYPEKEY");
                    }
                    else
                    {
                      _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                    }
                  }
                  else
                  {
                    r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
                  }
                break;

                case "APBLDGPROCSTATECHKINSPKEY":
                // need all data - but, don't pull based on the key(s) we're trying to set
                
                  if (value is Int32)
                  {
              		if ( (int)value != _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY)
                    {
                      _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKINSPKEY");
                      IsValid = false;
                      IsLoaded = false;
                      _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = (int) value;
                      NotifyParent(); // notify our parent that a dirty-key might be present
                      InternalOnPropertyChanged("APBLDGPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY); 
                    }
                    if (Component.IsEmptyValue(value))
                    {
                      _processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKINSPKEY");
                    }
                    else
                    {
                      _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKINSPKEY");
                    }
                  }
                  else
                  {
                    r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
                  }
                break;

                case "APBLDGPROCSTATECHKKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey(); // this may throw if primary keys aren't set
                }
                
                  if (value is Int32)
                  {
              		if ( (int)value != _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
                    {
                      _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                      _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int) value;
                      InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY); 
                    }
                    if (Component.IsEmptyValue(value))
                    {
                      _processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
                    }
                    else
                    {
                      _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                    }
                  }
                  else
                  {
                    r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
                  }
                break;

                case "RESULT":
                if (CanAutoLoad(name))
                {
                    LoadByKey(); // this may throw if primary keys aren't set
                }
                  if (value is String)
                  {
              		if ( (string)value != _processStateInspectionStatusCheckBaseData.RESULT)
                    {
                      _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                      _processStateInspectionStatusCheckBaseData.RESULT = (string) value;
                      InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT); 
                    }
                    if (Component.IsEmptyValue(value))
                    {
                      _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
                    }
                    else
                    {
                      _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                    }
                  }
                  else
                  {
                    r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(string).ToString(), Convert.ToString(value)));
                  }
                break;

			  default:
				r = base.SetDataValue(name, value);
				break;

			};
			
			return r;
		}

        public override void SetDefaultValues() 
        {
            _processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

		#endregion

	}
}
