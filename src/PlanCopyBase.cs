using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.CDR;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Base business component that is inherited by <see cref="PlanCopy"/>.  
    /// </summary>
    /// <remarks>Any code added to a PlanCopyBase is subject to being overwritten.  Additional logic at the <see cref="PlanCopy"/> level is free to be added.</remarks>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanCopyBase : Welririx.Core.Business.Component, IPlanCopyBase
    {
        /// <summary>
        /// Class containing the underlying data storage for the <see cref="PlanCopyBase"/> class.
        /// </summary>
        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class PlanCopyBaseData : ComponentData<PlanCopyBaseData>
        {
            public PlanCopyBaseData() : base(17)
            {
            }

            /// <summary>
            /// Copys all member variables and NullEncoding flags from one ComponentData subclass to another.
            /// </summary>
            /// <exclude/>
            protected override void Copy(PlanCopyBaseData from, PlanCopyBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGKEY = from.APBLDGKEY;
                to.BLDGPLANCOPYKEY = from.BLDGPLANCOPYKEY;
                to.COMMONPLANCOPY = from.COMMONPLANCOPY;
                to.COPYID = from.COPYID;
                to.COPYNO = from.COPYNO;
                to.COPYSTATUS = from.COPYSTATUS;
                to.COPYSTATUSDTTM = from.COPYSTATUSDTTM;
                to.CURRENTLOC = from.CURRENTLOC;
                to.CURRENTLOCDTTM = from.CURRENTLOCDTTM;
                to.DESCRIPTION = from.DESCRIPTION;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANCOPYTYPE = from.PLANCOPYTYPE;
                to.REVIEWER = from.REVIEWER;
                to.VERSION = from.VERSION;
            }

            public override int GetColumnIndex(String name)
            {
                int iIndex = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY": iIndex = 0; break;
                    case "ADDDTTM": iIndex = 1; break;
                    case "APBLDGKEY": iIndex = 2; break;
                    case "BLDGPLANCOPYKEY": iIndex = 3; break;
                    case "COMMONPLANCOPY": iIndex = 4; break;
                    case "COPYID": iIndex = 5; break;
                    case "COPYNO": iIndex = 6; break;
                    case "COPYSTATUS": iIndex = 7; break;
                    case "COPYSTATUSDTTM": iIndex = 8; break;
                    case "CURRENTLOC": iIndex = 9; break;
                    case "CURRENTLOCDTTM": iIndex = 10; break;
                    case "DESCRIPTION": iIndex = 11; break;
                    case "MODBY": iIndex = 12; break;
                    case "MODDTTM": iIndex = 13; break;
                    case "PLANCOPYTYPE": iIndex = 14; break;
                    case "REVIEWER": iIndex = 15; break;
                    case "VERSION": iIndex = 16; break;
                 }
            
                return iIndex;
            }

            public String   ADDBY;
            public DateTime ADDDTTM;
            public Int32    APBLDGKEY;
            public Int32    BLDGPLANCOPYKEY;
            public Int32    COMMONPLANCOPY;
            public String   COPYID;
            public Int32    COPYNO;
            public Int32    COPYSTATUS;
            public DateTime COPYSTATUSDTTM;
            public String   CURRENTLOC;
            public DateTime CURRENTLOCDTTM;
            public String   DESCRIPTION;
            public String   MODBY;
            public DateTime MODDTTM;
            public String   PLANCOPYTYPE;
            public String   REVIEWER;
            public String   VERSION;
        }

        /// <summary>
        /// Underlying data storage for this object.
        /// </summary>
        private PlanCopyBaseData _planCopyBaseData = new PlanCopyBaseData();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PlanCopyBase()
        {
            m_sTableName = "BLDGPLANCOPY";
            KeyColumns.Add(new DBRef("BLDGPLANCOPY", "BLDGPLANCOPYKEY"));

            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

            SetDefaultValues();
        }

        /// <summary>
        /// Constructs a new instance of a <see cref="Welririx.CDR.Building.PlanCopyBase" /> with serialized data.
        /// </summary>
        /// <param name="info">Supplies the populated <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see>.</param>
        /// <param name="context">Supplies the source <see cref="StreamingContext">StreamingContext</see>.</param>
        /// <exclude/>
        public PlanCopyBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGPLANCOPY";
            KeyColumns.Add(new DBRef("BLDGPLANCOPY", "BLDGPLANCOPYKEY"));

            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

            SetDefaultValues();
        }

        #region IPlanCopyBase Members

        /// <summary>
        /// Defines a read/write property of type <see cref="IBuildingApplication">IBuildingApplication</see>.
        /// </summary>
        public virtual IBuildingApplication BuildingApplication
        {
            get
            {
                if (CanAutoLoad("APBLDGKEY"))
                    LoadByKey();

                Result resultGet = null;
                IComponent childComponent = null;

                if (_planCopyBaseData.APBLDGKEY == NullDefault.IntDefault)
                {
                    _planCopyBaseData.APBLDGKEY = 1;
                    _planCopyBaseData.SetNotNull("APBLDGKEY");
                }
                resultGet = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref childComponent, true);

                if (resultGet[0].Code == 30)
                {
                    // resultGet contains "VALUE DOES NOT EXIST"
                    // Update the object id we're pointing at
                    ((IBuildingApplicationBase)childComponent).BuildingApplicationKey = _planCopyBaseData.APBLDGKEY;
                }
                else if (childComponent != null)
                {
                    // Out of date linkage, update it
                    _planCopyBaseData.APBLDGKEY = ((IBuildingApplicationBase)childComponent).BuildingApplicationKey;
                    InternalOnPropertyChanged("APBLDGKEY", _planCopyBaseData.APBLDGKEY);
                }

                return (IBuildingApplication)childComponent;
            }
            set
            {
                if (CanAutoLoad("APBLDGKEY")) LoadByKey();

                Boolean bChanged = false;

                if ((value == null && _planCopyBaseData.APBLDGKEY != NullDefault.IntDefault)
                    || (value != null && _planCopyBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey))
                {
                    _planCopyBaseData.SetDirty("APBLDGKEY");
                    bChanged = true;
                }

                if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
                    _planCopyBaseData.APBLDGKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);
                    _planCopyBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
                }

                _planCopyBaseData.SetNotNull("APBLDGKEY");

                if (bChanged) InternalOnPropertyChanged("APBLDGKEY", _planCopyBaseData.APBLDGKEY);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="CDR.IPlanCopy">IPlanCopy</see>.
        /// </summary>
        public virtual CDR.IPlanCopy CommonPlanCopy
        {
            get
            {
                if (CanAutoLoad("COMMONPLANCOPY")) LoadByKey();

                Result resultGet = null;
                IComponent childComponent = null;

                if (_planCopyBaseData.COMMONPLANCOPY == NullDefault.IntDefault && IsValidating)
                    resultGet = GetChild("Welririx.CDR.PlanCopy", "CommonPlanCopy", ref childComponent, false);
                else
                    resultGet = GetChild("Welririx.CDR.PlanCopy", "CommonPlanCopy", ref childComponent, true);

                if (resultGet[0].Code == 30)
                {
                    // Update the object id we're pointing at
                    ((CDR.IPlanCopyBase)childComponent).PlanCopyKey = _planCopyBaseData.COMMONPLANCOPY;
                }
                else if (childComponent == null)
                {
                    if (!IsValidating)
                        _planCopyBaseData.COMMONPLANCOPY = NullDefault.IntDefault;
                }
                else
                {
                    // Out of date linkage, update it
                    _planCopyBaseData.COMMONPLANCOPY = ((CDR.IPlanCopyBase)childComponent).PlanCopyKey;
                    InternalOnPropertyChanged("COMMONPLANCOPY", _planCopyBaseData.COMMONPLANCOPY);
                }

                return (CDR.IPlanCopy)childComponent;
            }
            set
            {
                if (CanAutoLoad("COMMONPLANCOPY")) LoadByKey();

                Boolean bChanged = false;

                if ((value == null && _planCopyBaseData.COMMONPLANCOPY != NullDefault.IntDefault)
                    || (value != null && _planCopyBaseData.COMMONPLANCOPY != ((CDR.IPlanCopyBase)value).PlanCopyKey))
                {
                    _planCopyBaseData.SetDirty("COMMONPLANCOPY");
                    bChanged = true;
                }

                if (value == null || ((CDR.IPlanCopyBase)value).PlanCopyKey == 0)
                {
                    RemoveChild("Welririx.CDR.PlanCopy", "CommonPlanCopy");
                    _planCopyBaseData.COMMONPLANCOPY = 0;
                    _planCopyBaseData.SetNull("COMMONPLANCOPY");
                }
                else
                {
                    SetChild("Welririx.CDR.PlanCopy", "CommonPlanCopy", value);
                    _planCopyBaseData.COMMONPLANCOPY = ((CDR.IPlanCopyBase)value).PlanCopyKey;
                    _planCopyBaseData.SetNotNull("COMMONPLANCOPY");
                }

                if (bChanged) InternalOnPropertyChanged("COMMONPLANCOPY", _planCopyBaseData.COMMONPLANCOPY);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="String">String</see>.
        /// </summary>
        public virtual String CopyId
        {
            get
            {
                if (CanAutoLoad("COPYID")) LoadByKey();

                return _planCopyBaseData.COPYID;
            }
            set
            {
                if (CanAutoLoad("COPYID")) LoadByKey();

                Boolean bChanged = false;

                if (_planCopyBaseData.COPYID != value)
                {
                    _planCopyBaseData.SetDirty("COPYID");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("COPYID");
                    _planCopyBaseData.COPYID = NullDefault.StringDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("COPYID");
                    _planCopyBaseData.COPYID = value;
                }

                if (bChanged) InternalOnPropertyChanged("COPYID", _planCopyBaseData.COPYID);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="Int32">Int32</see>.
        /// </summary>
        public virtual Int32 CopyNumber
        {
            get
            {
                if (CanAutoLoad("COPYNO")) LoadByKey();

                return _planCopyBaseData.COPYNO;
            }
            set
            {
                if (CanAutoLoad("COPYNO")) LoadByKey();

                Boolean bChanged = false;

                if (_planCopyBaseData.COPYNO != value)
                {
                    _planCopyBaseData.SetDirty("COPYNO");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("COPYNO");
                    _planCopyBaseData.COPYNO = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("COPYNO");
                    _planCopyBaseData.COPYNO = value;
                }

                if (bChanged) InternalOnPropertyChanged("COPYNO", _planCopyBaseData.COPYNO);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="CopyStatus">CopyStatus</see>.
        /// </summary>
        public virtual CopyStatus CopyStatus
        {
            get
            {
                if (CanAutoLoad("COPYSTATUS")) LoadByKey();

                return (CopyStatus)_planCopyBaseData.COPYSTATUS;
            }
            set
            {
                Boolean bChanged = false;

                if (CanAutoLoad("COPYSTATUS")) LoadByKey();

                if (_planCopyBaseData.COPYSTATUS != (Int32)value)
                {
                    _planCopyBaseData.SetDirty("COPYSTATUS");
                    bChanged = true;
                }

                if (value == CopyStatus.NullEncoding)
                {
                    _planCopyBaseData.SetNull("COPYSTATUS");
                    _planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("COPYSTATUS");
                    _planCopyBaseData.COPYSTATUS = (Int32)value;
                }

                if (bChanged) InternalOnPropertyChanged("COPYSTATUS", _planCopyBaseData.COPYSTATUS);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="DateTime">DateTime</see>.
        /// </summary>
        public virtual DateTime CopyStatusDateTime
        {
            get
            {
                if (CanAutoLoad("COPYSTATUSDTTM")) LoadByKey();

                return _planCopyBaseData.COPYSTATUSDTTM;
            }
            set
            {
                if (CanAutoLoad("COPYSTATUSDTTM")) LoadByKey();

                Boolean bChanged = false;

                if (_planCopyBaseData.COPYSTATUSDTTM != value)
                {
                    _planCopyBaseData.SetDirty("COPYSTATUSDTTM");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("COPYSTATUSDTTM");
                    _planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("COPYSTATUSDTTM");
                    _planCopyBaseData.COPYSTATUSDTTM = value;
                }

                if (bChanged) InternalOnPropertyChanged("COPYSTATUSDTTM", _planCopyBaseData.COPYSTATUSDTTM);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="IPlanCopyLocation">IPlanCopyLocation</see>.
        /// </summary>
        public virtual IPlanCopyLocation CurrentLocation
        {
            get
            {
                if (CanAutoLoad("CURRENTLOC")) LoadByKey();

                Result resultGet = null;
                IComponent childComponent = null;

                if (_planCopyBaseData.CURRENTLOC == NullDefault.StringDefault)
                {
                    _planCopyBaseData.CURRENTLOC = " ";
                    _planCopyBaseData.SetNotNull("CURRENTLOC");
                }
                resultGet = GetChild("Welririx.CDR.Building.PlanCopyLocation", "CurrentLocation", ref childComponent, true);

                if (resultGet[0].Code == 30)
                {
                    // resultGet contains "VALUE DOES NOT EXIST"
                    // Update the object id we're pointing at
                   ((IComponentCode)childComponent).Code = _planCopyBaseData.CURRENTLOC;
                }
                else if (childComponent != null)
                {
                    // Out of date linkage, update it
                    _planCopyBaseData.CURRENTLOC = ((IComponentCode)childComponent).Code;
                    InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
                }

                return (IPlanCopyLocation)childComponent;
            }
            set
            {
                if (CanAutoLoad("CURRENTLOC")) LoadByKey();

                Boolean bChanged = false;

                if ((value == null && _planCopyBaseData.CURRENTLOC != NullDefault.StringDefault)
                    || (value != null && _planCopyBaseData.CURRENTLOC != ((IComponentCode)value).Code))
                {
                    _planCopyBaseData.SetDirty("CURRENTLOC");
                    bChanged = true;
                }

                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Building.PlanCopyLocation", "CurrentLocation");
                    _planCopyBaseData.CURRENTLOC = " ";
                } 
                else 
                {
                    SetChild("Welririx.CDR.Building.PlanCopyLocation", "CurrentLocation", value);
                    _planCopyBaseData.CURRENTLOC = ((IComponentCode)value).Code;
                }

                _planCopyBaseData.SetNotNull("CURRENTLOC");

                if (bChanged) InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="DateTime">DateTime</see>.
        /// </summary>
        public virtual DateTime CurrentLocationDateTime
        {
            get
            {
                if (CanAutoLoad("CURRENTLOCDTTM")) LoadByKey();

                return _planCopyBaseData.CURRENTLOCDTTM;
            }
            set
            {
                if (CanAutoLoad("CURRENTLOCDTTM")) LoadByKey();

                Boolean bChanged = false;

                if (_planCopyBaseData.CURRENTLOCDTTM != value)
                {
                    _planCopyBaseData.SetDirty("CURRENTLOCDTTM");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("CURRENTLOCDTTM");
                    _planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("CURRENTLOCDTTM");
                    _planCopyBaseData.CURRENTLOCDTTM = value;
                }

                if (bChanged) InternalOnPropertyChanged("CURRENTLOCDTTM", _planCopyBaseData.CURRENTLOCDTTM);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="String">String</see>.
        /// </summary>
        public virtual String Description
        {
            get
            {
                if (CanAutoLoad("DESCRIPTION")) LoadByKey();

                return _planCopyBaseData.DESCRIPTION;
            }
            set
            {
                if (CanAutoLoad("DESCRIPTION")) LoadByKey();

                Boolean bChanged = false;

                if (_planCopyBaseData.DESCRIPTION != value)
                {
                    _planCopyBaseData.SetDirty("DESCRIPTION");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("DESCRIPTION");
                    _planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("DESCRIPTION");
                    _planCopyBaseData.DESCRIPTION = value;
                }

                if (bChanged) InternalOnPropertyChanged("DESCRIPTION", _planCopyBaseData.DESCRIPTION);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="Int32">Int32</see>.
        /// This property references the unique identifier of the object.
        /// </summary>
        public virtual Int32 PlanCopyKey
        {
            get
            {
                return _planCopyBaseData.BLDGPLANCOPYKEY;
            }
            set
            {
                Boolean bChanged = false;
                Boolean bKeyChanged = false;

                if (_planCopyBaseData.BLDGPLANCOPYKEY != value)
                {
                    _planCopyBaseData.SetDirty("BLDGPLANCOPYKEY");
                    bKeyChanged = true;

                    IsValid = false;
                    IsLoaded = false;

                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("BLDGPLANCOPYKEY");
                    _planCopyBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("BLDGPLANCOPYKEY");
                    _planCopyBaseData.BLDGPLANCOPYKEY = value;
                }

                if (bChanged) NotifyParent();
                if (bKeyChanged) InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyBaseData.BLDGPLANCOPYKEY);
            }
        }

        /// <summary>
        /// Defines a read-only property of type <see cref="IPlanCopyLogCollection">IPlanCopyLogCollection</see>.
        /// </summary>
        public virtual IPlanCopyLogCollection PlanCopyLogs
        {
            get
            {
                Result resultCode;
                IComponent childrenCollection;

                resultCode = GetChild("Welririx.CDR.Building.PlanCopyLogCollection", "PlanCopyLogs", out childrenCollection);
                if (resultCode[0].Code == 30)
                {
                    // Update the object id we're pointing at
                    ((IPlanCopyLogCollectionBase)childrenCollection).PlanCopy = _planCopyBaseData.BLDGPLANCOPYKEY;
                } 

                return (IPlanCopyLogCollection)childrenCollection;
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="IPlanCopyType">IPlanCopyType</see>.
        /// </summary>
        public virtual IPlanCopyType PlanCopyType
        {
            get
            {
                if (CanAutoLoad("PLANCOPYTYPE")) LoadByKey();

                Result resultGet = null;
                IComponent childComponent = null;

                if (_planCopyBaseData.PLANCOPYTYPE == NullDefault.StringDefault)
                {
                    _planCopyBaseData.PLANCOPYTYPE = " ";
                    _planCopyBaseData.SetNotNull("PLANCOPYTYPE");
                }
                resultGet = GetChild("Welririx.CDR.Building.PlanCopyType", "PlanCopyType", ref childComponent, true);

                if (resultGet[0].Code == 30)
                {
                    // resultGet contains "VALUE DOES NOT EXIST"
                    // Update the object id we're pointing at
                   ((IComponentCode)childComponent).Code = _planCopyBaseData.PLANCOPYTYPE;
                }
                else if (childComponent != null)
                {
                    // Out of date linkage, update it
                    _planCopyBaseData.PLANCOPYTYPE = ((IComponentCode)childComponent).Code;
                    InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
                }

                return (IPlanCopyType)childComponent;
            }
            set
            {
                if (CanAutoLoad("PLANCOPYTYPE")) LoadByKey();

                Boolean bChanged = false;

                if ((value == null && _planCopyBaseData.PLANCOPYTYPE != NullDefault.StringDefault)
                    || (value != null && _planCopyBaseData.PLANCOPYTYPE != ((IComponentCode)value).Code))
                {
                    _planCopyBaseData.SetDirty("PLANCOPYTYPE");
                    bChanged = true;
                }

                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Building.PlanCopyType", "PlanCopyType");
                    _planCopyBaseData.PLANCOPYTYPE = " ";
                } 
                else 
                {
                    SetChild("Welririx.CDR.Building.PlanCopyType", "PlanCopyType", value);
                    _planCopyBaseData.PLANCOPYTYPE = ((IComponentCode)value).Code;
                }

                _planCopyBaseData.SetNotNull("PLANCOPYTYPE");

                if (bChanged) InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="IEmployee">IEmployee</see>.
        /// </summary>
        public virtual IEmployee Reviewer
        {
            get
            {
                if (CanAutoLoad("REVIEWER")) LoadByKey();

                Result resultGet = null;
                IComponent childComponent = null;

                if (_planCopyBaseData.REVIEWER == NullDefault.StringDefault)
                {
                    _planCopyBaseData.REVIEWER = " ";
                    _planCopyBaseData.SetNotNull("REVIEWER");
                }
                resultGet = GetChild("Welririx.Resources.Employee", "Reviewer", ref childComponent, true);

                if (resultGet[0].Code == 30)
                {
                    // resultGet contains "VALUE DOES NOT EXIST"
                    // Update the object id we're pointing at
                    ((IEmployeeBase)childComponent).EmployeeID = _planCopyBaseData.REVIEWER;
                }
                else if (childComponent != null)
                {
                    // Out of date linkage, update it
                    _planCopyBaseData.REVIEWER = ((IEmployeeBase)childComponent).EmployeeID;
                    InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
                }

                return (IEmployee)childComponent;
            }
            set
            {
                if (CanAutoLoad("REVIEWER")) LoadByKey();

                Boolean bChanged = false;

                if ((value == null && _planCopyBaseData.REVIEWER != NullDefault.StringDefault)
                    || (value != null && _planCopyBaseData.REVIEWER != ((IEmployeeBase)value).EmployeeID))
                {
                    _planCopyBaseData.SetDirty("REVIEWER");
                    bChanged = true;
                }

                if (value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "Reviewer");
                    _planCopyBaseData.REVIEWER = " ";
                } 
                else 
                {
                    SetChild("Welririx.Resources.Employee", "Reviewer", value);
                    _planCopyBaseData.REVIEWER = ((IEmployeeBase)value).EmployeeID;
                }

                _planCopyBaseData.SetNotNull("REVIEWER");

                if (bChanged) InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
            }
        }

        /// <summary>
        /// Defines a read/write property of type <see cref="String">String</see>.
        /// </summary>
        public virtual String Version
        {
            get
            {
                if (CanAutoLoad("VERSION")) LoadByKey();

                return _planCopyBaseData.VERSION;
            }
            set
            {
                if (CanAutoLoad("VERSION")) LoadByKey();

                Boolean bChanged = false;

                if (_planCopyBaseData.VERSION != value)
                {
                    _planCopyBaseData.SetDirty("VERSION");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("VERSION");
                    _planCopyBaseData.VERSION = NullDefault.StringDefault;
                }
                else
                {
                    _planCopyBaseData.SetNotNull("VERSION");
                    _planCopyBaseData.VERSION = value;
                }

                if (bChanged) InternalOnPropertyChanged("VERSION", _planCopyBaseData.VERSION);
            }
        }

        #endregion
        #region Component Overrides

        /// <inheritdoc/>
        public override String SystemLicense
        {
            get
            {
                return "CDR Building Permits"; 
            }
        }

        /// <summary>
        /// Gets the underlying data store of this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Local)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData)_planCopyBaseData;
            }
        }

        /// <inheritdoc/>
        protected override Result CheckAllRequired()
        {
            Result retVal = Result.Success;

            retVal = base.CheckAllRequired();
            return retVal;
        }


        /// <inheritdoc/>
        protected override Result CheckChildrenInDatabase()
        {
            Result listRet = Result.Success;
            Result rec = Result.Success;

            listRet = base.CheckChildrenInDatabase();

            if (BuildingApplication != null)
            {
                rec = BuildingApplication.CheckInDatabase();
                if (rec.IsSuccess == false)
                {
                    listRet = listRet.Add(new Result(3530000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "BuildingApplication" })));
                    listRet = listRet.Add(rec);
                }
                else if (IsDirty("APBLDGKEY") && !BuildingApplication.IsEffective && ((IReadOnlyComponent)BuildingApplication).IsLoaded)
                    listRet = listRet.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "BuildingApplication" })));
                else
                {
                    BuildingApplication = BuildingApplication;
                }
            }
            if (CommonPlanCopy != null)
            {
                rec = CommonPlanCopy.CheckInDatabase();
                if (rec.IsSuccess == false)
                {
                    listRet = listRet.Add(new Result(3530001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "CommonPlanCopy" })));
                    listRet = listRet.Add(rec);
                }
                else if (IsDirty("COMMONPLANCOPY") && !CommonPlanCopy.IsEffective && ((IReadOnlyComponent)CommonPlanCopy).IsLoaded)
                    listRet = listRet.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "CommonPlanCopy" })));
                else
                {
                    CommonPlanCopy = CommonPlanCopy;
                }
            }
            if (CurrentLocation != null)
            {
                rec = CurrentLocation.CheckInDatabase();
                if (rec.IsSuccess == false)
                {
                    listRet = listRet.Add(new Result(3530002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "CurrentLocation" })));
                    listRet = listRet.Add(rec);
                }
                else if (IsDirty("CURRENTLOC") && !CurrentLocation.IsEffective && ((IReadOnlyComponent)CurrentLocation).IsLoaded)
                    listRet = listRet.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "CurrentLocation" })));
                else
                {
                    CurrentLocation = CurrentLocation;
                }
            }
            if (PlanCopyType != null)
            {
                rec = PlanCopyType.CheckInDatabase();
                if (rec.IsSuccess == false)
                {
                    listRet = listRet.Add(new Result(3530003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "PlanCopyType" })));
                    listRet = listRet.Add(rec);
                }
                else if (IsDirty("PLANCOPYTYPE") && !PlanCopyType.IsEffective && ((IReadOnlyComponent)PlanCopyType).IsLoaded)
                    listRet = listRet.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "PlanCopyType" })));
                else
                {
                    PlanCopyType = PlanCopyType;
                }
            }
            if (Reviewer != null)
            {
                rec = Reviewer.CheckInDatabase();
                if (rec.IsSuccess == false)
                {
                    listRet = listRet.Add(new Result(3530004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Reviewer" })));
                    listRet = listRet.Add(rec);
                }
                else if (IsDirty("REVIEWER") && !Reviewer.IsEffective && ((IReadOnlyComponent)Reviewer).IsLoaded)
                    listRet = listRet.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Reviewer" })));
                else
                {
                    Reviewer = Reviewer;
                }
            }

            return listRet;
        }

        /// <inheritdoc/>
        public override Object GetDataValue(String name)
        {
            Object retVal = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.ADDDTTM;
                    break;
                case "APBLDGKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.APBLDGKEY;
                    break;
                case "BLDGPLANCOPYKEY":
                    retVal = _planCopyBaseData.BLDGPLANCOPYKEY;
                    break;
                case "COMMONPLANCOPY":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.COMMONPLANCOPY;
                    break;
                case "COPYID":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.COPYID;
                    break;
                case "COPYNO":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.COPYNO;
                    break;
                case "COPYSTATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.COPYSTATUS;
                    break;
                case "COPYSTATUSDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.COPYSTATUSDTTM;
                    break;
                case "CURRENTLOC":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.CURRENTLOC;
                    break;
                case "CURRENTLOCDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.CURRENTLOCDTTM;
                    break;
                case "DESCRIPTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.DESCRIPTION;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.MODDTTM;
                    break;
                case "PLANCOPYTYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.PLANCOPYTYPE;
                    break;
                case "REVIEWER":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.REVIEWER;
                    break;
                case "VERSION":
                    if (CanAutoLoad(name)) LoadByKey();
                    retVal = _planCopyBaseData.VERSION;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// This method adds to the provided relation pool the FK relationships emanating from this table
        /// that it does not already contain.</summary>
        /// <param name="oFKRelationships">The relation pool that will be filled in.</param>
        /// <returns>A Result indicating failure or success.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retRes = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPY_BLDGAPP1"))
            {
                CRelation relLink = new CRelation();
                relLink.Name = "FK_BLDGPLANCOPY_BLDGAPP";
                relLink.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
                relLink.FromKey = "APBLDGKEY";
                relLink.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
                relLink.ToKey = "APBLDGKEY";
                relLink.CommonID = "PlanCopies";
                oFKRelationships.Add("FK_BLDGPLANCOPY_BLDGAPP1", relLink);
            }
            if (!oFKRelationships.ContainsKey("PLANCOPYCOMMONPC1"))
            {
                CRelation relLink = new CRelation();
                relLink.Name = "PLANCOPYCOMMONPC";
                relLink.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
                relLink.FromKey = "COMMONPLANCOPY";
                relLink.ToProdFamAndTable = "CDR.PLANCOPY";
                relLink.ToKey = "PLANCOPYKEY";
                relLink.CommonID = "CommonPlanCopy";
                oFKRelationships.Add("PLANCOPYCOMMONPC1", relLink);
            }
            if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPY_LOC1"))
            {
                CRelation relLink = new CRelation();
                relLink.Name = "FK_BLDGPLANCOPY_LOC";
                relLink.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
                relLink.FromKey = "CURRENTLOC";
                relLink.ToProdFamAndTable = "CDR.Building.BLDGPLANCOPYLOC";
                relLink.ToKey = "CODE";
                relLink.CommonID = "Location";
                oFKRelationships.Add("FK_BLDGPLANCOPY_LOC1", relLink);
            }
            if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPY_TYPE1"))
            {
                CRelation relLink = new CRelation();
                relLink.Name = "FK_BLDGPLANCOPY_TYPE";
                relLink.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
                relLink.FromKey = "PLANCOPYTYPE";
                relLink.ToProdFamAndTable = "CDR.Building.BLDGPLANCOPYTYPE";
                relLink.ToKey = "CODE";
                relLink.CommonID = "PlanCopyType";
                oFKRelationships.Add("FK_BLDGPLANCOPY_TYPE1", relLink);
            }
            if (!oFKRelationships.ContainsKey("FK_BLDGPLANCOPY_REVIEWER1"))
            {
                CRelation relLink = new CRelation();
                relLink.Name = "FK_BLDGPLANCOPY_REVIEWER";
                relLink.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
                relLink.FromKey = "REVIEWER";
                relLink.ToProdFamAndTable = "Resources.EMPLOYEE";
                relLink.ToKey = "EMPID";
                relLink.CommonID = "Reviewer";
                oFKRelationships.Add("FK_BLDGPLANCOPY_REVIEWER1", relLink);
            }
            return retRes;
        }

        /// <summary>
        /// A schema property.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Method returns the table name of the child collection that has the specified FKCommonID.
        /// </summary>
        /// <remarks>The FKCommonID is generally the CommonID of the property that binds to child collection.</remarks>
        /// <param name="sFKCommonID">A String specifying the FK CommonId (i.e. binding property name) of the child collection.</param>
        /// <returns>Null if there is no collection; otherwise, the table name of the child collection that was specified.</returns>
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            if (sFKCommonID.CompareTo("PlanCopyLogs") == 0)
                return "CDR.Building.PlanCopyLog";
            return null;
        }

        /// <summary>
        /// Returns the schema of this component including the columns of its parent classes.
        /// </summary>
        /// <returns>Returns a schema table object specifying the schema of this component.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            oTable = null;

            res = GetSchemaTable(out oTable);
            if (res.IsSuccess)
            {
                res = AppendParentClassColumnsToSchema(ref oTable);
            }

            return res;
        }

        /// <summary>
        /// Method returns the schema table of this component, building it on first use.
        /// </summary>
        /// <param name="oTable">A SchemaTable passed out by reference that returns the schema for the table.</param>
        /// <returns>Returns a Result indicating the success or failure of the method.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retVal = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
					    oTable = new SchemaTable();
					    oTable.Name = "BLDGPLANCOPY";
					    oTable.Owner = "CDR_Building";
					    oTable.CommonID = "PlanCopy";
					    oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Building.PlanCopy";
                        oTable.TableType = TableType.Table;

			            // ADDBY
			            SchemaColumn schCOL_ADDBY = new SchemaColumn();

			            schCOL_ADDBY.Name = "ADDBY";
			            schCOL_ADDBY.CommonID = "AddedBy";
			            schCOL_ADDBY.DataType = "V";
			            schCOL_ADDBY.ParentObject = oTable;
			            schCOL_ADDBY.Length = 30;
			            schCOL_ADDBY.UseSearchOrder = 0;
			            schCOL_ADDBY.ShowSearchOrder = 0;
			            schCOL_ADDBY.DefaultValue = "";
			            schCOL_ADDBY.HasCheckConstraint = false;

			            oTable.Columns.Add("ADDBY", schCOL_ADDBY);

			            // ADDDTTM
			            SchemaColumn schCOL_ADDDTTM = new SchemaColumn();

			            schCOL_ADDDTTM.Name = "ADDDTTM";
			            schCOL_ADDDTTM.CommonID = "AddedDateTime";
			            schCOL_ADDDTTM.DataType = "T";
			            schCOL_ADDDTTM.ParentObject = oTable;
			            schCOL_ADDDTTM.Length = 0;
			            schCOL_ADDDTTM.UseSearchOrder = 0;
			            schCOL_ADDDTTM.ShowSearchOrder = 0;
			            schCOL_ADDDTTM.DefaultValue = "GETDATE()";
			            schCOL_ADDDTTM.HasCheckConstraint = false;

			            oTable.Columns.Add("ADDDTTM", schCOL_ADDDTTM);

			            // APBLDGKEY
			            SchemaColumn schCOL_APBLDGKEY = new SchemaColumn();

			            schCOL_APBLDGKEY.Name = "APBLDGKEY";
			            schCOL_APBLDGKEY.CommonID = "BuildingApplication";
			            schCOL_APBLDGKEY.DataType = "I";
			            schCOL_APBLDGKEY.ParentObject = oTable;
			            schCOL_APBLDGKEY.Length = 0;
			            schCOL_APBLDGKEY.UseSearchOrder = 0;
			            schCOL_APBLDGKEY.ShowSearchOrder = 0;
			            schCOL_APBLDGKEY.DefaultValue = "1";
			            schCOL_APBLDGKEY.HasCheckConstraint = false;
			            schCOL_APBLDGKEY.FKey = "CDR.Building.BLDGAPPL";
			            schCOL_APBLDGKEY.FKeyAsCommonID = "CDR.Building.BuildingApplication";
			            schCOL_APBLDGKEY.FKeyColName = "APBLDGKEY";

			            oTable.Columns.Add("APBLDGKEY", schCOL_APBLDGKEY);

			            // COMMONPLANCOPY
			            SchemaColumn schCOL_COMMONPLANCOPY = new SchemaColumn();

			            schCOL_COMMONPLANCOPY.Name = "COMMONPLANCOPY";
			            schCOL_COMMONPLANCOPY.CommonID = "CommonPlanCopy";
			            schCOL_COMMONPLANCOPY.DataType = "I";
			            schCOL_COMMONPLANCOPY.ParentObject = oTable;
			            schCOL_COMMONPLANCOPY.Length = 0;
			            schCOL_COMMONPLANCOPY.UseSearchOrder = 0;
			            schCOL_COMMONPLANCOPY.ShowSearchOrder = 0;
			            schCOL_COMMONPLANCOPY.DefaultValue = "1";
			            schCOL_COMMONPLANCOPY.HasCheckConstraint = false;
			            schCOL_COMMONPLANCOPY.FKey = "CDR.PLANCOPY";
			            schCOL_COMMONPLANCOPY.FKeyAsCommonID = "CDR.PlanCopy";
			            schCOL_COMMONPLANCOPY.FKeyColName = "PLANCOPYKEY";

			            oTable.Columns.Add("COMMONPLANCOPY", schCOL_COMMONPLANCOPY);

			            // COPYID
			            SchemaColumn schCOL_COPYID = new SchemaColumn();

			            schCOL_COPYID.Name = "COPYID";
			            schCOL_COPYID.CommonID = "CopyId";
			            schCOL_COPYID.DataType = "V";
			            schCOL_COPYID.ParentObject = oTable;
			            schCOL_COPYID.Length = 30;
			            schCOL_COPYID.UseSearchOrder = 0;
			            schCOL_COPYID.ShowSearchOrder = 0;
			            schCOL_COPYID.DefaultValue = "";
			            schCOL_COPYID.HasCheckConstraint = false;

			            oTable.Columns.Add("COPYID", schCOL_COPYID);

			            // COPYNO
			            SchemaColumn schCOL_COPYNO = new SchemaColumn();

			            schCOL_COPYNO.Name = "COPYNO";
			            schCOL_COPYNO.CommonID = "CopyNumber";
			            schCOL_COPYNO.DataType = "I";
			            schCOL_COPYNO.ParentObject = oTable;
			            schCOL_COPYNO.Length = 0;
			            schCOL_COPYNO.UseSearchOrder = 0;
			            schCOL_COPYNO.ShowSearchOrder = 0;
			            schCOL_COPYNO.DefaultValue = "";
			            schCOL_COPYNO.HasCheckConstraint = false;

			            oTable.Columns.Add("COPYNO", schCOL_COPYNO);

			            // COPYSTATUS
			            SchemaColumn schCOL_COPYSTATUS = new SchemaColumn();

			            schCOL_COPYSTATUS.Name = "COPYSTATUS";
			            schCOL_COPYSTATUS.CommonID = "CopyStatus";
			            schCOL_COPYSTATUS.DataType = "I";
			            schCOL_COPYSTATUS.ParentObject = oTable;
			            schCOL_COPYSTATUS.Length = 0;
			            schCOL_COPYSTATUS.UseSearchOrder = 0;
			            schCOL_COPYSTATUS.ShowSearchOrder = 0;
			            schCOL_COPYSTATUS.DefaultValue = "";
			            schCOL_COPYSTATUS.HasCheckConstraint = true;

			            oTable.Columns.Add("COPYSTATUS", schCOL_COPYSTATUS);

			            // COPYSTATUSDTTM
			            SchemaColumn schCOL_COPYSTATUSDTTM = new SchemaColumn();

			            schCOL_COPYSTATUSDTTM.Name = "COPYSTATUSDTTM";
			            schCOL_COPYSTATUSDTTM.CommonID = "CopyStatusDateTime";
			            schCOL_COPYSTATUSDTTM.DataType = "T";
			            schCOL_COPYSTATUSDTTM.ParentObject = oTable;
			            schCOL_COPYSTATUSDTTM.Length = 0;
			            schCOL_COPYSTATUSDTTM.UseSearchOrder = 0;
			            schCOL_COPYSTATUSDTTM.ShowSearchOrder = 0;
			            schCOL_COPYSTATUSDTTM.DefaultValue = "";
			            schCOL_COPYSTATUSDTTM.HasCheckConstraint = false;

			            oTable.Columns.Add("COPYSTATUSDTTM", schCOL_COPYSTATUSDTTM);

			            // CURRENTLOC
			            SchemaColumn schCOL_CURRENTLOC = new SchemaColumn();

			            schCOL_CURRENTLOC.Name = "CURRENTLOC";
			            schCOL_CURRENTLOC.CommonID = "CurrentLocation";
			            schCOL_CURRENTLOC.DataType = "V";
			            schCOL_CURRENTLOC.ParentObject = oTable;
			            schCOL_CURRENTLOC.Length = 30;
			            schCOL_CURRENTLOC.UseSearchOrder = 0;
			            schCOL_CURRENTLOC.ShowSearchOrder = 0;
			            schCOL_CURRENTLOC.DefaultValue = " ";
			            schCOL_CURRENTLOC.HasCheckConstraint = false;
			            schCOL_CURRENTLOC.FKey = "CDR.Building.BLDGPLANCOPYLOC";
			            schCOL_CURRENTLOC.FKeyAsCommonID = "CDR.Building.PlanCopyLocation";
			            schCOL_CURRENTLOC.FKeyColName = "CODE";

			            oTable.Columns.Add("CURRENTLOC", schCOL_CURRENTLOC);

			            // CURRENTLOCDTTM
			            SchemaColumn schCOL_CURRENTLOCDTTM = new SchemaColumn();

			            schCOL_CURRENTLOCDTTM.Name = "CURRENTLOCDTTM";
			            schCOL_CURRENTLOCDTTM.CommonID = "CurrentLocationDateTime";
			            schCOL_CURRENTLOCDTTM.DataType = "T";
			            schCOL_CURRENTLOCDTTM.ParentObject = oTable;
			            schCOL_CURRENTLOCDTTM.Length = 0;
			            schCOL_CURRENTLOCDTTM.UseSearchOrder = 0;
			            schCOL_CURRENTLOCDTTM.ShowSearchOrder = 0;
			            schCOL_CURRENTLOCDTTM.DefaultValue = "";
			            schCOL_CURRENTLOCDTTM.HasCheckConstraint = false;

			            oTable.Columns.Add("CURRENTLOCDTTM", schCOL_CURRENTLOCDTTM);

			            // DESCRIPTION
			            SchemaColumn schCOL_DESCRIPTION = new SchemaColumn();

			            schCOL_DESCRIPTION.Name = "DESCRIPTION";
			            schCOL_DESCRIPTION.CommonID = "Description";
			            schCOL_DESCRIPTION.DataType = "V";
			            schCOL_DESCRIPTION.ParentObject = oTable;
			            schCOL_DESCRIPTION.Length = 50;
			            schCOL_DESCRIPTION.UseSearchOrder = 0;
			            schCOL_DESCRIPTION.ShowSearchOrder = 0;
			            schCOL_DESCRIPTION.DefaultValue = "";
			            schCOL_DESCRIPTION.HasCheckConstraint = false;

			            oTable.Columns.Add("DESCRIPTION", schCOL_DESCRIPTION);

			            // MODBY
			            SchemaColumn schCOL_MODBY = new SchemaColumn();

			            schCOL_MODBY.Name = "MODBY";
			            schCOL_MODBY.CommonID = "LastModifiedBy";
			            schCOL_MODBY.DataType = "V";
			            schCOL_MODBY.ParentObject = oTable;
			            schCOL_MODBY.Length = 30;
			            schCOL_MODBY.UseSearchOrder = 0;
			            schCOL_MODBY.ShowSearchOrder = 0;
			            schCOL_MODBY.DefaultValue = "";
			            schCOL_MODBY.HasCheckConstraint = false;

			            oTable.Columns.Add("MODBY", schCOL_MODBY);

			            // MODDTTM
			            SchemaColumn schCOL_MODDTTM = new SchemaColumn();

			            schCOL_MODDTTM.Name = "MODDTTM";
			            schCOL_MODDTTM.CommonID = "LastModifiedDateTime";
			            schCOL_MODDTTM.DataType = "T";
			            schCOL_MODDTTM.ParentObject = oTable;
			            schCOL_MODDTTM.Length = 0;
			            schCOL_MODDTTM.UseSearchOrder = 0;
			            schCOL_MODDTTM.ShowSearchOrder = 0;
			            schCOL_MODDTTM.DefaultValue = "";
			            schCOL_MODDTTM.HasCheckConstraint = false;

			            oTable.Columns.Add("MODDTTM", schCOL_MODDTTM);

			            // BLDGPLANCOPYKEY
			            SchemaColumn schCOL_BLDGPLANCOPYKEY = new SchemaColumn();

			            schCOL_BLDGPLANCOPYKEY.Name = "BLDGPLANCOPYKEY";
			            schCOL_BLDGPLANCOPYKEY.CommonID = "PlanCopyKey";
			            schCOL_BLDGPLANCOPYKEY.DataType = "I";
			            schCOL_BLDGPLANCOPYKEY.ParentObject = oTable;
			            schCOL_BLDGPLANCOPYKEY.Length = 0;
			            schCOL_BLDGPLANCOPYKEY.UseSearchOrder = 0;
			            schCOL_BLDGPLANCOPYKEY.ShowSearchOrder = 0;
			            schCOL_BLDGPLANCOPYKEY.DefaultValue = "";
			            schCOL_BLDGPLANCOPYKEY.HasCheckConstraint = false;
			            schCOL_BLDGPLANCOPYKEY.Key = "PRIMARY";
			            schCOL_BLDGPLANCOPYKEY.RefTable = "ZEQ_" + "BLDGPLANCOPY";
			
			            oTable.PrimaryKeyColl.Add("BLDGPLANCOPYKEY");

			            oTable.Columns.Add("BLDGPLANCOPYKEY", schCOL_BLDGPLANCOPYKEY);

			            // PLANCOPYTYPE
			            SchemaColumn schCOL_PLANCOPYTYPE = new SchemaColumn();

			            schCOL_PLANCOPYTYPE.Name = "PLANCOPYTYPE";
			            schCOL_PLANCOPYTYPE.CommonID = "PlanCopyType";
			            schCOL_PLANCOPYTYPE.DataType = "V";
			            schCOL_PLANCOPYTYPE.ParentObject = oTable;
			            schCOL_PLANCOPYTYPE.Length = 10;
			            schCOL_PLANCOPYTYPE.UseSearchOrder = 0;
			            schCOL_PLANCOPYTYPE.ShowSearchOrder = 0;
			            schCOL_PLANCOPYTYPE.DefaultValue = " ";
			            schCOL_PLANCOPYTYPE.HasCheckConstraint = false;
			            schCOL_PLANCOPYTYPE.FKey = "CDR.Building.BLDGPLANCOPYTYPE";
			            schCOL_PLANCOPYTYPE.FKeyAsCommonID = "CDR.Building.PlanCopyType";
			            schCOL_PLANCOPYTYPE.FKeyColName = "CODE";

			            oTable.Columns.Add("PLANCOPYTYPE", schCOL_PLANCOPYTYPE);

			            // REVIEWER
			            SchemaColumn schCOL_REVIEWER = new SchemaColumn();

			            schCOL_REVIEWER.Name = "REVIEWER";
			            schCOL_REVIEWER.CommonID = "Reviewer";
			            schCOL_REVIEWER.DataType = "V";
			            schCOL_REVIEWER.ParentObject = oTable;
			            schCOL_REVIEWER.Length = 12;
			            schCOL_REVIEWER.UseSearchOrder = 0;
			            schCOL_REVIEWER.ShowSearchOrder = 0;
			            schCOL_REVIEWER.DefaultValue = " ";
			            schCOL_REVIEWER.HasCheckConstraint = false;
			            schCOL_REVIEWER.FKey = "Resources.EMPLOYEE";
			            schCOL_REVIEWER.FKeyAsCommonID = "Resources.Employee";
			            schCOL_REVIEWER.FKeyColName = "EMPID";

			            oTable.Columns.Add("REVIEWER", schCOL_REVIEWER);

			            // VERSION
			            SchemaColumn schCOL_VERSION = new SchemaColumn();

			            schCOL_VERSION.Name = "VERSION";
			            schCOL_VERSION.CommonID = "Version";
			            schCOL_VERSION.DataType = "V";
			            schCOL_VERSION.ParentObject = oTable;
			            schCOL_VERSION.Length = 30;
			            schCOL_VERSION.UseSearchOrder = 0;
			            schCOL_VERSION.ShowSearchOrder = 0;
			            schCOL_VERSION.DefaultValue = "";
			            schCOL_VERSION.HasCheckConstraint = false;

			            oTable.Columns.Add("VERSION", schCOL_VERSION);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retVal;
        }

        #endregion

        /// <summary>
        /// Sets all primitive data fields in the underlying data store to default values.  Any fields that require a
        /// resource for their default value or require environment information will be left untouched and will need
        /// to be handled in subclasses via the overloaded SetDefaultValues.
        /// </summary>
        public override void SetDefaultValues()
        {
            _planCopyBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.APBLDGKEY = NullDefault.IntDefault;
            _planCopyBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
            _planCopyBaseData.COMMONPLANCOPY = NullDefault.IntDefault;
            _planCopyBaseData.COPYID = NullDefault.StringDefault;
            _planCopyBaseData.COPYNO = NullDefault.IntDefault;
            _planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
            _planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
            _planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
            _planCopyBaseData.MODBY = NullDefault.StringDefault;
            _planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
            _planCopyBaseData.REVIEWER = NullDefault.StringDefault;
            _planCopyBaseData.VERSION = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #region Dynamic Language Operations

        /// <inheritdoc/>
        public override Result SetDataValue(String name, Object value)
        {
            Result retVal = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.ADDBY)
                        {
                            _planCopyBaseData.SetDirty("ADDBY");
                            _planCopyBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _planCopyBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("ADDBY");
                        else
                            _planCopyBaseData.SetNotNull("ADDBY");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    { 
                        if ((DateTime)value != _planCopyBaseData.ADDDTTM)
                        {
                            _planCopyBaseData.SetDirty("ADDDTTM");
                            _planCopyBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _planCopyBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("ADDDTTM");
                        else
                            _planCopyBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "APBLDGKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32) 
                    { 
                        if ((Int32)value != _planCopyBaseData.APBLDGKEY)
                        {
                            _planCopyBaseData.SetDirty("APBLDGKEY");
                            _planCopyBaseData.APBLDGKEY = (Int32)value;
                            InternalOnPropertyChanged("APBLDGKEY", _planCopyBaseData.APBLDGKEY);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("APBLDGKEY");
                        else
                            _planCopyBaseData.SetNotNull("APBLDGKEY");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "BLDGPLANCOPYKEY":
                    if (value is Int32) 
                    { 
                        if ((Int32)value != _planCopyBaseData.BLDGPLANCOPYKEY)
                        {
                            _planCopyBaseData.SetDirty("BLDGPLANCOPYKEY");
                            IsValid = false;
                            IsLoaded = false;

                            _planCopyBaseData.BLDGPLANCOPYKEY = (Int32)value;
                            NotifyParent();

                            InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyBaseData.BLDGPLANCOPYKEY);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("BLDGPLANCOPYKEY");
                        else
                            _planCopyBaseData.SetNotNull("BLDGPLANCOPYKEY");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "COMMONPLANCOPY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32) 
                    { 
                        if ((Int32)value != _planCopyBaseData.COMMONPLANCOPY)
                        {
                            _planCopyBaseData.SetDirty("COMMONPLANCOPY");
                            _planCopyBaseData.COMMONPLANCOPY = (Int32)value;
                            InternalOnPropertyChanged("COMMONPLANCOPY", _planCopyBaseData.COMMONPLANCOPY);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("COMMONPLANCOPY");
                        else
                            _planCopyBaseData.SetNotNull("COMMONPLANCOPY");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "COPYID":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.COPYID)
                        {
                            _planCopyBaseData.SetDirty("COPYID");
                            _planCopyBaseData.COPYID = (String)value;
                            InternalOnPropertyChanged("COPYID", _planCopyBaseData.COPYID);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("COPYID");
                        else
                            _planCopyBaseData.SetNotNull("COPYID");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "COPYNO":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32) 
                    { 
                        if ((Int32)value != _planCopyBaseData.COPYNO)
                        {
                            _planCopyBaseData.SetDirty("COPYNO");
                            _planCopyBaseData.COPYNO = (Int32)value;
                            InternalOnPropertyChanged("COPYNO", _planCopyBaseData.COPYNO);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("COPYNO");
                        else
                            _planCopyBaseData.SetNotNull("COPYNO");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "COPYSTATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is CopyStatus) 
                        SetProperty("CopyStatus", value);
                    else if (value is Int32) 
                    { 
                        if ((Int32)value != _planCopyBaseData.COPYSTATUS)
                        {
                            _planCopyBaseData.SetDirty("COPYSTATUS");
                            _planCopyBaseData.COPYSTATUS = (Int32)value;
                            InternalOnPropertyChanged("COPYSTATUS", _planCopyBaseData.COPYSTATUS);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("COPYSTATUS");
                        else
                            _planCopyBaseData.SetNotNull("COPYSTATUS");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "COPYSTATUSDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    { 
                        if ((DateTime)value != _planCopyBaseData.COPYSTATUSDTTM)
                        {
                            _planCopyBaseData.SetDirty("COPYSTATUSDTTM");
                            _planCopyBaseData.COPYSTATUSDTTM = (DateTime)value;
                            InternalOnPropertyChanged("COPYSTATUSDTTM", _planCopyBaseData.COPYSTATUSDTTM);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("COPYSTATUSDTTM");
                        else
                            _planCopyBaseData.SetNotNull("COPYSTATUSDTTM");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "CURRENTLOC":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.CURRENTLOC)
                        {
                            _planCopyBaseData.SetDirty("CURRENTLOC");
                            _planCopyBaseData.CURRENTLOC = (String)value;
                            InternalOnPropertyChanged("CURRENTLOC", _planCopyBaseData.CURRENTLOC);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("CURRENTLOC");
                        else
                            _planCopyBaseData.SetNotNull("CURRENTLOC");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "CURRENTLOCDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    { 
                        if ((DateTime)value != _planCopyBaseData.CURRENTLOCDTTM)
                        {
                            _planCopyBaseData.SetDirty("CURRENTLOCDTTM");
                            _planCopyBaseData.CURRENTLOCDTTM = (DateTime)value;
                            InternalOnPropertyChanged("CURRENTLOCDTTM", _planCopyBaseData.CURRENTLOCDTTM);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("CURRENTLOCDTTM");
                        else
                            _planCopyBaseData.SetNotNull("CURRENTLOCDTTM");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "DESCRIPTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.DESCRIPTION)
                        {
                            _planCopyBaseData.SetDirty("DESCRIPTION");
                            _planCopyBaseData.DESCRIPTION = (String)value;
                            InternalOnPropertyChanged("DESCRIPTION", _planCopyBaseData.DESCRIPTION);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("DESCRIPTION");
                        else
                            _planCopyBaseData.SetNotNull("DESCRIPTION");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.MODBY)
                        {
                            _planCopyBaseData.SetDirty("MODBY");
                            _planCopyBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _planCopyBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("MODBY");
                        else
                            _planCopyBaseData.SetNotNull("MODBY");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime) 
                    { 
                        if ((DateTime)value != _planCopyBaseData.MODDTTM)
                        {
                            _planCopyBaseData.SetDirty("MODDTTM");
                            _planCopyBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _planCopyBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("MODDTTM");
                        else
                            _planCopyBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "PLANCOPYTYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.PLANCOPYTYPE)
                        {
                            _planCopyBaseData.SetDirty("PLANCOPYTYPE");
                            _planCopyBaseData.PLANCOPYTYPE = (String)value;
                            InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("PLANCOPYTYPE");
                        else
                            _planCopyBaseData.SetNotNull("PLANCOPYTYPE");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "REVIEWER":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.REVIEWER)
                        {
                            _planCopyBaseData.SetDirty("REVIEWER");
                            _planCopyBaseData.REVIEWER = (String)value;
                            InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("REVIEWER");
                        else
                            _planCopyBaseData.SetNotNull("REVIEWER");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "VERSION":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String) 
                    { 
                        if ((String)value != _planCopyBaseData.VERSION)
                        {
                            _planCopyBaseData.SetDirty("VERSION");
                            _planCopyBaseData.VERSION = (String)value;
                            InternalOnPropertyChanged("VERSION", _planCopyBaseData.VERSION);
                        }
                        if (IsEmptyValue(value))
                            _planCopyBaseData.SetNull("VERSION");
                        else
                            _planCopyBaseData.SetNotNull("VERSION");
                    }
                    else
                        retVal = new Result(28011, ResultSeverity.Calamity, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    break;
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }

            return retVal;
        }

        #endregion
    }
}
