using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyLogBase : Component, IPlanCopyLogBase
	{
		#region Members

		protected static new SchemaTable m_SchemaTable;

		/// <summary>
		/// Private cache of the component data.
		/// </summary>
		private PlanCopyLogBaseData _planCopyLogBaseData =
			new PlanCopyLogBaseData();

		/// <summary>
		/// Lock object guarding the creation of the schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PlanCopyLogBase class
		/// with default values.
		/// </summary>
		public PlanCopyLogBase()
		{
			this.m_sTableName = "BLDGPLANCOPYLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "BLDGPLANCOPYLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("BLDGPLANCOPYKEY", "BLDGPLANCOPYKEY", "BLDGPLANCOPY"));

			this.SetDefaultValues();
		}

		/// <summary>
		/// This method is called by AddChild (from .NET) when trying to 
		/// deserialize a child object
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PlanCopyLogBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
				m_sTableName = "BLDGPLANCOPYLOG";
				KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYLOGKEY"));
				ParentLinkages.Add(new DBParentLinkage("BLDGPLANCOPYKEY", "BLDGPLANCOPYKEY", "BLDGPLANCOPY"));

				this.SetDefaultValues();
		}

		#endregion
		#region Component Specific

		/// <summary>
		/// Gets or sets the BuildingApplication.
		/// This is the default alias for an aliased property.
		/// </summary>
		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
                if (CanAutoLoad("APBLDGKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
				IComponent oBuildingApplicationTemp = null;
				// Default to 1 if the column is NULL.
				if(_planCopyLogBaseData.APBLDGKEY == NullDefault.IntDefault)
				{
					_planCopyLogBaseData.APBLDGKEY = 1;
					_planCopyLogBaseData.SetNotNull("APBLDGKEY");	
				}
				oResult = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref oBuildingApplicationTemp, true);
				if(oResult[0].Code == 30L)
				{
                    ((IBuildingApplicationBase)oBuildingApplicationTemp).BuildingApplicationKey = _planCopyLogBaseData.APBLDGKEY;
				}
				else if(oBuildingApplicationTemp != null)
				{
                    _planCopyLogBaseData.APBLDGKEY = ((IBuildingApplicationBase)oBuildingApplicationTemp).BuildingApplicationKey;
					this.InternalOnPropertyChanged("APBLDGKEY", _planCopyLogBaseData.APBLDGKEY);
				}
				return(IBuildingApplication)oBuildingApplicationTemp;
			}

			set
			{
				if(CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();   
				}

				bool bChanged = false;
                if ((value == null && _planCopyLogBaseData.APBLDGKEY != NullDefault.IntDefault)
                || (value != null && _planCopyLogBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey))
				{
					_planCopyLogBaseData.SetDirty("APBLDGKEY");
					bChanged = true;
				}

                if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
				{
					// Remove persisted child
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_planCopyLogBaseData.APBLDGKEY = 1;
				}
				else
				{
					// Persist the reference in the child
					SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);
                    _planCopyLogBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
                _planCopyLogBaseData.SetNotNull("APBLDGKEY");

				if(bChanged)
				{
					this.InternalOnPropertyChanged("APBLDGKEY", _planCopyLogBaseData.APBLDGKEY);
				}
			}
		}

        /// <summary>
        /// Gets or sets the CheckedInOutToType.
        /// </summary>
		public virtual CheckOutType CheckedInOutToType
        {
			get
			{
                if (CanAutoLoad("BYTYPE"))
                {
                    LoadByKey();   
                }

                string result = _planCopyLogBaseData.BYTYPE;

                // if empty, return Undefined
                if (result.Length == 0)
                {
                    return CheckOutType.Undefined;
                }
                
                return (CheckOutType)result[0];
			}
			
			set
			{
				bool bChanged = false;
                if (CanAutoLoad("BYTYPE"))
                {
                    LoadByKey();   
                }

				if (_planCopyLogBaseData.BYTYPE != ((char)value).ToString())
				{
                    _planCopyLogBaseData.SetDirty("BYTYPE");
					bChanged = true;
				}

				// The empty string is the undefined value.
                if (value == CheckOutType.Undefined)
				{
                    _planCopyLogBaseData.SetNull("BYTYPE");
                    _planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
				}
				else
				{
                    _planCopyLogBaseData.SetNotNull("BYTYPE");
                    _planCopyLogBaseData.BYTYPE = ((char)value).ToString();
				}

				// Raise the OnPropertyChanged event if the value has changed
				if (bChanged)
				{
					this.InternalOnPropertyChanged("BYTYPE", _planCopyLogBaseData.BYTYPE);
				}
            }
		} // public virtual CheckOutType CheckedInOutToType 

        /// <summary>
        /// Gets or sets the Comments.
        /// </summary>
		public virtual string Comments
        {
			get
			{
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();   
                }
                string result = _planCopyLogBaseData.COMMENTS;
                return result;
			}
			
			set
			{
				bool bChanged = false;
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();   
                }

				if (_planCopyLogBaseData.COMMENTS != value)
				{
                    _planCopyLogBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}

				// The empty string is the undefined value.
                if (Component.IsEmptyValue(value))
				{
                    _planCopyLogBaseData.SetNull("COMMENTS");
                    _planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
                    _planCopyLogBaseData.SetNotNull("COMMENTS");
                    _planCopyLogBaseData.COMMENTS = value;
				}

				// Raise the OnPropertyChanged event if the value has changed
				if (bChanged)
				{
					this.InternalOnPropertyChanged("COMMENTS", _planCopyLogBaseData.COMMENTS);
				}
            }
		} // public virtual string Comments 

        /// <summary>
        /// Gets or sets the IsCopyCheckedIn.
        /// </summary>
		public virtual bool IsCopyCheckedIn
        {
			get
			{
                if (CanAutoLoad("INSTATUS"))
                {
                    LoadByKey();   
                }

                string result = _planCopyLogBaseData.INSTATUS;
                return result == "Y" ? true : false;
			}
			
			set
			{
				bool bChanged = false;
                if (CanAutoLoad("INSTATUS"))
                {
                    LoadByKey();   
                }

                if (_planCopyLogBaseData.INSTATUS != (value ? "Y" : "N"))
				{
                    _planCopyLogBaseData.SetDirty("INSTATUS");
					bChanged = true;
				}

                if (Component.IsEmptyValue(value))
				{
                    _planCopyLogBaseData.SetNull("INSTATUS");
                    _planCopyLogBaseData.INSTATUS = "N";
				}
				else
				{
                    _planCopyLogBaseData.SetNotNull("INSTATUS");
                    _planCopyLogBaseData.INSTATUS = value ? "Y" : "N";
				}

				// Raise the OnPropertyChanged event if the value has changed
				if (bChanged)
				{
					this.InternalOnPropertyChanged("INSTATUS", _planCopyLogBaseData.INSTATUS);
				}
            }
		} // public virtual bool IsCopyCheckedIn 

        /// <summary>
        /// Gets or sets the Location.
        /// This is the default alias for an aliased property.
        /// </summary>
		public virtual IPlanCopyLocation Location
		{
			get
			{
                if (CanAutoLoad("PLANLOCATION"))
                {
                    LoadByKey();
                }
                Result oResult = null;
				IComponent oLocationTemp = null;
				// Default to a blank if the column is NULL.
				if(_planCopyLogBaseData.PLANLOCATION == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.PLANLOCATION = " ";
					_planCopyLogBaseData.SetNotNull("PLANLOCATION");	
				}
				oResult = GetChild("Welririx.CDR.Building.PlanCopyLocation", "Location", ref oLocationTemp, true);
				if(oResult[0].Code == 30L)
				{
                    ((IComponentCode)oLocationTemp).Code = _planCopyLogBaseData.PLANLOCATION;
				}
				else if(oLocationTemp != null)
				{
                    _planCopyLogBaseData.PLANLOCATION = ((IComponentCode)oLocationTemp).Code;
					this.InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
				}
				return(IPlanCopyLocation)oLocationTemp;
			}

			set
			{
				if(CanAutoLoad("PLANLOCATION"))
				{
					LoadByKey();
				}

				bool bChanged = false;
                if ((value == null && _planCopyLogBaseData.PLANLOCATION != NullDefault.StringDefault)
                || (value != null && _planCopyLogBaseData.PLANLOCATION != ((IComponentCode)value).Code))
				{
					_planCopyLogBaseData.SetDirty("PLANLOCATION");
					bChanged = true;
				}

                if (value == null || ((IComponentCode)value).Code == "")
				{
					// Remove persisted child
					RemoveChild("Welririx.CDR.Building.PlanCopyLocation", "Location");
					_planCopyLogBaseData.PLANLOCATION = " ";
				}
				else
				{
					// Persist the reference in the child
					SetChild("Welririx.CDR.Building.PlanCopyLocation", "Location", value);
                    _planCopyLogBaseData.PLANLOCATION = ((IComponentCode)value).Code;
				}
                _planCopyLogBaseData.SetNotNull("PLANLOCATION");

				if(bChanged)
				{
					this.InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
				}
			}
		}

        /// <summary>
        /// Gets or sets the LogDateTime.
        /// </summary>
		public virtual DateTime LogDateTime
        {
			get
			{
                if (CanAutoLoad("CHKDTTM"))
                {
                    LoadByKey();   
                }

                DateTime result = _planCopyLogBaseData.CHKDTTM;
                return result;
			}
			
			set
			{
				bool bChanged = false;
                if (CanAutoLoad("CHKDTTM"))
                {
                    LoadByKey();   
                }

                if (_planCopyLogBaseData.CHKDTTM != value)
				{
                    _planCopyLogBaseData.SetDirty("CHKDTTM");
					bChanged = true;
				}

                if (Component.IsEmptyValue(value))
				{
                    _planCopyLogBaseData.SetNull("CHKDTTM");
                    _planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
                    _planCopyLogBaseData.SetNotNull("CHKDTTM");
                    _planCopyLogBaseData.CHKDTTM = value;
				}

				// Raise the OnPropertyChanged event if the value has changed
				if (bChanged)
				{
					this.InternalOnPropertyChanged("CHKDTTM", _planCopyLogBaseData.CHKDTTM);
				}
            }
		} // public virtual DateTime LogDateTime 

        /// <summary>
        /// Gets or sets the PlanCopy.
        /// This is the default alias for an aliased property.
        /// </summary>
		public virtual IPlanCopy PlanCopy
		{
			get
			{
                if (CanAutoLoad("BLDGPLANCOPYKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
				IComponent oPlanCopyTemp = null;
				if (_planCopyLogBaseData.BLDGPLANCOPYKEY == NullDefault.IntDefault && IsValidating)
				{
					oResult = GetChild("Welririx.CDR.Building.PlanCopy", "PlanCopy", ref oPlanCopyTemp, false);
				}
				else
				{
					oResult = GetChild("Welririx.CDR.Building.PlanCopy", "PlanCopy", ref oPlanCopyTemp, true);
				}
				if (oResult[0].Code == 30L)
				{
                    ((IPlanCopyBase)oPlanCopyTemp).PlanCopyKey = _planCopyLogBaseData.BLDGPLANCOPYKEY;
				}
				else if (oPlanCopyTemp == null)
				{
					if (!IsValidating)
					{
                        _planCopyLogBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
					}
				}
				else
				{
                    _planCopyLogBaseData.BLDGPLANCOPYKEY = ((IPlanCopyBase)oPlanCopyTemp).PlanCopyKey;
					this.InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyLogBaseData.BLDGPLANCOPYKEY);
				}
				return(IPlanCopy)oPlanCopyTemp;
			}
			
			set
			{
				if(CanAutoLoad("BLDGPLANCOPYKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
                if ((value == null && _planCopyLogBaseData.BLDGPLANCOPYKEY != NullDefault.IntDefault)
                || (value != null && _planCopyLogBaseData.BLDGPLANCOPYKEY != ((IPlanCopyBase)value).PlanCopyKey))
				{
                    _planCopyLogBaseData.SetDirty("BLDGPLANCOPYKEY");
					bChanged = true;
				}

                if (value == null || ((IPlanCopyBase)value).PlanCopyKey == 0)
				{
					// Remove persisted child
					RemoveChild("Welririx.CDR.Building.PlanCopy", "PlanCopy");
                    _planCopyLogBaseData.BLDGPLANCOPYKEY = 0;
                    _planCopyLogBaseData.SetNull("BLDGPLANCOPYKEY");
				}
				else
				{
					// Persist the reference in the child
					SetChild("Welririx.CDR.Building.PlanCopy", "PlanCopy", value);
                    _planCopyLogBaseData.BLDGPLANCOPYKEY = ((IPlanCopyBase)value).PlanCopyKey;
                    _planCopyLogBaseData.SetNotNull("BLDGPLANCOPYKEY");
				}
                if (bChanged)
				{
					this.InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyLogBaseData.BLDGPLANCOPYKEY);
				}
			}
		}

        /// <summary>
        /// Gets or sets the PlanCopyLogKey.
        /// </summary>
		public virtual int PlanCopyLogKey
        {
			get
			{
                int result = _planCopyLogBaseData.BLDGPLANCOPYLOGKEY; // Do not call the OnPropertyRetrieve event.
                return result;
			}
			set
			{
				bool bChanged = false;
                bool bKeyChanged = false;
                // Do not call the OnPropertyRetrieve event.
                if (_planCopyLogBaseData.BLDGPLANCOPYLOGKEY != value)
				{
                    _planCopyLogBaseData.SetDirty("BLDGPLANCOPYLOGKEY");
                    bKeyChanged = true;
					IsValid = false;	// Calls an OnPropertyChanged event
					IsLoaded = false;	// Calls an OnPropertyChanged event
					bChanged = true;	// Calls an OnPropertyChanged event
				}

				// Use this convenient set method for setting column values.
                if (Component.IsEmptyValue(value))
				{
                    _planCopyLogBaseData.SetNull("BLDGPLANCOPYLOGKEY");
                    _planCopyLogBaseData.BLDGPLANCOPYLOGKEY = NullDefault.IntDefault;
				}
				else
				{
                    _planCopyLogBaseData.SetNotNull("BLDGPLANCOPYLOGKEY");
                    _planCopyLogBaseData.BLDGPLANCOPYLOGKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
				}

				// Raise an OnPropertyChanged event if the value has changed
				if (bKeyChanged)
				{
					this.InternalOnPropertyChanged("BLDGPLANCOPYLOGKEY", _planCopyLogBaseData.BLDGPLANCOPYLOGKEY);
				}
            }
		} // public virtual int PlanCopyLogKey 

        /// <summary>
        /// Gets or sets the Reviewer.
        /// This is the default alias for an aliased property.
        /// </summary>
		public virtual Welririx.Resources.IEmployee Reviewer
		{
			get
			{
                if (CanAutoLoad("REVIEWER"))
                {
                    LoadByKey();
                }
                Result oResult = null;
				IComponent oReviewerTemp = null;
				// Default to a blank if the column is NULL.
				if(_planCopyLogBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_planCopyLogBaseData.REVIEWER = " ";
					_planCopyLogBaseData.SetNotNull("REVIEWER");	
				}
				oResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref oReviewerTemp, true);
				if(oResult[0].Code == 30L)
				{
                    ((Welririx.Resources.IEmployeeBase)oReviewerTemp).EmployeeID = _planCopyLogBaseData.REVIEWER;
				}
				else if(oReviewerTemp != null)
				{
                    _planCopyLogBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)oReviewerTemp).EmployeeID;
					this.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
				return(Welririx.Resources.IEmployee)oReviewerTemp;
			}

			set
			{
				if(CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}

				bool bChanged = false;
                if ((value == null && _planCopyLogBaseData.REVIEWER != NullDefault.StringDefault)
                || (value != null && _planCopyLogBaseData.REVIEWER != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_planCopyLogBaseData.SetDirty("REVIEWER");
					bChanged = true;
				}

                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					// Remove persisted child
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_planCopyLogBaseData.REVIEWER = " ";
				}
				else
				{
					// Persist the reference in the child
					SetChild("Welririx.Resources.Employee", "Reviewer", value);
                    _planCopyLogBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
                _planCopyLogBaseData.SetNotNull("REVIEWER");

				if(bChanged)
				{
					this.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
				}
			}
		}

        /// <summary>
        /// License for which we need to check the component access
        /// </summary>
		public override string SystemLicense
        {
			get { return "CDR Building Permits"; }
		}

		/// <summary>
		/// Data store used to maintain or access the component's data.
		/// </summary>
		/// <returns>The underlying data store.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Obfuscate)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planCopyLogBaseData; }
		}

		#endregion
		#region General Methods

		/// <summary>
		/// Checks the required fields by deferring to the base class.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}


		/// <summary>
		/// A very simple check - just ensures that all references
		/// are present and in the database.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oSuccess = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (BuildingApplication != null)
			{
				oSuccess = ((IComponent)BuildingApplication).CheckInDatabase();
				if (!oSuccess.IsSuccess)
				{
                    oResult = oResult.Add(new Result(6531000L, ResultSeverity.cFATAL, LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));
					oResult = oResult.Add(oSuccess);
                }
                else if (IsDirty("APBLDGKEY") &&
                !((IComponent)BuildingApplication).IsEffective &&
                ((IReadOnlyComponent)BuildingApplication).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.cFATAL,
                          LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
				}
				else
				{
                    BuildingApplication = BuildingApplication;
                }
            }

			if (Location != null)
			{
				oSuccess = ((IComponent)Location).CheckInDatabase();
				if (!oSuccess.IsSuccess)
				{
                    oResult = oResult.Add(new Result(6531002L, ResultSeverity.cFATAL, LoadLocalString("Component_ErrorInvalidRecord", "Location")));
					oResult = oResult.Add(oSuccess);
                }
                else if (IsDirty("PLANLOCATION") &&
                !((IComponent)Location).IsEffective &&
                ((IReadOnlyComponent)Location).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.cFATAL,
                          LoadLocalString("Component_ErrorNotEffective", "Location")));
				}
				else
				{
                    Location = Location;
                }
            }

			if (PlanCopy != null)
			{
				oSuccess = ((IComponent)PlanCopy).CheckInDatabase();
				if (!oSuccess.IsSuccess)
				{
                    oResult = oResult.Add(new Result(6531001L, ResultSeverity.cFATAL, LoadLocalString("Component_ErrorInvalidRecord", "PlanCopy")));
					oResult = oResult.Add(oSuccess);
                }
                else if (IsDirty("BLDGPLANCOPYKEY") &&
                !((IComponent)PlanCopy).IsEffective &&
                ((IReadOnlyComponent)PlanCopy).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.cFATAL,
                          LoadLocalString("Component_ErrorNotEffective", "PlanCopy")));
				}
				else
				{
                    PlanCopy = PlanCopy;
                }
            }

			if (Reviewer != null)
			{
				oSuccess = ((IComponent)Reviewer).CheckInDatabase();
				if (!oSuccess.IsSuccess)
				{
                    oResult = oResult.Add(new Result(6531003L, ResultSeverity.cFATAL, LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
					oResult = oResult.Add(oSuccess);
                }
                else if (IsDirty("REVIEWER") &&
                !((IComponent)Reviewer).IsEffective &&
                ((IReadOnlyComponent)Reviewer).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.cFATAL,
                          LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
				}
				else
				{
                    Reviewer = Reviewer;
                }
            }

			return oResult;
		}

		/// <summary>
		/// Generic way to retrieve any column value from the component.
		/// </summary>
		/// <param name="name">Unique identifier for the column.</param>
		/// <returns>The current column value.</returns>
		public override object GetDataValue( string name )
		{
			object returnValue = null;
			// Handle it if the name is a column name in this class.
			switch( name.ToUpper())
			{

				case "ADDBY":
					/* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.ADDBY;
                    /* END PROPERTY */
                    break;

                case "ADDDTTM":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.ADDDTTM;
                    /* END PROPERTY */
                    break;

                case "APBLDGKEY":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.APBLDGKEY;
                    /* END PROPERTY */
                    break;

                case "BLDGPLANCOPYKEY":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.BLDGPLANCOPYKEY;
                    /* END PROPERTY */
                    break;

                case "BLDGPLANCOPYLOGKEY":
                    /* BEGIN PROPERTY */
                    // Do not call the OnPropertyRetrieve event for the Key Property.
                    returnValue = _planCopyLogBaseData.BLDGPLANCOPYLOGKEY;
                    /* END PROPERTY */
                    break;

                case "BYTYPE":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.BYTYPE;
                    /* END PROPERTY */
                    break;

                case "CHKDTTM":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.CHKDTTM;
                    /* END PROPERTY */
                    break;

                case "COMMENTS":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.COMMENTS;
                    /* END PROPERTY */
                    break;

                case "INSTATUS":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.INSTATUS;
                    /* END PROPERTY */
                    break;

                case "MODBY":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.MODBY;
                    /* END PROPERTY */
                    break;

                case "MODDTTM":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.MODDTTM;
                    /* END PROPERTY */
                    break;

                case "PLANLOCATION":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.PLANLOCATION;
                    /* END PROPERTY */
                    break;

                case "REVIEWER":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _planCopyLogBaseData.REVIEWER;
                    /* END PROPERTY */
                    break;

                default:
					// Not a column in this base class.
					// The name might be for a calculated value or
					// a column in a derived component.
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}

		#endregion
		#region DDL Generation Methods

		/// <summary>
		/// Outputs a pool of CRelations to be used in CoreIDE and Codegen.
		/// </summary>
		/// <param name="oFKRelationships">Returned instance of RelationPool.</param>
		/// <returns>Success or failed Result.</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPYLOG_BLDGAPPKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGPLANCOPYLOG_BLDGAPPKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPYLOG";
				oRelation.FromKey = "APBLDGKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.ToKey = "APBLDGKEY";
				oRelation.CommonID = "BuildingApplication";
				oFKRelationships.Add("FK_BLDGPLANCOPYLOG_BLDGAPPKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPYLOG_LOC1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGPLANCOPYLOG_LOC";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPYLOG";
				oRelation.FromKey = "PLANLOCATION";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGPLANCOPYLOC";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "Location";
				oFKRelationships.Add("FK_BLDGPLANCOPYLOG_LOC1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPYLOG_LOGS1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGPLANCOPYLOG_LOGS";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPYLOG";
				oRelation.FromKey = "BLDGPLANCOPYKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
				oRelation.ToKey = "BLDGPLANCOPYKEY";
				oRelation.CommonID = "PlanCopyLogs";
				oFKRelationships.Add("FK_BLDGPLANCOPYLOG_LOGS1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPYLOG_REVIEWER1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGPLANCOPYLOG_REVIEWER";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPYLOG";
				oRelation.FromKey = "REVIEWER";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Reviewer";
				oFKRelationships.Add("FK_BLDGPLANCOPYLOG_REVIEWER1", oRelation);
			}
			return oResult;
		}

		/// <summary>
		/// Static accessor to table schema. Required by CoreIDE and CodeGen.
		/// </summary>
		/// <param name="oTable">Returned instance of SchemaTable.</param>
		/// <returns>Success or failed Result.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGPLANCOPYLOG"; // ZEU_BLDGPLANCOPYLOG
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "PlanCopyLog";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = false;
					oTable.Moniker = "Welririx.CDR.Building.PlanCopyLog";
						oTable.TableType = TableType.BaseTable;
				#region ADDBY
				SchemaColumn addby = new SchemaColumn();
					addby.Name = "ADDBY";
					addby.CommonID = "AddedBy";
					addby.DataType = "V";
					addby.ParentObject = oTable;
					addby.Length = (short)30;
					addby.UseSearchOrder = (short)0;
					addby.ShowSearchOrder = (short)0;
					addby.DefaultValue = "";
					addby.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", addby);
				#endregion
				#region ADDDTTM
				SchemaColumn adddttm = new SchemaColumn();
					adddttm.Name = "ADDDTTM";
					adddttm.CommonID = "AddedDateTime";
					adddttm.DataType = "T";
					adddttm.ParentObject = oTable;
					adddttm.Length = (short)0;
					adddttm.UseSearchOrder = (short)0;
					adddttm.ShowSearchOrder = (short)0;
					adddttm.DefaultValue = "GETDATE()";
					adddttm.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", adddttm);
				#endregion
				#region APBLDGKEY
				SchemaColumn apbldgkey = new SchemaColumn();
					apbldgkey.Name = "APBLDGKEY";
					apbldgkey.CommonID = "BuildingApplication";
					apbldgkey.DataType = "I";
					apbldgkey.ParentObject = oTable;
					apbldgkey.Length = (short)0;
					apbldgkey.UseSearchOrder = (short)0;
					apbldgkey.ShowSearchOrder = (short)0;
					apbldgkey.DefaultValue = "1";
					apbldgkey.HasCheckConstraint = false;
					apbldgkey.FKey = "CDR.Building.BLDGAPPL";	// ZEK_BLDGAPPL
					apbldgkey.FKeyAsCommonID = "CDR.Building.BuildingApplication";
					apbldgkey.FKeyColName = "APBLDGKEY";
					oTable.Columns.Add("APBLDGKEY", apbldgkey);
				#endregion
				#region BYTYPE
				SchemaColumn bytype = new SchemaColumn();
					bytype.Name = "BYTYPE";
					bytype.CommonID = "CheckedInOutToType";
					bytype.DataType = "V";
					bytype.ParentObject = oTable;
					bytype.Length = (short)1;
					bytype.UseSearchOrder = (short)0;
					bytype.ShowSearchOrder = (short)0;
					bytype.DefaultValue = "";
					bytype.HasCheckConstraint = true;
					oTable.Columns.Add("BYTYPE", bytype);
				#endregion
				#region COMMENTS
				SchemaColumn comments = new SchemaColumn();
					comments.Name = "COMMENTS";
					comments.CommonID = "Comments";
					comments.DataType = "N";
					comments.ParentObject = oTable;
					comments.Length = (short)0;
					comments.UseSearchOrder = (short)0;
					comments.ShowSearchOrder = (short)0;
					comments.DefaultValue = "";
					comments.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", comments);
				#endregion
				#region INSTATUS
				SchemaColumn instatus = new SchemaColumn();
					instatus.Name = "INSTATUS";
					instatus.CommonID = "IsCopyCheckedIn";
					instatus.DataType = "V";
					instatus.ParentObject = oTable;
					instatus.Length = (short)1;
					instatus.UseSearchOrder = (short)0;
					instatus.ShowSearchOrder = (short)0;
					instatus.DefaultValue = "";
					instatus.HasCheckConstraint = true;
					oTable.Columns.Add("INSTATUS", instatus);
				#endregion
				#region MODBY
				SchemaColumn modby = new SchemaColumn();
					modby.Name = "MODBY";
					modby.CommonID = "LastModifiedBy";
					modby.DataType = "V";
					modby.ParentObject = oTable;
					modby.Length = (short)30;
					modby.UseSearchOrder = (short)0;
					modby.ShowSearchOrder = (short)0;
					modby.DefaultValue = "";
					modby.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", modby);
				#endregion
				#region MODDTTM
				SchemaColumn moddttm = new SchemaColumn();
					moddttm.Name = "MODDTTM";
					moddttm.CommonID = "LastModifiedDateTime";
					moddttm.DataType = "T";
					moddttm.ParentObject = oTable;
					moddttm.Length = (short)0;
					moddttm.UseSearchOrder = (short)0;
					moddttm.ShowSearchOrder = (short)0;
					moddttm.DefaultValue = "";
					moddttm.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", moddttm);
				#endregion
				#region PLANLOCATION
				SchemaColumn planlocation = new SchemaColumn();
					planlocation.Name = "PLANLOCATION";
					planlocation.CommonID = "Location";
					planlocation.DataType = "V";
					planlocation.ParentObject = oTable;
					planlocation.Length = (short)30;
					planlocation.UseSearchOrder = (short)0;
					planlocation.ShowSearchOrder = (short)0;
					planlocation.DefaultValue = " ";
					planlocation.HasCheckConstraint = false;
					planlocation.FKey = "CDR.Building.BLDGPLANCOPYLOC";	// ZEK_BLDGPLANCOPYLOC
					planlocation.FKeyAsCommonID = "CDR.Building.PlanCopyLocation";
					planlocation.FKeyColName = "CODE";
					oTable.Columns.Add("PLANLOCATION", planlocation);
				#endregion
				#region CHKDTTM
				SchemaColumn chkdttm = new SchemaColumn();
					chkdttm.Name = "CHKDTTM";
					chkdttm.CommonID = "LogDateTime";
					chkdttm.DataType = "T";
					chkdttm.ParentObject = oTable;
					chkdttm.Length = (short)0;
					chkdttm.UseSearchOrder = (short)0;
					chkdttm.ShowSearchOrder = (short)0;
					chkdttm.DefaultValue = "";
					chkdttm.HasCheckConstraint = false;
					oTable.Columns.Add("CHKDTTM", chkdttm);
				#endregion
				#region BLDGPLANCOPYKEY
				SchemaColumn bldgplancopykey = new SchemaColumn();
					bldgplancopykey.Name = "BLDGPLANCOPYKEY";
					bldgplancopykey.CommonID = "PlanCopy";
					bldgplancopykey.DataType = "I";
					bldgplancopykey.ParentObject = oTable;
					bldgplancopykey.Length = (short)0;
					bldgplancopykey.UseSearchOrder = (short)0;
					bldgplancopykey.ShowSearchOrder = (short)0;
					bldgplancopykey.DefaultValue = "1";
					bldgplancopykey.HasCheckConstraint = false;
					bldgplancopykey.FKey = "CDR.Building.BLDGPLANCOPY";	// ZEK_BLDGPLANCOPY
					bldgplancopykey.FKeyAsCommonID = "CDR.Building.PlanCopy";
					bldgplancopykey.FKeyColName = "BLDGPLANCOPYKEY";
					oTable.Columns.Add("BLDGPLANCOPYKEY", bldgplancopykey);
				#endregion
				#region BLDGPLANCOPYLOGKEY
				SchemaColumn bldgplancopylogkey = new SchemaColumn();
					bldgplancopylogkey.Name = "BLDGPLANCOPYLOGKEY";
					bldgplancopylogkey.CommonID = "PlanCopyLogKey";
					bldgplancopylogkey.DataType = "I";
					bldgplancopylogkey.ParentObject = oTable;
					bldgplancopylogkey.Length = (short)0;
					bldgplancopylogkey.UseSearchOrder = (short)0;
					bldgplancopylogkey.ShowSearchOrder = (short)0;
					bldgplancopylogkey.DefaultValue = "";
					bldgplancopylogkey.HasCheckConstraint = false;
					bldgplancopylogkey.Key = "PRIMARY";
					bldgplancopylogkey.RefTable = "ZEQ_BLDGPLANCOPYLOG";
					oTable.PrimaryKeyColl.Add("BLDGPLANCOPYLOGKEY");
					oTable.Columns.Add("BLDGPLANCOPYLOGKEY", bldgplancopylogkey);
				#endregion
				#region REVIEWER
				SchemaColumn reviewer = new SchemaColumn();
					reviewer.Name = "REVIEWER";
					reviewer.CommonID = "Reviewer";
					reviewer.DataType = "V";
					reviewer.ParentObject = oTable;
					reviewer.Length = (short)12;
					reviewer.UseSearchOrder = (short)0;
					reviewer.ShowSearchOrder = (short)0;
					reviewer.DefaultValue = " ";
					reviewer.HasCheckConstraint = false;
					reviewer.FKey = "Resources.EMPLOYEE";	// ZEK_EMP
					reviewer.FKeyAsCommonID = "Resources.Employee";
					reviewer.FKeyColName = "EMPID";
					oTable.Columns.Add("REVIEWER", reviewer);
				#endregion
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Use to retrieve the table name for the given child's foreign key CommonID.
		/// </summary>
		/// <param name="sFKCommonID">Foreign Key Common ID.</param>
		/// <returns>Always null, as this Component has no child collections.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion
		#region Component Methods

		/// <summary>
		/// Populates a SchemaTable object, creates one if necessary
		/// and appends schema of parent classes.
		/// </summary>
		/// <param name="oTable">Returned table schema.</param>
		/// <returns>Success or failed Result.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Generic way to set the column value on the component.
		/// </summary>
		/// <param name="name">Unique identifier for the column.</param>
		/// <param name="value">The value to be assigned.</param>
		/// <returns>Indication of success or details about any problem.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{

				case "ADDBY":
					/* BEGIN PROPERTY */
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.String)
					{
						if ((System.String)value != _planCopyLogBaseData.ADDBY)
						{
							_planCopyLogBaseData.SetDirty("ADDBY");
							_planCopyLogBaseData.ADDBY = (System.String)value;
							// Raise the OnPropertyChanged event if the value has changed
							this.InternalOnPropertyChanged("ADDBY", _planCopyLogBaseData.ADDBY);
						}

						// Use this convenient set method for setting column values.
						if (Component.IsEmptyValue(value))
						{
							_planCopyLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
                    /* END PROPERTY */
                    break;

                case "ADDDTTM":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _planCopyLogBaseData.ADDDTTM)
                        {
                            _planCopyLogBaseData.SetDirty("ADDDTTM");
                            _planCopyLogBaseData.ADDDTTM = (System.DateTime)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("ADDDTTM", _planCopyLogBaseData.ADDDTTM);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "APBLDGKEY":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _planCopyLogBaseData.APBLDGKEY)
                        {
                            _planCopyLogBaseData.SetDirty("APBLDGKEY");
                            _planCopyLogBaseData.APBLDGKEY = (System.Int32)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("APBLDGKEY", _planCopyLogBaseData.APBLDGKEY);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "BLDGPLANCOPYKEY":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _planCopyLogBaseData.BLDGPLANCOPYKEY)
                        {
                            _planCopyLogBaseData.SetDirty("BLDGPLANCOPYKEY");
                            _planCopyLogBaseData.BLDGPLANCOPYKEY = (System.Int32)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyLogBaseData.BLDGPLANCOPYKEY);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("BLDGPLANCOPYKEY");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("BLDGPLANCOPYKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "BLDGPLANCOPYLOGKEY":
                    /* BEGIN PROPERTY */
                    // Do not call the OnPropertyRetrieve event for the Key Property.
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _planCopyLogBaseData.BLDGPLANCOPYLOGKEY)
                        {
                            _planCopyLogBaseData.SetDirty("BLDGPLANCOPYLOGKEY");
                            IsValid = false; // Calls an OnPropertyChanged event
                            IsLoaded = false; // Calls an OnPropertyChanged event
                            _planCopyLogBaseData.BLDGPLANCOPYLOGKEY = (System.Int32)value;
                            NotifyParent();
                            // Raise an OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("BLDGPLANCOPYLOGKEY", _planCopyLogBaseData.BLDGPLANCOPYLOGKEY);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("BLDGPLANCOPYLOGKEY");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("BLDGPLANCOPYLOGKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "BYTYPE":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is CheckOutType)
                    {
                        SetProperty("CheckedInOutToType", value);
                    }
                    else if (value is System.String)
                    {
                        if ((System.String)value != _planCopyLogBaseData.BYTYPE)
                        {
                            _planCopyLogBaseData.SetDirty("BYTYPE");
                            _planCopyLogBaseData.BYTYPE = (System.String)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("BYTYPE", _planCopyLogBaseData.BYTYPE);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("BYTYPE");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("BYTYPE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "CHKDTTM":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _planCopyLogBaseData.CHKDTTM)
                        {
                            _planCopyLogBaseData.SetDirty("CHKDTTM");
                            _planCopyLogBaseData.CHKDTTM = (System.DateTime)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("CHKDTTM", _planCopyLogBaseData.CHKDTTM);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("CHKDTTM");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("CHKDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "COMMENTS":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _planCopyLogBaseData.COMMENTS)
                        {
                            _planCopyLogBaseData.SetDirty("COMMENTS");
                            _planCopyLogBaseData.COMMENTS = (System.String)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("COMMENTS", _planCopyLogBaseData.COMMENTS);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "INSTATUS":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _planCopyLogBaseData.INSTATUS)
                        {
                            _planCopyLogBaseData.SetDirty("INSTATUS");
                            _planCopyLogBaseData.INSTATUS = (System.String)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("INSTATUS", _planCopyLogBaseData.INSTATUS);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("INSTATUS");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("INSTATUS");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "MODBY":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _planCopyLogBaseData.MODBY)
                        {
                            _planCopyLogBaseData.SetDirty("MODBY");
                            _planCopyLogBaseData.MODBY = (System.String)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("MODBY", _planCopyLogBaseData.MODBY);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "MODDTTM":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _planCopyLogBaseData.MODDTTM)
                        {
                            _planCopyLogBaseData.SetDirty("MODDTTM");
                            _planCopyLogBaseData.MODDTTM = (System.DateTime)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("MODDTTM", _planCopyLogBaseData.MODDTTM);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "PLANLOCATION":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _planCopyLogBaseData.PLANLOCATION)
                        {
                            _planCopyLogBaseData.SetDirty("PLANLOCATION");
                            _planCopyLogBaseData.PLANLOCATION = (System.String)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("PLANLOCATION", _planCopyLogBaseData.PLANLOCATION);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("PLANLOCATION");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("PLANLOCATION");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                case "REVIEWER":
                    /* BEGIN PROPERTY */
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is System.String)
                    {
                        if ((System.String)value != _planCopyLogBaseData.REVIEWER)
                        {
                            _planCopyLogBaseData.SetDirty("REVIEWER");
                            _planCopyLogBaseData.REVIEWER = (System.String)value;
                            // Raise the OnPropertyChanged event if the value has changed
                            this.InternalOnPropertyChanged("REVIEWER", _planCopyLogBaseData.REVIEWER);
                        }

                        // Use this convenient set method for setting column values.
                        if (Component.IsEmptyValue(value))
                        {
                            _planCopyLogBaseData.SetNull("REVIEWER");
                        }
                        else
                        {
                            _planCopyLogBaseData.SetNotNull("REVIEWER");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.cERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    /* END PROPERTY */
                    break;

                default:
					// Not a column in this base class.
					// The name might be for a calculated value or
					// a column in a derived component.
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets default column values for non-null columns.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyLogBaseData.APBLDGKEY = NullDefault.IntDefault;
            _planCopyLogBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
            _planCopyLogBaseData.BLDGPLANCOPYLOGKEY = NullDefault.IntDefault;
            _planCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
            _planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
            _planCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
            _planCopyLogBaseData.INSTATUS = NullDefault.StringDefault;
            _planCopyLogBaseData.MODBY = NullDefault.StringDefault;
            _planCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault;
            _planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;

			base.SetDefaultValues();
		}

		#endregion


		#region All fields of PlanCopyLogBase (include all fields on all tabs)
		/// <summary>
		/// Instead of defining a new member variable in each class of each 
		/// component for every column returned by a query, use this generic 
		/// data bag. This class is also necessary to support generics used
		/// to support Transactions.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyLogBaseData : ComponentData<PlanCopyLogBaseData>
		{
            public string ADDBY;

            public DateTime ADDDTTM;

            public int APBLDGKEY;

            public int BLDGPLANCOPYKEY;

            public int BLDGPLANCOPYLOGKEY;

            public string BYTYPE;

            public DateTime CHKDTTM;

            public string COMMENTS;

            public string INSTATUS;

            public string MODBY;

            public DateTime MODDTTM;

            public string PLANLOCATION;

            public string REVIEWER;
			/// <summary>
			/// Initialize the Data class.
			/// </summary>
			public PlanCopyLogBaseData() : base(13) {}

			/// <summary>
			/// Get the column's index so that the correct column can be checked for dirty.
			/// </summary>
			/// <param name="name">Name of the column.</param>
			/// <returns>The indice for the Fields array.</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				
				// Derive the array index by matching the property result sequence.
				switch(name.ToUpper())
				{

					case "ADDBY":
						index = 0;
						break;

					case "ADDDTTM":
						index = 1;
						break;

					case "APBLDGKEY":
						index = 2;
						break;

					case "BLDGPLANCOPYKEY":
						index = 3;
						break;

					case "BLDGPLANCOPYLOGKEY":
						index = 4;
						break;

					case "BYTYPE":
						index = 5;
						break;

					case "CHKDTTM":
						index = 6;
						break;

					case "COMMENTS":
						index = 7;
						break;

					case "INSTATUS":
						index = 8;
						break;

					case "MODBY":
						index = 9;
						break;

					case "MODDTTM":
						index = 10;
						break;

					case "PLANLOCATION":
						index = 11;
						break;

					case "REVIEWER":
						index = 12;
						break;

				}
				return index;
			}
			
			/// <summary>
			/// Copy data object values to another.
			/// </summary>
			/// <param name="from">The object to copy from.</param>
			/// <param name="to">the object to copy to.</param>
			protected override void Copy(PlanCopyLogBaseData from, PlanCopyLogBaseData to)
			{				

				to.ADDBY = from.ADDBY;

				to.ADDDTTM = from.ADDDTTM;

				to.APBLDGKEY = from.APBLDGKEY;

				to.BLDGPLANCOPYKEY = from.BLDGPLANCOPYKEY;

				to.BLDGPLANCOPYLOGKEY = from.BLDGPLANCOPYLOGKEY;

				to.BYTYPE = from.BYTYPE;

				to.CHKDTTM = from.CHKDTTM;

				to.COMMENTS = from.COMMENTS;

				to.INSTATUS = from.INSTATUS;

				to.MODBY = from.MODBY;

				to.MODDTTM = from.MODDTTM;

				to.PLANLOCATION = from.PLANLOCATION;

				to.REVIEWER = from.REVIEWER;

			}
		}
		#endregion
	}
}
