namespace Welririx.CDR.Building
{
    #region Using Directives
    
    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    
    
    #endregion

    /// <summary>
    /// This class holds ApplicationProcessState business components.
    /// </summary>
    [GeneratedCode("Northwind Software - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationProcessStateCollectionBase : ComponentCollection, IApplicationProcessStateCollectionBase
    {
        private ApplicationProcessStateBase.ApplicationProcessStateBaseData _applicationProcessStateBaseData = new ApplicationProcessStateBase.ApplicationProcessStateBaseData();

        #region Constructor
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ApplicationProcessStateCollectionBase()
        {
            this.m_sTableName = "BLDGPROCESSSTATE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APBLDGPROCESSSTATEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APBLDGDEFNKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", @"BLDGAPPLTYPE"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        public ApplicationProcessStateCollectionBase(SerializationInfo info, StreamingContext context)
               : base(info, context)
        {
            this.m_sTableName = "BLDGPROCESSSTATE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APBLDGPROCESSSTATEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APBLDGDEFNKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "CODE"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", @"BLDGAPPLTYPE"));
            this.SetDefaultValues();
        }
        #endregion

        #region Public Properties
        
        /// <summary>
        /// Gets the ChildMoniker property.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return ComponentMonikers.ApplicationProcessState;
            }
        }

        /// <summary>
        /// Gets and sets the ApplicationType property.
        /// </summary>
        public virtual int ApplicationType
        {
            get
            {
                if (this.CanAutoLoad("APBLDGDEFNKEY"))
                {
                    this.LoadByKey();
                }
                return _applicationProcessStateBaseData.APBLDGDEFNKEY;
            }
            set
            {
                if (this.CanAutoLoad("APBLDGDEFNKEY"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.APBLDGDEFNKEY != value)
                {

                    _applicationProcessStateBaseData.SetDirty("APBLDGDEFNKEY");
					changed = true;
					this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        this.ProcessStateKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("APBLDGDEFNKEY");
                    _applicationProcessStateBaseData.APBLDGDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("APBLDGDEFNKEY");
                    _applicationProcessStateBaseData.APBLDGDEFNKEY = value;
				}
                if (changed)
                {
                    this.InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationProcessStateBaseData.APBLDGDEFNKEY);
                }
            }
        }
        /// <summary>
        /// Gets and sets the DefaultNextState property.
        /// </summary>
        public virtual int DefaultNextState
        {
            get
            {
                if (this.CanAutoLoad("NEXTSTATEKEY"))
                {
                    this.LoadByKey();
                }
                return _applicationProcessStateBaseData.NEXTSTATEKEY;
            }
            set
            {
                if (this.CanAutoLoad("NEXTSTATEKEY"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.NEXTSTATEKEY != value)
                {

                    _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
					changed = true;
				}
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
                    _applicationProcessStateBaseData.NEXTSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                    _applicationProcessStateBaseData.NEXTSTATEKEY = value;
				}
                if (changed)
                {
                    this.InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                }
            }
        }
        /// <summary>
        /// Gets and sets the NextStateFormula property.
        /// </summary>
        public virtual int NextStateFormula
        {
            get
            {
                if (this.CanAutoLoad("NEXTSTATEFRMLA"))
                {
                    this.LoadByKey();
                }
                return _applicationProcessStateBaseData.NEXTSTATEFRMLA;
            }
            set
            {
                if (this.CanAutoLoad("NEXTSTATEFRMLA"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.NEXTSTATEFRMLA != value)
                {

                    _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
					changed = true;
				}
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = value;
				}
                if (changed)
                {
                    this.InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                }
            }
        }
        /// <summary>
        /// Gets and sets the ProcessStateKey property.
        /// </summary>
        public virtual int ProcessStateKey
        {
            get
            {
                return this._applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
            }
            set
            {
                bool changed = false;
                bool rootKeyChanged = false;
                if (_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY != value)
                {

                    _applicationProcessStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					rootKeyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = value;
				}
                if (changed)
                {
                    this.NotifyParent();
				}
                if (rootKeyChanged)
                {
                    this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY);
                }
            }
        }
		
		        #endregion
        
        #region Overridden Methods
        /// <summary>
        /// Overridden getter for the System License.
        /// </summary>
        public override string SystemLicense
        {
            get { return @"CDR Building Permits"; }
        }

        /// <summary>
        /// Gets the underlying data storer for the business component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PublicPartial)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationProcessStateBaseData;
            }
        }

        /// <summary> 
        /// Get a value of a Visible data member in this business component
        /// </summary> 
        /// <param name="name">The name of the data member to get</param> 
        /// <returns>The value of the data member.</returns>
        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
				case "APBLDGDEFNKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = _applicationProcessStateBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
					result = _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "NEXTSTATEFRMLA":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
					break;
				case "NEXTSTATEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					result = _applicationProcessStateBaseData.NEXTSTATEKEY;
					break;
				default:
					result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Gets the schema table for this Component.
        /// Note: shouldn't be called normally as application code.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicationProcessStateBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the Schema Table.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ApplicationProcessStateBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets a Visible data member in this business component
        /// </summary>
        /// <param name="name">The name of the data member to set</param> 
        /// <param name="value">The value to set</param> 
        /// <returns>Result</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
				case "APBLDGDEFNKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicationProcessStateBaseData.APBLDGDEFNKEY)
						{
							_applicationProcessStateBaseData.SetDirty("APBLDGDEFNKEY");
							this.IsValid = false;
							_applicationProcessStateBaseData.APBLDGDEFNKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationProcessStateBaseData.APBLDGDEFNKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue("APBLDGPROCESSSTATEKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (value is int)
					{
						if ((int)value != _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY)
						{
							_applicationProcessStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = (int)value;
							this.NotifyParent();

							this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEXTSTATEFRMLA":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicationProcessStateBaseData.NEXTSTATEFRMLA)
						{
							_applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
							_applicationProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
							this.InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEXTSTATEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicationProcessStateBaseData.NEXTSTATEKEY)
						{
							_applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
							_applicationProcessStateBaseData.NEXTSTATEKEY = (int)value;
							this.InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
                    break;
           }
            return result;
        }
      #region SetDefaultValues
		/// <summary>
		/// Method to call to have the properties all initialized to their default values.
		/// </summary>
        public override void SetDefaultValues()
        {
            _applicationProcessStateBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.APBLDGDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
            _applicationProcessStateBaseData.BLDGAPPLSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
            _applicationProcessStateBaseData.DISPLAYORDER = 0;
            _applicationProcessStateBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
            _applicationProcessStateBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.NEXTSTATEFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.NEXTSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.SETSTATDATE = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.STATDATETYPE = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion

        #endregion
   }
}
