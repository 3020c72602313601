using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
  /// <summary>
	/// Summary description for ApplicationDetailTypeCollectionBase.
	/// </summary>
	[GeneratedCodeAttribute("Example Software Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationDetailTypeCollectionBase : ComponentCollection, IApplicationDetailTypeCollectionBase
	{
        private ApplicationDetailTypeBase.ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBase.ApplicationDetailTypeBaseData();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ApplicationDetailTypeCollectionBase()
        {
            m_sTableName = "BLDGAPPLDETAILTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGAPPLDTLTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// serialization constructor
        /// </summary>
        public ApplicationDetailTypeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGAPPLDETAILTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGAPPLDTLTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Child class moniker
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.ApplicationDetailType";
            }
        }

        /// <summary>
        /// AddOnProcessState Property
        /// </summary>
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				return _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY !=  value )
				{
					_applicationDetailTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
					_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
					_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = value ;
					
				}
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
			}
		}

        /// <summary>
        /// ApplicationDetailTypeKey Property
        /// </summary>
		public virtual int ApplicationDetailTypeKey
		{
			get
			{
				return _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY;
			}
			set
			{
				bool changed = false;
				bool oChanged = false;
				if (_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY !=  value )
				{
					_applicationDetailTypeBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
					oChanged = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");
					_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
					_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = value ;
					
				}
				if (changed)
				{
					NotifyParent();
				}
				if (oChanged)
				{
					InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY);
				}
			}
		}

        /// <summary>
        /// ApplicationType Property
        /// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				return _applicationDetailTypeBaseData.APBLDGDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_applicationDetailTypeBaseData.APBLDGDEFNKEY !=  value )
				{
					_applicationDetailTypeBaseData.SetDirty("APBLDGDEFNKEY");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("APBLDGDEFNKEY");
					_applicationDetailTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("APBLDGDEFNKEY");
					_applicationDetailTypeBaseData.APBLDGDEFNKEY = value ;
					
				}
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationDetailTypeBaseData.APBLDGDEFNKEY);
				}
			}
		}


		/// <summary>
		/// Gets licensed system name. 
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Gets underlying data store for component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Root)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationDetailTypeBaseData;				
			}
		}

		/// <summary>
		/// Returns data for the given named property.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch(name.ToUpper())
			{
				case "APBLDGAPPLDTLTYPEKEY":
					obj = _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY;
					break;
				case "APBLDGDEFNKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
					obj = _applicationDetailTypeBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
                    if ( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
					obj = _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		/// <summary>
		/// Returns the properties for the current BldgApplDetailType type
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <remarks>
		/// This is needed to support the GetSchemaTable Requirement
		/// </remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationDetailTypeBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets data for the given named property.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result r = Result.Success;
            switch (name.ToUpper())
            {
                case "APBLDGAPPLDTLTYPEKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY)
                        {
                            _applicationDetailTypeBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailTypeBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");
                        }
                        else
                        {
                            _applicationDetailTypeBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        r = new Result((int)ComponentWarnings.W_UNABLE_TO_SET_PROPERTY, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _applicationDetailTypeBaseData.APBLDGDEFNKEY)
                        {
                            _applicationDetailTypeBaseData.SetDirty("APBLDGDEFNKEY");
                            _applicationDetailTypeBaseData.APBLDGDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationDetailTypeBaseData.APBLDGDEFNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailTypeBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            _applicationDetailTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                        }
                    }
                    else
                    {
                        r = new Result((int)ComponentWarnings.W_UNABLE_TO_SET_PROPERTY, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _applicationDetailTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicationDetailTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                        }
                        else
                        {
                            _applicationDetailTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        r = new Result((int)ComponentWarnings.W_UNABLE_TO_SET_PROPERTY, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    r = base.SetDataValue(name, value);
                    break;
            }
            return r;
        }

		  /// <summary>
		 /// Sets the default values for Properties belonging to <c>BldgApplDetailType</c> class.
		 /// </summary>
		override public void SetDefaultValues() 
		{
			_applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}

    /// <summary>
    /// Concrete instance of the BldgApplDetailTypeCollection class
    /// </summary>
    [Serializable]
    public class ApplicationDetailTypeCollection : ApplicationDetailTypeCollectionBase, IApplicationDetailTypeCollection
    {

        #region Constructors

        /// <summary>
        /// Constructor for this object
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public ApplicationDetailTypeCollection( SerializationInfo info, StreamingContext context ) : base(info, context)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationDetailTypeCollection()
		{
		}
		#endregion
    }
}
