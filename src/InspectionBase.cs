using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    /// <generatedCode (version="8.4.0.0" date="%date% %time%") />
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionBase : Component, IInspectionBase
    {
        protected static SchemaTable m_SchemaTable;
        private InspectionBaseData _inspectionBaseData = new InspectionBaseData();

        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionBaseData : ComponentData<InspectionBaseData>
        {
            public string ACTVD;
            public string ACTVDBY;
            public System.DateTime ACTVDDTTM;
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APBLDGINSPKEY;
            public int APBLDGINSPTYPEKEY;
            public int APBLDGKEY;
            public string ASSIGNED;
            public string ASSIGNTO;
            public string CALLBY;
            public System.DateTime CALLDTTM;
            public string CMPTRGEN;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public System.DateTime COMPDTTM;
            public string INSPBY;
            public string INSPGEN;
            public double INSPHOURS;
            public int INSTRIPKEY;
            public string ISPARTIAL;
            public string LOC;
            public string MOBILE;
            public System.DateTime MOBILEDTTM;
            public string MOBILEEMP;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int ODOMSTART;
            public int ODOMSTOP;
            public short ORD;
            public string PREFERENCE;
            public string REFNO;
            public string RELEVANTINSP;
            public string RESULT;
            public string RESULTBY;
            public System.DateTime RESULTDTTM;
            public string SCHED;
            public string SCHEDBY;
            public System.DateTime SCHEDDTTM;
            public System.DateTime STARTDTTM;
            public short STAT;
            public short TYPENO;
            
            public InspectionBaseData() : base(42) {}
            
            /// <summary>
            /// Gets the index of the specified column.
            /// </summary>
            /// <param name="name">The name of the column to get the index of.</param>
            /// <returns>The index of the column, -1 if the column does not exist.</returns>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch( name.ToUpper() )
                {
                    case "ACTVD":
                        iIndex = 0;
                        break;
                    case "ACTVDBY":
                        iIndex = 1;
                        break;
                    case "ACTVDDTTM":
                        iIndex = 2;
                        break;
                    case "ADDBY":
                        iIndex = 3;
                        break;
                    case "ADDDTTM":
                        iIndex = 4;
                        break;
                    case "APBLDGINSPKEY":
                        iIndex = 5;
                        break;
                    case "APBLDGINSPTYPEKEY":
                        iIndex = 6;
                        break;
                    case "APBLDGKEY":
                        iIndex = 7;
                        break;
                    case "ASSIGNED":
                        iIndex = 8;
                        break;
                    case "ASSIGNTO":
                        iIndex = 9;
                        break;
                    case "CALLBY":
                        iIndex = 10;
                        break;
                    case "CALLDTTM":
                        iIndex = 11;
                        break;
                    case "CMPTRGEN":
                        iIndex = 12;
                        break;
                    case "COMMENTS":
                        iIndex = 13;
                        break;
                    case "COMMENTS_SEARCH":
                        iIndex = 14;
                        break;
                    case "COMPDTTM":
                        iIndex = 15;
                        break;
                    case "INSPBY":
                        iIndex = 16;
                        break;
                    case "INSPGEN":
                        iIndex = 17;
                        break;
                    case "INSPHOURS":
                        iIndex = 18;
                        break;
                    case "INSTRIPKEY":
                        iIndex = 19;
                        break;
                    case "ISPARTIAL":
                        iIndex = 20;
                        break;
                    case "LOC":
                        iIndex = 21;
                        break;
                    case "MOBILE":
                        iIndex = 22;
                        break;
                    case "MOBILEDTTM":
                        iIndex = 23;
                        break;
                    case "MOBILEEMP":
                        iIndex = 24;
                        break;
                    case "MODBY":
                        iIndex = 25;
                        break;
                    case "MODDTTM":
                        iIndex = 26;
                        break;
                    case "ODOMSTART":
                        iIndex = 27;
                        break;
                    case "ODOMSTOP":
                        iIndex = 28;
                        break;
                    case "ORD":
                        iIndex = 29;
                        break;
                    case "PREFERENCE":
                        iIndex = 30;
                        break;
                    case "REFNO":
                        iIndex = 31;
                        break;
                    case "RELEVANTINSP":
                        iIndex = 32;
                        break;
                    case "RESULT":
                        iIndex = 33;
                        break;
                    case "RESULTBY":
                        iIndex = 34;
                        break;
                    case "RESULTDTTM":
                        iIndex = 35;
                        break;
                    case "SCHED":
                        iIndex = 36;
                        break;
                    case "SCHEDBY":
                        iIndex = 37;
                        break;
                    case "SCHEDDTTM":
                        iIndex = 38;
                        break;
                    case "STARTDTTM":
                        iIndex = 39;
                        break;
                    case "STAT":
                        iIndex = 40;
                        break;
                    case "TYPENO":
                        iIndex = 41;
                        break;
                }
                return iIndex;
            }
            
            protected override void Copy(InspectionBaseData from, InspectionBaseData to)
            {
                to.ACTVD = from.ACTVD;
                to.ACTVDBY = from.ACTVDBY;
                to.ACTVDDTTM = from.ACTVDDTTM;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGINSPKEY = from.APBLDGINSPKEY;
                to.APBLDGINSPTYPEKEY = from.APBLDGINSPTYPEKEY;
                to.APBLDGKEY = from.APBLDGKEY;
                to.ASSIGNED = from.ASSIGNED;
                to.ASSIGNTO = from.ASSIGNTO;
                to.CALLBY = from.CALLBY;
                to.CALLDTTM = from.CALLDTTM;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPDTTM = from.COMPDTTM;
                to.INSPBY = from.INSPBY;
                to.INSPGEN = from.INSPGEN;
                to.INSPHOURS = from.INSPHOURS;
                to.INSTRIPKEY = from.INSTRIPKEY;
                to.ISPARTIAL = from.ISPARTIAL;
                to.LOC = from.LOC;
                to.MOBILE = from.MOBILE;
                to.MOBILEDTTM = from.MOBILEDTTM;
                to.MOBILEEMP = from.MOBILEEMP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ODOMSTART = from.ODOMSTART;
                to.ODOMSTOP = from.ODOMSTOP;
                to.ORD = from.ORD;
                to.PREFERENCE = from.PREFERENCE;
                to.REFNO = from.REFNO;
                to.RELEVANTINSP = from.RELEVANTINSP;
                to.RESULT = from.RESULT;
                to.RESULTBY = from.RESULTBY;
                to.RESULTDTTM = from.RESULTDTTM;
                to.SCHED = from.SCHED;
                to.SCHEDBY = from.SCHEDBY;
                to.SCHEDDTTM = from.SCHEDDTTM;
                to.STARTDTTM = from.STARTDTTM;
                to.STAT = from.STAT;
                to.TYPENO = from.TYPENO;
            }
        } // InspectionBaseData
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionBase"/> class.
        /// </summary>
        public InspectionBase()
        {
            m_sTableName = "BLDGINSP";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Called to initialize a component during deserialization.
        /// </summary>
        public InspectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGINSP";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        
        public virtual Welririx.Resources.IEmployee ActivatedBy
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("ACTVDBY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.ACTVDBY == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.ACTVDBY = " ";
                    this._inspectionBaseData.SetNotNull("ACTVDBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "ActivatedBy", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.ACTVDBY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.ACTVDBY = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("ACTVDBY", this._inspectionBaseData.ACTVDBY);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("ACTVDBY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.ACTVDBY != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.ACTVDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("ACTVDBY");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "ActivatedBy");
                    this._inspectionBaseData.ACTVDBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "ActivatedBy", value);
                    this._inspectionBaseData.ACTVDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("ACTVDBY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("ACTVDBY", this._inspectionBaseData.ACTVDBY);
                }
            }
        }
        
        public virtual System.DateTime ActivatedDateTime
        {
            get
            {
                if( CanAutoLoad("ACTVDDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ACTVDDTTM;
            }
            set
            {
                if( CanAutoLoad("ACTVDDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ACTVDDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("ACTVDDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ACTVDDTTM");
                    this._inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ACTVDDTTM");
                    this._inspectionBaseData.ACTVDDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ACTVDDTTM", this._inspectionBaseData.ACTVDDTTM);
                }
            }
        }
        
        public virtual Welririx.Resources.IEmployee AssignedTo
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("ASSIGNTO") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.ASSIGNTO == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.ASSIGNTO = " ";
                    this._inspectionBaseData.SetNotNull("ASSIGNTO");
                }
                oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.ASSIGNTO;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.ASSIGNTO = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("ASSIGNTO", this._inspectionBaseData.ASSIGNTO);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("ASSIGNTO") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.ASSIGNTO != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.ASSIGNTO != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("ASSIGNTO");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                    this._inspectionBaseData.ASSIGNTO = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "AssignedTo", value);
                    this._inspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("ASSIGNTO");

                if( bChanged )
                {
                    InternalOnPropertyChanged("ASSIGNTO", this._inspectionBaseData.ASSIGNTO);
                }
            }
        }
        
        public virtual IBuildingApplication BuildingApplication
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("APBLDGKEY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.APBLDGKEY == NullDefault.IntDefault )
                {
                    this._inspectionBaseData.APBLDGKEY = 1;
                    this._inspectionBaseData.SetNotNull("APBLDGKEY");
                }
                oResult = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IBuildingApplicationBase)(IBuildingApplication)oComponent).BuildingApplicationKey = this._inspectionBaseData.APBLDGKEY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.APBLDGKEY = (oComponent as IBuildingApplicationBase).BuildingApplicationKey;
                    InternalOnPropertyChanged("APBLDGKEY", this._inspectionBaseData.APBLDGKEY);
                }
                return(IBuildingApplication)oComponent;
            }
            set
            {
                if( CanAutoLoad("APBLDGKEY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.APBLDGKEY != NullDefault.IntDefault) )
                 || ( (value != null) && (this._inspectionBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey) ) )
                {
                    this._inspectionBaseData.SetDirty("APBLDGKEY");
                    bChanged = true;
                }
                if( (value == null) || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
                    this._inspectionBaseData.APBLDGKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);
                    this._inspectionBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
                }
                this._inspectionBaseData.SetNotNull("APBLDGKEY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("APBLDGKEY", this._inspectionBaseData.APBLDGKEY);
                }
            }
        }
        
        public virtual System.DateTime CallDateTime
        {
            get
            {
                if( CanAutoLoad("CALLDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.CALLDTTM;
            }
            set
            {
                if( CanAutoLoad("CALLDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.CALLDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("CALLDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("CALLDTTM");
                    this._inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("CALLDTTM");
                    this._inspectionBaseData.CALLDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("CALLDTTM", this._inspectionBaseData.CALLDTTM);
                }
            }
        }
        
        public virtual string Comments
        {
            get
            {
                if( CanAutoLoad("COMMENTS") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.COMMENTS;
            }
            set
            {
                if( CanAutoLoad("COMMENTS") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.COMMENTS != value )
                {
                    this._inspectionBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("COMMENTS");
                    this._inspectionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("COMMENTS");
                    this._inspectionBaseData.COMMENTS = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("COMMENTS", this._inspectionBaseData.COMMENTS);
                }
            }
        }
        
        public virtual System.DateTime CompletedDateTime
        {
            get
            {
                if( CanAutoLoad("COMPDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.COMPDTTM;
            }
            set
            {
                if( CanAutoLoad("COMPDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.COMPDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("COMPDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("COMPDTTM");
                    this._inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("COMPDTTM");
                    this._inspectionBaseData.COMPDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("COMPDTTM", this._inspectionBaseData.COMPDTTM);
                }
            }
        }
        
        public virtual Welririx.Resources.IEmployee InspectedBy
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("INSPBY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.INSPBY == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.INSPBY = " ";
                    this._inspectionBaseData.SetNotNull("INSPBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "InspectedBy", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.INSPBY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.INSPBY = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("INSPBY", this._inspectionBaseData.INSPBY);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("INSPBY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.INSPBY != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.INSPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("INSPBY");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "InspectedBy");
                    this._inspectionBaseData.INSPBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "InspectedBy", value);
                    this._inspectionBaseData.INSPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("INSPBY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("INSPBY", this._inspectionBaseData.INSPBY);
                }
            }
        }
        
        public virtual IInspectionAttachmentCollection InspectionAttachments
        {
            get
            {
                IComponent oComponent;
                Result oResult = GetChild("Welririx.CDR.Building.InspectionAttachmentCollection", "InspectionAttachments", out oComponent);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IInspectionAttachmentCollectionBase)(IInspectionAttachmentCollection)oComponent).Inspection = this._inspectionBaseData.APBLDGINSPKEY;
                }
                return(IInspectionAttachmentCollection)oComponent;
            }
        }

        public virtual IInspectionCodeViolationCollection InspectionCodeViolations
        {
            get
            {
                IComponent oComponent;
                Result oResult = GetChild("Welririx.CDR.Building.InspectionCodeViolationCollection", "InspectionCodeViolations", out oComponent);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IInspectionCodeViolationCollectionBase)(IInspectionCodeViolationCollection)oComponent).Inspection = this._inspectionBaseData.APBLDGINSPKEY;
                }
                return(IInspectionCodeViolationCollection)oComponent;
            }
        }

        public virtual IInspectionDetailCollection InspectionDetails
        {
            get
            {
                IComponent oComponent;
                Result oResult = GetChild("Welririx.CDR.Building.InspectionDetailCollection", "InspectionDetails", out oComponent);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IInspectionDetailCollectionBase)(IInspectionDetailCollection)oComponent).Inspection = this._inspectionBaseData.APBLDGINSPKEY;
                }
                return(IInspectionDetailCollection)oComponent;
            }
        }

        public virtual double InspectionHours
        {
            get
            {
                if( CanAutoLoad("INSPHOURS") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.INSPHOURS;
            }
            set
            {
                if( CanAutoLoad("INSPHOURS") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.INSPHOURS != value )
                {
                    this._inspectionBaseData.SetDirty("INSPHOURS");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("INSPHOURS");
                    this._inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("INSPHOURS");
                    this._inspectionBaseData.INSPHOURS = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("INSPHOURS", this._inspectionBaseData.INSPHOURS);
                }
            }
        }

        public virtual int InspectionKey
        {
            get
            {
                return this._inspectionBaseData.APBLDGINSPKEY;
            }
            set
            {
                bool bNotify = false;
                bool bChanged = false;
                if( this._inspectionBaseData.APBLDGINSPKEY != value )
                {
                    this._inspectionBaseData.SetDirty("APBLDGINSPKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("APBLDGINSPKEY");
                    this._inspectionBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("APBLDGINSPKEY");
                    this._inspectionBaseData.APBLDGINSPKEY = value;
                }
                if( bNotify )
                {
                    NotifyParent();
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("APBLDGINSPKEY", this._inspectionBaseData.APBLDGINSPKEY);
                }
            }
        }

        public virtual IInspectionResult InspectionResult
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("RESULT") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.RESULT == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.RESULT = " ";
                    this._inspectionBaseData.SetNotNull("RESULT");
                }
                oResult = GetChild("Welririx.CDR.Building.InspectionResult", "InspectionResult", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IComponentCode)(IInspectionResult)oComponent).Code = this._inspectionBaseData.RESULT;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.RESULT = (oComponent as IComponentCode).Code;
                    InternalOnPropertyChanged("RESULT", this._inspectionBaseData.RESULT);
                }
                return(IInspectionResult)oComponent;
            }
            set
            {
                if( CanAutoLoad("RESULT") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.RESULT != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.RESULT != ((IComponentCode)value).Code) ) )
                {
                    this._inspectionBaseData.SetDirty("RESULT");
                    bChanged = true;
                }
                if( (value == null) || ((IComponentCode)value).Code == "" )
                {
                    RemoveChild("Welririx.CDR.Building.InspectionResult", "InspectionResult");
                    this._inspectionBaseData.RESULT = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Building.InspectionResult", "InspectionResult", value);
                    this._inspectionBaseData.RESULT = ((IComponentCode)value).Code;
                }
                this._inspectionBaseData.SetNotNull("RESULT");

                if( bChanged )
                {
                    InternalOnPropertyChanged("RESULT", this._inspectionBaseData.RESULT);
                }
            }
        }
        
        public virtual StatusType InspectionStatus
        {
            get
            {
                if( CanAutoLoad("STAT") )
                {
                    LoadByKey();
                }
                return (StatusType)this._inspectionBaseData.STAT;
            }
            set
            {
                bool bChanged = false;
                if( CanAutoLoad("STAT") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.STAT != (short)value )
                {
                    this._inspectionBaseData.SetDirty("STAT");
                    bChanged = true;
                }
                if( value == StatusType.__Null__ )
                {
                    this._inspectionBaseData.SetNull("STAT");
                    this._inspectionBaseData.STAT = NullDefault.ShortDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("STAT");
                    this._inspectionBaseData.STAT = (short)value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("STAT", this._inspectionBaseData.STAT);
                }
            }
        }
        
        public virtual IInspectionType InspectionType
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("APBLDGINSPTYPEKEY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.APBLDGINSPTYPEKEY == NullDefault.IntDefault )
                {
                    this._inspectionBaseData.APBLDGINSPTYPEKEY = 1;
                    this._inspectionBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                }
                oResult = GetChild("Welririx.CDR.Building.InspectionType", "InspectionType", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IInspectionTypeBase)(IInspectionType)oComponent).InspectionTypeKey = this._inspectionBaseData.APBLDGINSPTYPEKEY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.APBLDGINSPTYPEKEY = (oComponent as IInspectionTypeBase).InspectionTypeKey;
                    InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionBaseData.APBLDGINSPTYPEKEY);
                }
                return(IInspectionType)oComponent;
            }
            set
            {
                if( CanAutoLoad("APBLDGINSPTYPEKEY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.APBLDGINSPTYPEKEY != NullDefault.IntDefault) )
                 || ( (value != null) && (this._inspectionBaseData.APBLDGINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey) ) )
                {
                    this._inspectionBaseData.SetDirty("APBLDGINSPTYPEKEY");
                    bChanged = true;
                }
                if( (value == null) || ((IInspectionTypeBase)value).InspectionTypeKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Building.InspectionType", "InspectionType");
                    this._inspectionBaseData.APBLDGINSPTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.InspectionType", "InspectionType", value);
                    this._inspectionBaseData.APBLDGINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
                }
                this._inspectionBaseData.SetNotNull("APBLDGINSPTYPEKEY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionBaseData.APBLDGINSPTYPEKEY);
                }
            }
        }
        
        public virtual short InspectionTypeNumber
        {
            get
            {
                if( CanAutoLoad("TYPENO") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.TYPENO;
            }
            set
            {
                if( CanAutoLoad("TYPENO") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.TYPENO != value )
                {
                    this._inspectionBaseData.SetDirty("TYPENO");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("TYPENO");
                    this._inspectionBaseData.TYPENO = NullDefault.ShortDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("TYPENO");
                    this._inspectionBaseData.TYPENO = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("TYPENO", this._inspectionBaseData.TYPENO);
                }
            }
        }

        public virtual bool IsActivated
        {
            get
            {
                if( CanAutoLoad("ACTVD") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ACTVD == "Y" ;
            }
            set
            {
                if( CanAutoLoad("ACTVD") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ACTVD != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("ACTVD");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ACTVD");
                    this._inspectionBaseData.ACTVD = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ACTVD");
                    this._inspectionBaseData.ACTVD = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ACTVD", this._inspectionBaseData.ACTVD);
                }
            }
        }

        public virtual bool IsAssigned
        {
            get
            {
                if( CanAutoLoad("ASSIGNED") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ASSIGNED == "Y" ;
            }
            set
            {
                if( CanAutoLoad("ASSIGNED") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ASSIGNED != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("ASSIGNED");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ASSIGNED");
                    this._inspectionBaseData.ASSIGNED = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ASSIGNED");
                    this._inspectionBaseData.ASSIGNED = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ASSIGNED", this._inspectionBaseData.ASSIGNED);
                }
            }
        }

        public virtual bool IsComputerGenerated
        {
            get
            {
                if( CanAutoLoad("CMPTRGEN") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.CMPTRGEN == "Y" ;
            }
            set
            {
                if( CanAutoLoad("CMPTRGEN") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.CMPTRGEN != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("CMPTRGEN");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("CMPTRGEN");
                    this._inspectionBaseData.CMPTRGEN = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("CMPTRGEN");
                    this._inspectionBaseData.CMPTRGEN = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("CMPTRGEN", this._inspectionBaseData.CMPTRGEN);
                }
            }
        }

        public virtual bool IsGeneratedBasedOnResult
        {
            get
            {
                if( CanAutoLoad("INSPGEN") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.INSPGEN == "Y" ;
            }
            set
            {
                if( CanAutoLoad("INSPGEN") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.INSPGEN != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("INSPGEN");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("INSPGEN");
                    this._inspectionBaseData.INSPGEN = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("INSPGEN");
                    this._inspectionBaseData.INSPGEN = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("INSPGEN", this._inspectionBaseData.INSPGEN);
                }
            }
        }

        public virtual bool IsMobile
        {
            get
            {
                if( CanAutoLoad("MOBILE") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.MOBILE == "Y" ;
            }
            set
            {
                if( CanAutoLoad("MOBILE") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.MOBILE != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("MOBILE");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("MOBILE");
                    this._inspectionBaseData.MOBILE = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("MOBILE");
                    this._inspectionBaseData.MOBILE = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("MOBILE", this._inspectionBaseData.MOBILE);
                }
            }
        }

        public virtual bool IsPartial
        {
            get
            {
                if( CanAutoLoad("ISPARTIAL") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ISPARTIAL == "Y" ;
            }
            set
            {
                if( CanAutoLoad("ISPARTIAL") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ISPARTIAL != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("ISPARTIAL");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ISPARTIAL");
                    this._inspectionBaseData.ISPARTIAL = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ISPARTIAL");
                    this._inspectionBaseData.ISPARTIAL = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ISPARTIAL", this._inspectionBaseData.ISPARTIAL);
                }
            }
        }

        public virtual bool IsRelevantInspection
        {
            get
            {
                if( CanAutoLoad("RELEVANTINSP") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.RELEVANTINSP == "Y" ;
            }
            set
            {
                if( CanAutoLoad("RELEVANTINSP") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.RELEVANTINSP != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("RELEVANTINSP");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("RELEVANTINSP");
                    this._inspectionBaseData.RELEVANTINSP = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("RELEVANTINSP");
                    this._inspectionBaseData.RELEVANTINSP = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("RELEVANTINSP", this._inspectionBaseData.RELEVANTINSP);
                }
            }
        }

        public virtual bool IsScheduled
        {
            get
            {
                if( CanAutoLoad("SCHED") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.SCHED == "Y" ;
            }
            set
            {
                if( CanAutoLoad("SCHED") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.SCHED != ( value ? "Y" : "N" ) )
                {
                    this._inspectionBaseData.SetDirty("SCHED");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("SCHED");
                    this._inspectionBaseData.SCHED = "N";
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("SCHED");
                    this._inspectionBaseData.SCHED = value ? "Y" : "N";
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("SCHED", this._inspectionBaseData.SCHED);
                }
            }
        }
        
        public virtual string Location
        {
            get
            {
                if( CanAutoLoad("LOC") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.LOC;
            }
            set
            {
                if( CanAutoLoad("LOC") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.LOC != value )
                {
                    this._inspectionBaseData.SetDirty("LOC");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("LOC");
                    this._inspectionBaseData.LOC = NullDefault.StringDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("LOC");
                    this._inspectionBaseData.LOC = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("LOC", this._inspectionBaseData.LOC);
                }
            }
        }

        public virtual ILogCollection Log
        {
            get
            {
                IComponent oComponent;
                Result oResult = GetChild("Welririx.CDR.Building.LogCollection", "Log", out oComponent);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((ILogCollectionBase)(ILogCollection)oComponent).Inspection = this._inspectionBaseData.APBLDGINSPKEY;
                }
                return(ILogCollection)oComponent;
            }
        }

        public virtual System.DateTime MobileDateTime
        {
            get
            {
                if( CanAutoLoad("MOBILEDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.MOBILEDTTM;
            }
            set
            {
                if( CanAutoLoad("MOBILEDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.MOBILEDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("MOBILEDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("MOBILEDTTM");
                    this._inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("MOBILEDTTM");
                    this._inspectionBaseData.MOBILEDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("MOBILEDTTM", this._inspectionBaseData.MOBILEDTTM);
                }
            }
        }

        public virtual Welririx.Resources.IEmployee MobileEmployee
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("MOBILEEMP") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.MOBILEEMP == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.MOBILEEMP = " ";
                    this._inspectionBaseData.SetNotNull("MOBILEEMP");
                }
                oResult = GetChild("Welririx.Resources.Employee", "MobileEmployee", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.MOBILEEMP;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.MOBILEEMP = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("MOBILEEMP", this._inspectionBaseData.MOBILEEMP);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("MOBILEEMP") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.MOBILEEMP != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.MOBILEEMP != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("MOBILEEMP");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "MobileEmployee");
                    this._inspectionBaseData.MOBILEEMP = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "MobileEmployee", value);
                    this._inspectionBaseData.MOBILEEMP = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("MOBILEEMP");

                if( bChanged )
                {
                    InternalOnPropertyChanged("MOBILEEMP", this._inspectionBaseData.MOBILEEMP);
                }
            }
        }

        public virtual int OdometerStart
        {
            get
            {
                if( CanAutoLoad("ODOMSTART") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ODOMSTART;
            }
            set
            {
                if( CanAutoLoad("ODOMSTART") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ODOMSTART != value )
                {
                    this._inspectionBaseData.SetDirty("ODOMSTART");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ODOMSTART");
                    this._inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ODOMSTART");
                    this._inspectionBaseData.ODOMSTART = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ODOMSTART", this._inspectionBaseData.ODOMSTART);
                }
            }
        }

        public virtual int OdometerStop
        {
            get
            {
                if( CanAutoLoad("ODOMSTOP") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ODOMSTOP;
            }
            set
            {
                if( CanAutoLoad("ODOMSTOP") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ODOMSTOP != value )
                {
                    this._inspectionBaseData.SetDirty("ODOMSTOP");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ODOMSTOP");
                    this._inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ODOMSTOP");
                    this._inspectionBaseData.ODOMSTOP = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ODOMSTOP", this._inspectionBaseData.ODOMSTOP);
                }
            }
        }
        
        public virtual string ReferenceNumber
        {
            get
            {
                if( CanAutoLoad("REFNO") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.REFNO;
            }
            set
            {
                if( CanAutoLoad("REFNO") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.REFNO != value )
                {
                    this._inspectionBaseData.SetDirty("REFNO");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("REFNO");
                    this._inspectionBaseData.REFNO = NullDefault.StringDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("REFNO");
                    this._inspectionBaseData.REFNO = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("REFNO", this._inspectionBaseData.REFNO);
                }
            }
        }

        public virtual Welririx.Resources.IEmployee ResultBy
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("RESULTBY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.RESULTBY == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.RESULTBY = " ";
                    this._inspectionBaseData.SetNotNull("RESULTBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "ResultBy", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.RESULTBY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.RESULTBY = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("RESULTBY", this._inspectionBaseData.RESULTBY);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("RESULTBY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.RESULTBY != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.RESULTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("RESULTBY");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "ResultBy");
                    this._inspectionBaseData.RESULTBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "ResultBy", value);
                    this._inspectionBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("RESULTBY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("RESULTBY", this._inspectionBaseData.RESULTBY);
                }
            }
        }
        
        public virtual System.DateTime ResultDateTime
        {
            get
            {
                if( CanAutoLoad("RESULTDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.RESULTDTTM;
            }
            set
            {
                if( CanAutoLoad("RESULTDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.RESULTDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("RESULTDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("RESULTDTTM");
                    this._inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("RESULTDTTM");
                    this._inspectionBaseData.RESULTDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("RESULTDTTM", this._inspectionBaseData.RESULTDTTM);
                }
            }
        }
        
        public virtual IInspection SameTripInspection
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("INSTRIPKEY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.INSTRIPKEY == NullDefault.IntDefault )
                {
                    this._inspectionBaseData.INSTRIPKEY = 1;
                    this._inspectionBaseData.SetNotNull("INSTRIPKEY");
                }
                oResult = GetChild("Welririx.CDR.Building.Inspection", "SameTripInspection", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IInspectionBase)(IInspection)oComponent).InspectionKey = this._inspectionBaseData.INSTRIPKEY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.INSTRIPKEY = (oComponent as IInspectionBase).InspectionKey;
                    InternalOnPropertyChanged("INSTRIPKEY", this._inspectionBaseData.INSTRIPKEY);
                }
                return(IInspection)oComponent;
            }
            set
            {
                if( CanAutoLoad("INSTRIPKEY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.INSTRIPKEY != NullDefault.IntDefault) )
                 || ( (value != null) && (this._inspectionBaseData.INSTRIPKEY != ((IInspectionBase)value).InspectionKey) ) )
                {
                    this._inspectionBaseData.SetDirty("INSTRIPKEY");
                    bChanged = true;
                }
                if( (value == null) || ((IInspectionBase)value).InspectionKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Building.Inspection", "SameTripInspection");
                    this._inspectionBaseData.INSTRIPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.Inspection", "SameTripInspection", value);
                    this._inspectionBaseData.INSTRIPKEY = ((IInspectionBase)value).InspectionKey;
                }
                this._inspectionBaseData.SetNotNull("INSTRIPKEY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("INSTRIPKEY", this._inspectionBaseData.INSTRIPKEY);
                }
            }
        }
        
        public virtual Welririx.Resources.IEmployee ScheduledBy
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("SCHEDBY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.SCHEDBY == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.SCHEDBY = " ";
                    this._inspectionBaseData.SetNotNull("SCHEDBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.SCHEDBY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.SCHEDBY = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("SCHEDBY", this._inspectionBaseData.SCHEDBY);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("SCHEDBY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.SCHEDBY != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.SCHEDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("SCHEDBY");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
                    this._inspectionBaseData.SCHEDBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "ScheduledBy", value);
                    this._inspectionBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("SCHEDBY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("SCHEDBY", this._inspectionBaseData.SCHEDBY);
                }
            }
        }
        
        public virtual System.DateTime ScheduledDateTime
        {
            get
            {
                if( CanAutoLoad("SCHEDDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.SCHEDDTTM;
            }
            set
            {
                if( CanAutoLoad("SCHEDDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.SCHEDDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("SCHEDDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("SCHEDDTTM");
                    this._inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("SCHEDDTTM");
                    this._inspectionBaseData.SCHEDDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("SCHEDDTTM", this._inspectionBaseData.SCHEDDTTM);
                }
            }
        }

        public virtual short SchedulingOrder
        {
            get
            {
                if( CanAutoLoad("ORD") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.ORD;
            }
            set
            {
                if( CanAutoLoad("ORD") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.ORD != value )
                {
                    this._inspectionBaseData.SetDirty("ORD");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("ORD");
                    this._inspectionBaseData.ORD = NullDefault.ShortDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("ORD");
                    this._inspectionBaseData.ORD = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("ORD", this._inspectionBaseData.ORD);
                }
            }
        }

        public virtual System.DateTime StartDateTime
        {
            get
            {
                if( CanAutoLoad("STARTDTTM") )
                {
                    LoadByKey();
                }
                return this._inspectionBaseData.STARTDTTM;
            }
            set
            {
                if( CanAutoLoad("STARTDTTM") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( this._inspectionBaseData.STARTDTTM != value )
                {
                    this._inspectionBaseData.SetDirty("STARTDTTM");
                    bChanged = true;
                }
                if( IsEmptyValue(value) )
                {
                    this._inspectionBaseData.SetNull("STARTDTTM");
                    this._inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._inspectionBaseData.SetNotNull("STARTDTTM");
                    this._inspectionBaseData.STARTDTTM = value;
                }
                if( bChanged )
                {
                    InternalOnPropertyChanged("STARTDTTM", this._inspectionBaseData.STARTDTTM);
                }
            }
        }
        
        public virtual Welririx.Resources.IEmployee TakenBy
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("CALLBY") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.CALLBY == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.CALLBY = " ";
                    this._inspectionBaseData.SetNotNull("CALLBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "TakenBy", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = this._inspectionBaseData.CALLBY;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.CALLBY = (oComponent as Welririx.Resources.IEmployeeBase).EmployeeID;
                    InternalOnPropertyChanged("CALLBY", this._inspectionBaseData.CALLBY);
                }
                return(Welririx.Resources.IEmployee)oComponent;
            }
            set
            {
                if( CanAutoLoad("CALLBY") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.CALLBY != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.CALLBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) ) )
                {
                    this._inspectionBaseData.SetDirty("CALLBY");
                    bChanged = true;
                }
                if( (value == null) || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "TakenBy");
                    this._inspectionBaseData.CALLBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "TakenBy", value);
                    this._inspectionBaseData.CALLBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                this._inspectionBaseData.SetNotNull("CALLBY");

                if( bChanged )
                {
                    InternalOnPropertyChanged("CALLBY", this._inspectionBaseData.CALLBY);
                }
            }
        }
        
        public virtual ITimePreference TimePreference
        {
            get
            {
                Result oResult = null;
                IComponent oComponent = null;
                if( CanAutoLoad("PREFERENCE") )
                {
                    LoadByKey();
                }
                if( this._inspectionBaseData.PREFERENCE == NullDefault.StringDefault )
                {
                    this._inspectionBaseData.PREFERENCE = " ";
                    this._inspectionBaseData.SetNotNull("PREFERENCE");
                }
                oResult = GetChild("Welririx.CDR.Building.TimePreference", "TimePreference", ref oComponent, true);
                if( oResult[0].Code == ResultCode.CHILD_COMPONENT_NOT_INSTANTIATED )
                {
                    ((IComponentCode)(ITimePreference)oComponent).Code = this._inspectionBaseData.PREFERENCE;
                }
                else if( oComponent != null )
                {
                    this._inspectionBaseData.PREFERENCE = (oComponent as IComponentCode).Code;
                    InternalOnPropertyChanged("PREFERENCE", this._inspectionBaseData.PREFERENCE);
                }
                return(ITimePreference)oComponent;
            }
            set
            {
                if( CanAutoLoad("PREFERENCE") )
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if( ( (value == null) && (this._inspectionBaseData.PREFERENCE != NullDefault.StringDefault) )
                 || ( (value != null) && (this._inspectionBaseData.PREFERENCE != ((IComponentCode)value).Code) ) )
                {
                    this._inspectionBaseData.SetDirty("PREFERENCE");
                    bChanged = true;
                }
                if( (value == null) || ((IComponentCode)value).Code == "" )
                {
                    RemoveChild("Welririx.CDR.Building.TimePreference", "TimePreference");
                    this._inspectionBaseData.PREFERENCE = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Building.TimePreference", "TimePreference", value);
                    this._inspectionBaseData.PREFERENCE = ((IComponentCode)value).Code;
                }
                this._inspectionBaseData.SetNotNull("PREFERENCE");

                if( bChanged )
                {
                    InternalOnPropertyChanged("PREFERENCE", this._inspectionBaseData.PREFERENCE);
                }
            }
        }

        /// <summary>
        /// Checks to see if all of the required IDs are valid.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oRequiredResult = Result.Success;
            oResult = base.CheckAllRequired();
            if( this.BuildingApplication != null)
            {
                oRequiredResult = this.BuildingApplication.CheckRequiredIDs();
            }
            if( this.BuildingApplication == null || this.BuildingApplication.IsNullRec || IsNull("APBLDGKEY") || !oRequiredResult.IsSuccess )
            {
                oResult = oResult.Add(oRequiredResult);
                oResult = oResult.Add(new Result(2944004, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"BuildingApplication" , "Inspection"})));
            }
            
            if( IsNull("APBLDGINSPKEY") && ComponentStatus != ComponentProcessStatus.NotFound )
            {
                oResult = oResult.Add(new Result(2944001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionKey" , "Inspection"})));
            }
            
            if( this.InspectionType != null)
            {
                oRequiredResult = this.InspectionType.CheckRequiredIDs();
            }
            if( this.InspectionType == null || this.InspectionType.IsNullRec || IsNull("APBLDGINSPTYPEKEY") || !oRequiredResult.IsSuccess )
            {
                oResult = oResult.Add(oRequiredResult);
                oResult = oResult.Add(new Result(2944002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionType" , "Inspection"})));
            }
            
            return oResult;
        }
        
        /// <summary>
        /// Checks all the children with their respective foreign keys to confirm their existence
        /// </summary>
        /// <returns>A result indicating if all foreign components exist</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oForeignResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if( ActivatedBy != null)
            {
                oForeignResult = ActivatedBy.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ActivatedBy"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("ACTVDBY") && !ActivatedBy.IsEffective && ((IReadOnlyComponent)ActivatedBy).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ActivatedBy"})));
                }
                else
                {
                    ActivatedBy = ActivatedBy;
                }
            }
            
            if( AssignedTo != null)
            {
                oForeignResult = AssignedTo.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944006, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssignedTo"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"AssignedTo"})));
                }
                else
                {
                    AssignedTo = AssignedTo;
                }
            }
            
            if( this.BuildingApplication != null)
            {
                oForeignResult = this.BuildingApplication.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingApplication"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("APBLDGKEY") && !this.BuildingApplication.IsEffective && ((IReadOnlyComponent)this.BuildingApplication).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingApplication"})));
                }
                else
                {
                    this.BuildingApplication = this.BuildingApplication;
                }
            }
            
            if( InspectedBy != null)
            {
                oForeignResult = InspectedBy.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944008, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectedBy"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("INSPBY") && !InspectedBy.IsEffective && ((IReadOnlyComponent)InspectedBy).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectedBy"})));
                }
                else
                {
                    InspectedBy = InspectedBy;
                }
            }
            
            if( this.InspectionResult != null)
            {
                oForeignResult = this.InspectionResult.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944012, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionResult"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("RESULT") && !this.InspectionResult.IsEffective && ((IReadOnlyComponent)this.InspectionResult).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionResult"})));
                }
                else
                {
                    this.InspectionResult = this.InspectionResult;
                }
            }
            
            if( this.InspectionType != null)
            {
                oForeignResult = this.InspectionType.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("APBLDGINSPTYPEKEY") && !this.InspectionType.IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));
                }
                else
                {
                    this.InspectionType = this.InspectionType;
                }
            }
            
            if( MobileEmployee != null)
            {
                oForeignResult = MobileEmployee.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944010, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"MobileEmployee"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("MOBILEEMP") && !MobileEmployee.IsEffective && ((IReadOnlyComponent)MobileEmployee).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"MobileEmployee"})));
                }
                else
                {
                    MobileEmployee = MobileEmployee;
                }
            }
            
            if( ResultBy != null)
            {
                oForeignResult = ResultBy.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944013, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ResultBy"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("RESULTBY") && !ResultBy.IsEffective && ((IReadOnlyComponent)ResultBy).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ResultBy"})));
                }
                else
                {
                    ResultBy = ResultBy;
                }
            }
            
            if( SameTripInspection != null)
            {
                oForeignResult = SameTripInspection.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944009, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SameTripInspection"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("INSTRIPKEY") && !SameTripInspection.IsEffective && ((IReadOnlyComponent)SameTripInspection).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"SameTripInspection"})));
                }
                else
                {
                    SameTripInspection = SameTripInspection;
                }
            }
            
            if( ScheduledBy != null)
            {
                oForeignResult = ScheduledBy.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944014, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ScheduledBy"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("SCHEDBY") && !ScheduledBy.IsEffective && ((IReadOnlyComponent)ScheduledBy).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ScheduledBy"})));
                }
                else
                {
                    ScheduledBy = ScheduledBy;
                }
            }
            
            if( TakenBy != null)
            {
                oForeignResult = TakenBy.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944007, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TakenBy"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("CALLBY") && !TakenBy.IsEffective && ((IReadOnlyComponent)TakenBy).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"TakenBy"})));
                }
                else
                {
                    TakenBy = TakenBy;
                }
            }
            
            if( this.TimePreference != null)
            {
                oForeignResult = this.TimePreference.CheckInDatabase();
                if( !oForeignResult.IsSuccess )
                {
                    oResult = oResult.Add(new Result(2944011, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TimePreference"})));
                    oResult = oResult.Add(oForeignResult);
                }
                else if( IsDirty("PREFERENCE") && !this.TimePreference.IsEffective && ((IReadOnlyComponent)this.TimePreference).IsLoaded )
                {
                    oResult = oResult.Add(new Result((ulong)ResultCode.COMPONENT_NOT_EFFECTIVE, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"TimePreference"})));
                }
                else
                {
                    this.TimePreference = this.TimePreference;
                }
            }
            
            return oResult;
        }
        
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }
        
        public override object GetDataValue(string name)
        {
            object value = null;
            switch( name.ToUpper() )
            {
                case "ACTVD":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ACTVD;
                    break;
                
                case "ACTVDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ACTVDBY;
                    break;
                
                case "ACTVDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ACTVDDTTM;
                    break;
                
                case "ADDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ADDBY;
                    break;
                
                case "ADDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ADDDTTM;
                    break;
                
                case "APBLDGINSPKEY":
                    value = this._inspectionBaseData.APBLDGINSPKEY;
                    break;
                
                case "APBLDGINSPTYPEKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.APBLDGINSPTYPEKEY;
                    break;
                
                case "APBLDGKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.APBLDGKEY;
                    break;
                
                case "ASSIGNED":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ASSIGNED;
                    break;
                
                case "ASSIGNTO":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ASSIGNTO;
                    break;
                
                case "CALLBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.CALLBY;
                    break;
                
                case "CALLDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.CALLDTTM;
                    break;
                
                case "CMPTRGEN":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.CMPTRGEN;
                    break;
                
                case "COMMENTS":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.COMMENTS;
                    break;
                
                case "COMMENTS_SEARCH":
                    value = this._inspectionBaseData.COMMENTS_SEARCH;
                    break;
                
                case "COMPDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.COMPDTTM;
                    break;
                
                case "INSPBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.INSPBY;
                    break;
                
                case "INSPGEN":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.INSPGEN;
                    break;
                
                case "INSPHOURS":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.INSPHOURS;
                    break;
                
                case "INSTRIPKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.INSTRIPKEY;
                    break;
                
                case "ISPARTIAL":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ISPARTIAL;
                    break;
                
                case "LOC":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.LOC;
                    break;
                
                case "MOBILE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.MOBILE;
                    break;

                case "MOBILEDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.MOBILEDTTM;
                    break;
                
                case "MOBILEEMP":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.MOBILEEMP;
                    break;
                
                case "MODBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.MODBY;
                    break;
                
                case "MODDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.MODDTTM;
                    break;
                
                case "ODOMSTART":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ODOMSTART;
                    break;
                
                case "ODOMSTOP":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ODOMSTOP;
                    break;
                
                case "ORD":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.ORD;
                    break;
                
                case "PREFERENCE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.PREFERENCE;
                    break;
                
                case "REFNO":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.REFNO;
                    break;
                
                case "RELEVANTINSP":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.RELEVANTINSP;
                    break;
                
                case "RESULT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.RESULT;
                    break;
                
                case "RESULTBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.RESULTBY;
                    break;
                
                case "RESULTDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.RESULTDTTM;
                    break;
                
                case "SCHED":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.SCHED;
                    break;
                
                case "SCHEDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.SCHEDBY;
                    break;
                
                case "SCHEDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.SCHEDDTTM;
                    break;
                
                case "STARTDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.STARTDTTM;
                    break;
                
                case "STAT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.STAT;
                    break;
                
                case "TYPENO":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    value = this._inspectionBaseData.TYPENO;
                    break;
                
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            
            return value;
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_ACTVDBY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_ACTVDBY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "ACTVDBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_ACTVDBY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_ASSIGNTO1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_ASSIGNTO";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "ASSIGNTO";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_ASSIGNTO1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_APBLDGKEY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_APBLDGKEY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "APBLDGKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
                oRelation.ToKey = "APBLDGKEY";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_APBLDGKEY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_INSPBY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_INSPBY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "INSPBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_INSPBY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_RESULT1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_RESULT";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "RESULT";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGINSPRESULT";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_RESULT1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_INSPTYPEKEY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_INSPTYPEKEY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "APBLDGINSPTYPEKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
                oRelation.ToKey = "APBLDGINSPTYPEKEY";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_INSPTYPEKEY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_MOBILEEMP1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_MOBILEEMP";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "MOBILEEMP";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "BuildingPermitInspections";
                oFKRelationships.Add("FK_BLDGINSP_MOBILEEMP1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_RESULTBY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_RESULTBY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "RESULTBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_RESULTBY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_INSTRIPKEY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_INSTRIPKEY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "INSTRIPKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.ToKey = "APBLDGINSPKEY";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_INSTRIPKEY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_SCHEDBY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_SCHEDBY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "SCHEDBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_SCHEDBY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_CALLBY1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_CALLBY";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "CALLBY";
                oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelation.ToKey = "EMPID";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_CALLBY1", oRelation);
            }
            
            if( !oFKRelationships.ContainsKey("FK_BLDGINSP_PREFERENCE1") )
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGINSP_PREFERENCE";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGINSP";
                oRelation.FromKey = "PREFERENCE";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGTIMEPREF";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "Inspections";
                oFKRelationships.Add("FK_BLDGINSP_PREFERENCE1", oRelation);
            }
            
            return oResult;
        }

        private static object m_SchemaTableSync = new object();
        /// <generatedCode (version="8.4.0.0" date="%date% %time%") />
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if( m_SchemaTable == null )
            {
                lock( m_SchemaTableSync )
                {
                    if( m_SchemaTable == null )
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGINSP";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "Inspection";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.Inspection";
                        oTable.TableType = TableType.PRIMARY;
                        
                        SchemaColumn oColumn;
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ACTVDBY";
                        oColumn.CommonID = "ActivatedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("ACTVDBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ACTVDDTTM";
                        oColumn.CommonID = "ActivatedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ACTVDDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ASSIGNTO";
                        oColumn.CommonID = "AssignedTo";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNTO", oColumn);

                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APBLDGKEY";
                        oColumn.CommonID = "BuildingApplication";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 4;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGAPPL";
                        oColumn.FKeyAsCommonID = "CDR.Building.BuildingApplication";
                        oColumn.FKeyColName = "APBLDGKEY";
                        oTable.Columns.Add("APBLDGKEY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CALLDTTM";
                        oColumn.CommonID = "CallDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CALLDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS_SEARCH";
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 2000;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMPDTTM";
                        oColumn.CommonID = "CompletedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INSPBY";
                        oColumn.CommonID = "InspectedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("INSPBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INSPHOURS";
                        oColumn.CommonID = "InspectionHours";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPHOURS", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APBLDGINSPKEY";
                        oColumn.CommonID = "InspectionKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 1;
                        oColumn.ShowSearchOrder = 1;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_BLDGINSP";
                        oTable.PrimaryKeyColl.Add("APBLDGINSPKEY");
                        oTable.Columns.Add("APBLDGINSPKEY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "RESULT";
                        oColumn.CommonID = "InspectionResult";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGINSPRESULT";
                        oColumn.FKeyAsCommonID = "CDR.Building.InspectionResult";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("RESULT", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "STAT";
                        oColumn.CommonID = "InspectionStatus";
                        oColumn.DataType = "S";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APBLDGINSPTYPEKEY";
                        oColumn.CommonID = "InspectionType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 2;
                        oColumn.ShowSearchOrder = 2;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGINSPTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Building.InspectionType";
                        oColumn.FKeyColName = "APBLDGINSPTYPEKEY";
                        oTable.Columns.Add("APBLDGINSPTYPEKEY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "TYPENO";
                        oColumn.CommonID = "InspectionTypeNumber";
                        oColumn.DataType = "S";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 3;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("TYPENO", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ACTVD";
                        oColumn.CommonID = "IsActivated";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("ACTVD", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ASSIGNED";
                        oColumn.CommonID = "IsAssigned";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("ASSIGNED", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CMPTRGEN";
                        oColumn.CommonID = "IsComputerGenerated";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("CMPTRGEN", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INSPGEN";
                        oColumn.CommonID = "IsGeneratedBasedOnResult";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("INSPGEN", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MOBILE";
                        oColumn.CommonID = "IsMobile";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "N";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("MOBILE", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ISPARTIAL";
                        oColumn.CommonID = "IsPartial";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("ISPARTIAL", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "RELEVANTINSP";
                        oColumn.CommonID = "IsRelevantInspection";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("RELEVANTINSP", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "SCHED";
                        oColumn.CommonID = "IsScheduled";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("SCHED", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "LOC";
                        oColumn.CommonID = "Location";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LOC", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MOBILEDTTM";
                        oColumn.CommonID = "MobileDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MOBILEDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MOBILEEMP";
                        oColumn.CommonID = "MobileEmployee";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("MOBILEEMP", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ODOMSTART";
                        oColumn.CommonID = "OdometerStart";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ODOMSTART", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ODOMSTOP";
                        oColumn.CommonID = "OdometerStop";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ODOMSTOP", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "REFNO";
                        oColumn.CommonID = "ReferenceNumber";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 20;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("REFNO", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "RESULTBY";
                        oColumn.CommonID = "ResultBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("RESULTBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "RESULTDTTM";
                        oColumn.CommonID = "ResultDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("RESULTDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "INSTRIPKEY";
                        oColumn.CommonID = "SameTripInspection";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGINSP";
                        oColumn.FKeyAsCommonID = "CDR.Building.Inspection";
                        oColumn.FKeyColName = "APBLDGINSPKEY";
                        oTable.Columns.Add("INSTRIPKEY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "SCHEDBY";
                        oColumn.CommonID = "ScheduledBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("SCHEDBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "SCHEDDTTM";
                        oColumn.CommonID = "ScheduledDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHEDDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ORD";
                        oColumn.CommonID = "SchedulingOrder";
                        oColumn.DataType = "S";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ORD", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "STARTDTTM";
                        oColumn.CommonID = "StartDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CALLBY";
                        oColumn.CommonID = "TakenBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("CALLBY", oColumn);
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "PREFERENCE";
                        oColumn.CommonID = "TimePreference";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGTIMEPREF";
                        oColumn.FKeyAsCommonID = "CDR.Building.TimePreference";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("PREFERENCE", oColumn);
                        
                        m_SchemaTable = oTable; 
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if( sFKCommonID.CompareTo("InspectionAttachments") == 0)
                {
                return "CDR.Building.InspectionAttachment";
            }
            if( sFKCommonID.CompareTo("InspectionCodeViolations") == 0)
                {
                return "CDR.Building.InspectionCodeViolation";
            }
            if( sFKCommonID.CompareTo("InspectionDetails") == 0)
                {
                return "CDR.Building.InspectionDetail";
            }
            if( sFKCommonID.CompareTo("Log") == 0)
                {
                return "CDR.Building.Log";
            }
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if( oResult.IsSuccess )
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch( name.ToUpper() )
            {
                case "ACTVD":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.ACTVD )
                        {
                            this._inspectionBaseData.SetDirty("ACTVD");
                            this._inspectionBaseData.ACTVD = (string)value;
                            InternalOnPropertyChanged("ACTVD", this._inspectionBaseData.ACTVD);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ACTVD");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ACTVD");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "ACTVDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.ACTVDBY )
                        {
                            this._inspectionBaseData.SetDirty("ACTVDBY");
                            this._inspectionBaseData.ACTVDBY = (string)value;
                            InternalOnPropertyChanged("ACTVDBY", this._inspectionBaseData.ACTVDBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ACTVDBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ACTVDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "ACTVDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.ACTVDDTTM )
                        {
                            this._inspectionBaseData.SetDirty("ACTVDDTTM");
                            this._inspectionBaseData.ACTVDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ACTVDDTTM", this._inspectionBaseData.ACTVDDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ACTVDDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ACTVDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "ADDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.ADDBY )
                        {
                            this._inspectionBaseData.SetDirty("ADDBY");
                            this._inspectionBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._inspectionBaseData.ADDBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "ADDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.ADDDTTM )
                        {
                            this._inspectionBaseData.SetDirty("ADDDTTM");
                            this._inspectionBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._inspectionBaseData.ADDDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "APBLDGINSPKEY":
                    if(value is Int32)
                    {
                        if( (int)value != this._inspectionBaseData.APBLDGINSPKEY )
                        {
                            this._inspectionBaseData.SetDirty("APBLDGINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._inspectionBaseData.APBLDGINSPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGINSPKEY", this._inspectionBaseData.APBLDGINSPKEY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("APBLDGINSPKEY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("APBLDGINSPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                
                case "APBLDGINSPTYPEKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( (int)value != this._inspectionBaseData.APBLDGINSPTYPEKEY )
                        {
                            this._inspectionBaseData.SetDirty("APBLDGINSPTYPEKEY");
                            this._inspectionBaseData.APBLDGINSPTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionBaseData.APBLDGINSPTYPEKEY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("APBLDGINSPTYPEKEY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                
                case "APBLDGKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( (int)value != this._inspectionBaseData.APBLDGKEY )
                        {
                            this._inspectionBaseData.SetDirty("APBLDGKEY");
                            this._inspectionBaseData.APBLDGKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGKEY", this._inspectionBaseData.APBLDGKEY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                
                case "ASSIGNED":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.ASSIGNED )
                        {
                            this._inspectionBaseData.SetDirty("ASSIGNED");
                            this._inspectionBaseData.ASSIGNED = (string)value;
                            InternalOnPropertyChanged("ASSIGNED", this._inspectionBaseData.ASSIGNED);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ASSIGNED");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ASSIGNED");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "ASSIGNTO":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.ASSIGNTO )
                        {
                            this._inspectionBaseData.SetDirty("ASSIGNTO");
                            this._inspectionBaseData.ASSIGNTO = (string)value;
                            InternalOnPropertyChanged("ASSIGNTO", this._inspectionBaseData.ASSIGNTO);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ASSIGNTO");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ASSIGNTO");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "CALLBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.CALLBY )
                        {
                            this._inspectionBaseData.SetDirty("CALLBY");
                            this._inspectionBaseData.CALLBY = (string)value;
                            InternalOnPropertyChanged("CALLBY", this._inspectionBaseData.CALLBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("CALLBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("CALLBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "CALLDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.CALLDTTM )
                        {
                            this._inspectionBaseData.SetDirty("CALLDTTM");
                            this._inspectionBaseData.CALLDTTM = (DateTime)value;
                            InternalOnPropertyChanged("CALLDTTM", this._inspectionBaseData.CALLDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("CALLDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("CALLDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "CMPTRGEN":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.CMPTRGEN )
                        {
                            this._inspectionBaseData.SetDirty("CMPTRGEN");
                            this._inspectionBaseData.CMPTRGEN = (string)value;
                            InternalOnPropertyChanged("CMPTRGEN", this._inspectionBaseData.CMPTRGEN);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("CMPTRGEN");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("CMPTRGEN");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "COMMENTS":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.COMMENTS )
                        {
                            this._inspectionBaseData.SetDirty("COMMENTS");
                            this._inspectionBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", this._inspectionBaseData.COMMENTS);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "COMMENTS_SEARCH":
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.COMMENTS_SEARCH )
                        {
                            this._inspectionBaseData.SetDirty("COMMENTS_SEARCH");
                            this._inspectionBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", this._inspectionBaseData.COMMENTS);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "COMPDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.COMPDTTM )
                        {
                            this._inspectionBaseData.SetDirty("COMPDTTM");
                            this._inspectionBaseData.COMPDTTM = (DateTime)value;
                            InternalOnPropertyChanged("COMPDTTM", this._inspectionBaseData.COMPDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("COMPDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("COMPDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "INSPBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.INSPBY )
                        {
                            this._inspectionBaseData.SetDirty("INSPBY");
                            this._inspectionBaseData.INSPBY = (string)value;
                            InternalOnPropertyChanged("INSPBY", this._inspectionBaseData.INSPBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("INSPBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("INSPBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "INSPGEN":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.INSPGEN )
                        {
                            this._inspectionBaseData.SetDirty("INSPGEN");
                            this._inspectionBaseData.INSPGEN = (string)value;
                            InternalOnPropertyChanged("INSPGEN", this._inspectionBaseData.INSPGEN);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("INSPGEN");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("INSPGEN");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "INSPHOURS":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Double)
                    {
                        if( (double)value != this._inspectionBaseData.INSPHOURS )
                        {
                            this._inspectionBaseData.SetDirty("INSPHOURS");
                            this._inspectionBaseData.INSPHOURS = (double)value;
                            InternalOnPropertyChanged("INSPHOURS", this._inspectionBaseData.INSPHOURS);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("INSPHOURS");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("INSPHOURS");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Double", Convert.ToString(value)}));
                    }
                    break;
                
                case "INSTRIPKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( (int)value != this._inspectionBaseData.INSTRIPKEY )
                        {
                            this._inspectionBaseData.SetDirty("INSTRIPKEY");
                            this._inspectionBaseData.INSTRIPKEY = (int)value;
                            InternalOnPropertyChanged("INSTRIPKEY", this._inspectionBaseData.INSTRIPKEY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("INSTRIPKEY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("INSTRIPKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                
                case "ISPARTIAL":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.ISPARTIAL )
                        {
                            this._inspectionBaseData.SetDirty("ISPARTIAL");
                            this._inspectionBaseData.ISPARTIAL = (string)value;
                            InternalOnPropertyChanged("ISPARTIAL", this._inspectionBaseData.ISPARTIAL);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ISPARTIAL");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ISPARTIAL");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "LOC":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.LOC )
                        {
                            this._inspectionBaseData.SetDirty("LOC");
                            this._inspectionBaseData.LOC = (string)value;
                            InternalOnPropertyChanged("LOC", this._inspectionBaseData.LOC);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("LOC");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("LOC");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "MOBILE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.MOBILE )
                        {
                            this._inspectionBaseData.SetDirty("MOBILE");
                            this._inspectionBaseData.MOBILE = (string)value;
                            InternalOnPropertyChanged("MOBILE", this._inspectionBaseData.MOBILE);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("MOBILE");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("MOBILE");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                    
                case "MOBILEDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.MOBILEDTTM )
                        {
                            this._inspectionBaseData.SetDirty("MOBILEDTTM");
                            this._inspectionBaseData.MOBILEDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MOBILEDTTM", this._inspectionBaseData.MOBILEDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("MOBILEDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("MOBILEDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "MOBILEEMP":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.MOBILEEMP )
                        {
                            this._inspectionBaseData.SetDirty("MOBILEEMP");
                            this._inspectionBaseData.MOBILEEMP = (string)value;
                            InternalOnPropertyChanged("MOBILEEMP", this._inspectionBaseData.MOBILEEMP);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("MOBILEEMP");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("MOBILEEMP");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "MODBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.MODBY )
                        {
                            this._inspectionBaseData.SetDirty("MODBY");
                            this._inspectionBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._inspectionBaseData.MODBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "MODDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.MODDTTM )
                        {
                            this._inspectionBaseData.SetDirty("MODDTTM");
                            this._inspectionBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._inspectionBaseData.MODDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "ODOMSTART":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( (int)value != this._inspectionBaseData.ODOMSTART )
                        {
                            this._inspectionBaseData.SetDirty("ODOMSTART");
                            this._inspectionBaseData.ODOMSTART = (int)value;
                            InternalOnPropertyChanged("ODOMSTART", this._inspectionBaseData.ODOMSTART);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ODOMSTART");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ODOMSTART");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                
                case "ODOMSTOP":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int32)
                    {
                        if( (int)value != this._inspectionBaseData.ODOMSTOP )
                        {
                            this._inspectionBaseData.SetDirty("ODOMSTOP");
                            this._inspectionBaseData.ODOMSTOP = (int)value;
                            InternalOnPropertyChanged("ODOMSTOP", this._inspectionBaseData.ODOMSTOP);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ODOMSTOP");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ODOMSTOP");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                
                case "ORD":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int16)
                    {
                        if( (short)value != this._inspectionBaseData.ORD )
                        {
                            this._inspectionBaseData.SetDirty("ORD");
                            this._inspectionBaseData.ORD = (short)value;
                            InternalOnPropertyChanged("ORD", this._inspectionBaseData.ORD);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("ORD");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("ORD");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int16", Convert.ToString(value)}));
                    }
                    break;
                
                case "PREFERENCE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.PREFERENCE )
                        {
                            this._inspectionBaseData.SetDirty("PREFERENCE");
                            this._inspectionBaseData.PREFERENCE = (string)value;
                            InternalOnPropertyChanged("PREFERENCE", this._inspectionBaseData.PREFERENCE);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("PREFERENCE");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("PREFERENCE");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "REFNO":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.REFNO )
                        {
                            this._inspectionBaseData.SetDirty("REFNO");
                            this._inspectionBaseData.REFNO = (string)value;
                            InternalOnPropertyChanged("REFNO", this._inspectionBaseData.REFNO);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("REFNO");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("REFNO");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "RELEVANTINSP":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.RELEVANTINSP )
                        {
                            this._inspectionBaseData.SetDirty("RELEVANTINSP");
                            this._inspectionBaseData.RELEVANTINSP = (string)value;
                            InternalOnPropertyChanged("RELEVANTINSP", this._inspectionBaseData.RELEVANTINSP);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("RELEVANTINSP");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("RELEVANTINSP");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "RESULT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.RESULT )
                        {
                            this._inspectionBaseData.SetDirty("RESULT");
                            this._inspectionBaseData.RESULT = (string)value;
                            InternalOnPropertyChanged("RESULT", this._inspectionBaseData.RESULT);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("RESULT");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("RESULT");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "RESULTBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.RESULTBY )
                        {
                            this._inspectionBaseData.SetDirty("RESULTBY");
                            this._inspectionBaseData.RESULTBY = (string)value;
                            InternalOnPropertyChanged("RESULTBY", this._inspectionBaseData.RESULTBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("RESULTBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("RESULTBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "RESULTDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.RESULTDTTM )
                        {
                            this._inspectionBaseData.SetDirty("RESULTDTTM");
                            this._inspectionBaseData.RESULTDTTM = (DateTime)value;
                            InternalOnPropertyChanged("RESULTDTTM", this._inspectionBaseData.RESULTDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("RESULTDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("RESULTDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "SCHED":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.SCHED )
                        {
                            this._inspectionBaseData.SetDirty("SCHED");
                            this._inspectionBaseData.SCHED = (string)value;
                            InternalOnPropertyChanged("SCHED", this._inspectionBaseData.SCHED);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("SCHED");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("SCHED");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "SCHEDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if( (string)value != this._inspectionBaseData.SCHEDBY )
                        {
                            this._inspectionBaseData.SetDirty("SCHEDBY");
                            this._inspectionBaseData.SCHEDBY = (string)value;
                            InternalOnPropertyChanged("SCHEDBY", this._inspectionBaseData.SCHEDBY);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("SCHEDBY");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("SCHEDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                
                case "SCHEDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.SCHEDDTTM )
                        {
                            this._inspectionBaseData.SetDirty("SCHEDDTTM");
                            this._inspectionBaseData.SCHEDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("SCHEDDTTM", this._inspectionBaseData.SCHEDDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("SCHEDDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("SCHEDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "STARTDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if( (DateTime)value != this._inspectionBaseData.STARTDTTM )
                        {
                            this._inspectionBaseData.SetDirty("STARTDTTM");
                            this._inspectionBaseData.STARTDTTM = (DateTime)value;
                            InternalOnPropertyChanged("STARTDTTM", this._inspectionBaseData.STARTDTTM);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("STARTDTTM");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("STARTDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                
                case "STAT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is StatusType)
                    {
                        SetProperty("InspectionStatus", value);
                    }
                    else if(value is Int16)
                    {
                        if( (short)value != this._inspectionBaseData.STAT )
                        {
                            this._inspectionBaseData.SetDirty("STAT");
                            this._inspectionBaseData.STAT = (short)value;
                            InternalOnPropertyChanged("STAT", this._inspectionBaseData.STAT);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("STAT");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int16", Convert.ToString(value)}));
                    }
                    break;
                
                case "TYPENO":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }
                    if(value is Int16)
                    {
                        if( (short)value != this._inspectionBaseData.TYPENO )
                        {
                            this._inspectionBaseData.SetDirty("TYPENO");
                            this._inspectionBaseData.TYPENO = (short)value;
                            InternalOnPropertyChanged("TYPENO", this._inspectionBaseData.TYPENO);
                        }
                        if( IsEmptyValue(value) )
                        {
                            this._inspectionBaseData.SetNull("TYPENO");
                        }
                        else
                        {
                            this._inspectionBaseData.SetNotNull("TYPENO");
                        }
                    }
                    else
                    {
                        oResult = new Result((ulong)ResultCode.INVALID_DATA_VALUE_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int16", Convert.ToString(value)}));
                    }
                    break;
                
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            
            return oResult;
        }

        public override void SetDefaultValues()
        {
            this._inspectionBaseData.ACTVD = NullDefault.StringDefault;
            this._inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
            this._inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.ADDBY = NullDefault.StringDefault;
            this._inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
            this._inspectionBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
            this._inspectionBaseData.APBLDGKEY = NullDefault.IntDefault;
            this._inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
            this._inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
            this._inspectionBaseData.CALLBY = NullDefault.StringDefault;
            this._inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
            this._inspectionBaseData.COMMENTS = NullDefault.StringDefault;
            this._inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.INSPBY = NullDefault.StringDefault;
            this._inspectionBaseData.INSPGEN = NullDefault.StringDefault;
            this._inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
            this._inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
            this._inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
            this._inspectionBaseData.LOC = NullDefault.StringDefault;
            this._inspectionBaseData.MOBILE = "N";
            this._inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
            this._inspectionBaseData.MODBY = NullDefault.StringDefault;
            this._inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
            this._inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
            this._inspectionBaseData.ORD = NullDefault.ShortDefault;
            this._inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
            this._inspectionBaseData.REFNO = NullDefault.StringDefault;
            this._inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
            this._inspectionBaseData.RESULT = NullDefault.StringDefault;
            this._inspectionBaseData.RESULTBY = NullDefault.StringDefault;
            this._inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.SCHED = NullDefault.StringDefault;
            this._inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
            this._inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            this._inspectionBaseData.STAT = NullDefault.ShortDefault;
            this._inspectionBaseData.TYPENO = NullDefault.ShortDefault;
            base.SetDefaultValues();
        }
        
        [ClientVisibility(VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._inspectionBaseData; }
        }
    } // InspectionBase
}
