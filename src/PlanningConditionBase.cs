namespace Welririx.CDR.Building
{
    using System;
    using System.Resources;
    using System.Xml.Serialization;

    using Welririx.CDR.Planning;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// PlanningConditionBase is the class this is designed to satisfy.
    /// </summary>
    /// <remarks>
    /// PlanningCondition is a condition that planning wants to impose or onto applications. This is likely to be refined through generation and workflow processes.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanningConditionBase : Welririx.Core.Business.Component, IPlanningConditionBase, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, System.IDisposable, IXmlSerializable
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        private PlanningConditionBaseData m_planningConditionBaseData = new PlanningConditionBaseData();

        /// <summary>
        /// Initializes a new instance of the PlanningConditionBase class.
        /// </summary>
        public PlanningConditionBase()
        {
            m_sTableName          = "BLDGPLCOND";

            // Add Primary Key's "Ref" objects. A primary key can consist of more that one value thus there may be any number of "Refs" added
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGPLCONDKEY"));

            // Add parent linkage so that when the parent record is changed the child will be saved (only applies to child components)
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

            ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));

            // All managed members are initialized with a default value here. Unmanaged members are default initialized by the compiler.
            SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor for the PlanningConditionBase class, used to marshall the object.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        public PlanningConditionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName          = "BLDGPLCOND";

            // Add Primary Key's "Ref" objects. A primary key can consist of more that one value thus there may be any number of "Refs" added
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGPLCONDKEY"));

            // Add parent linkage so that when the parent record is changed the child will be saved (only applies to child components)
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));

            ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));

            // All managed members are initialized with a default value here. Unmanaged members are default initialized by the compiler.
            SetDefaultValues();
        }

        #region Component properties

        /// <summary>
        /// Gets or sets the value of managed column AUTOSTATUSFRMKEY.
        /// </summary>
        /// <value>
        /// AUTOSTATUSFRMKEY identifies the Event Handler for this autostatus formula.
        /// </value>
        public virtual IEventHandler AutoStatusFormula
        {
            get
            {
                if (this.CanAutoLoad("AUTOSTATUSFRMKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.AUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.AUTOSTATUSFRMKEY = 1;
                    m_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
                }

                oResult = this.GetChild("Welririx.Core.EventHandler", "AutoStatusFormula", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey = m_planningConditionBaseData.AUTOSTATUSFRMKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.AUTOSTATUSFRMKEY = ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey;

                    InternalOnPropertyChanged("AUTOSTATUSFRMKEY", m_planningConditionBaseData.AUTOSTATUSFRMKEY);
                }

                return (IEventHandler)omChild;
            }

            set
            {
                if (this.CanAutoLoad("AUTOSTATUSFRMKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.AUTOSTATUSFRMKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.AUTOSTATUSFRMKEY != value.HandlerKey)
                {
                    m_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "AutoStatusFormula");
                    m_planningConditionBaseData.AUTOSTATUSFRMKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AutoStatusFormula", (IComponent)value);
                    m_planningConditionBaseData.AUTOSTATUSFRMKEY = value.HandlerKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("AUTOSTATUSFRMKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("AUTOSTATUSFRMKEY", m_planningConditionBaseData.AUTOSTATUSFRMKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column APBLDGKEY.
        /// </summary>
        /// <value>
        /// APBLDGKEY is the technical key set by the system when this record is added. This key set is from the underlying APPLICATION table.
        /// </value>
        public virtual IBuildingApplication BuildingApplication
        {
            get
            {
                if (this.CanAutoLoad("APBLDGKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.APBLDGKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.APBLDGKEY = 1;
                    m_planningConditionBaseData.SetNotNull("APBLDGKEY");
                }

                oResult = this.GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IBuildingApplicationBase)((IBuildingApplication)omChild)).BuildingApplicationKey = m_planningConditionBaseData.APBLDGKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.APBLDGKEY = ((IBuildingApplicationBase)((IBuildingApplication)omChild)).BuildingApplicationKey;

                    InternalOnPropertyChanged("APBLDGKEY", m_planningConditionBaseData.APBLDGKEY);
                }

                return (IBuildingApplication)omChild;
            }

            set
            {
                if (this.CanAutoLoad("APBLDGKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.APBLDGKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.APBLDGKEY != value.BuildingApplicationKey)
                {
                    m_planningConditionBaseData.SetDirty("APBLDGKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.BuildingApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
                    m_planningConditionBaseData.APBLDGKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", (IComponent)value);
                    m_planningConditionBaseData.APBLDGKEY = value.BuildingApplicationKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("APBLDGKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APBLDGKEY", m_planningConditionBaseData.APBLDGKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column BLDGAUTOSTATUSFRMKEY.
        /// </summary>
        /// <value>
        /// BLDGAUTOSTATUSFRMKEY identifies the Event Handler for the Auto Status Formula.
        /// </value>
        public virtual IEventHandler BuildingAutoStatusFormula
        {
            get
            {
                if (this.CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = 1;
                    m_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
                }

                oResult = this.GetChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey = m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey;

                    InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
                }

                return (IEventHandler)omChild;
            }

            set
            {
                if (this.CanAutoLoad("BLDGAUTOSTATUSFRMKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != value.HandlerKey)
                {
                    m_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula");
                    m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", (IComponent)value);
                    m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = value.HandlerKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("BLDGAUTOSTATUSFRMKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column COMMENTS.
        /// </summary>
        public virtual string Comments
        {
            get
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.COMMENTS;
            }

            set
            {
                if (this.CanAutoLoad("COMMENTS"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.COMMENTS != value)
                {
                    m_planningConditionBaseData.SetDirty("COMMENTS");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("COMMENTS");
                    m_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("COMMENTS");
                    m_planningConditionBaseData.COMMENTS = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", m_planningConditionBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column CONDTEXT.
        /// </summary>
        public virtual string ConditionText
        {
            get
            {
                if (this.CanAutoLoad("CONDTEXT"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.CONDTEXT;
            }

            set
            {
                if (this.CanAutoLoad("CONDTEXT"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.CONDTEXT != value)
                {
                    m_planningConditionBaseData.SetDirty("CONDTEXT");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("CONDTEXT");
                    m_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("CONDTEXT");
                    m_planningConditionBaseData.CONDTEXT = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("CONDTEXT", m_planningConditionBaseData.CONDTEXT);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column CONDTITLE.
        /// </summary>
        public virtual string ConditionTitle
        {
            get
            {
                if (this.CanAutoLoad("CONDTITLE"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.CONDTITLE;
            }

            set
            {
                if (this.CanAutoLoad("CONDTITLE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.CONDTITLE != value)
                {
                    m_planningConditionBaseData.SetDirty("CONDTITLE");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("CONDTITLE");
                    m_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("CONDTITLE");
                    m_planningConditionBaseData.CONDTITLE = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("CONDTITLE", m_planningConditionBaseData.CONDTITLE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column CONDTYPE.
        /// </summary>
        /// <value>
        /// CONDTYPE  is the type of condition, either Standard or Special.
        /// </value>
        public virtual ConditionTypeEnum ConditionType
        {
            get
            {
                if (this.CanAutoLoad("CONDTYPE"))
                {
                     LoadByKey();
                }

                return (ConditionTypeEnum)m_planningConditionBaseData.CONDTYPE;
            }

            set
            {
                bool bValueChanged = false;

                if (this.CanAutoLoad("CONDTYPE"))
                {
                     this.LoadByKey();
                }

                if (m_planningConditionBaseData.CONDTYPE != (int)value)
                {
                    m_planningConditionBaseData.SetDirty("CONDTYPE");
                    bValueChanged              = true;
                }

                if (value == (ConditionTypeEnum)0)
                {
                    m_planningConditionBaseData.SetNull("CONDTYPE");
                    m_planningConditionBaseData.CONDTYPE = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("CONDTYPE");
                    m_planningConditionBaseData.CONDTYPE = (int)value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("CONDTYPE", m_planningConditionBaseData.CONDTYPE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column DEFFERREDMILESTONE.
        /// </summary>
        public virtual IPlanningConditionMilestoneRule DefferredMilestone
        {
            get
            {
                if (this.CanAutoLoad("DEFFERREDMILESTONE"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.DEFFERREDMILESTONE == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.DEFFERREDMILESTONE = 1;
                    m_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
                }

                oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IPlanningConditionMilestoneRuleBase)((IPlanningConditionMilestoneRule)omChild)).PlanningConditionMilestoneRuleKey = m_planningConditionBaseData.DEFFERREDMILESTONE;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.DEFFERREDMILESTONE = ((IPlanningConditionMilestoneRuleBase)((IPlanningConditionMilestoneRule)omChild)).PlanningConditionMilestoneRuleKey;

                    InternalOnPropertyChanged("DEFFERREDMILESTONE", m_planningConditionBaseData.DEFFERREDMILESTONE);
                }

                return (IPlanningConditionMilestoneRule)omChild;
            }

            set
            {
                if (this.CanAutoLoad("DEFFERREDMILESTONE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.DEFFERREDMILESTONE != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.DEFFERREDMILESTONE != value.PlanningConditionMilestoneRuleKey)
                {
                    m_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
                    bValueChanged              = true;
                }

                if (value == null || value.PlanningConditionMilestoneRuleKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone");
                    m_planningConditionBaseData.DEFFERREDMILESTONE = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "DefferredMilestone", (IComponent)value);
                    m_planningConditionBaseData.DEFFERREDMILESTONE = value.PlanningConditionMilestoneRuleKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("DEFFERREDMILESTONE");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("DEFFERREDMILESTONE", m_planningConditionBaseData.DEFFERREDMILESTONE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column DEPARTMENT.
        /// </summary>
        public virtual IPlanningConditionDepartment Department
        {
            get
            {
                if (this.CanAutoLoad("DEPARTMENT"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.DEPARTMENT == NullDefault.StringDefault)
                {
                    m_planningConditionBaseData.DEPARTMENT = " ";
                    m_planningConditionBaseData.SetNotNull("DEPARTMENT");
                }

                oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IComponentCode)((IPlanningConditionDepartment)omChild)).Code = m_planningConditionBaseData.DEPARTMENT;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.DEPARTMENT = ((IComponentCode)((IPlanningConditionDepartment)omChild)).Code;

                    InternalOnPropertyChanged("DEPARTMENT", m_planningConditionBaseData.DEPARTMENT);
                }

                return (IPlanningConditionDepartment)omChild;
            }

            set
            {
                if (this.CanAutoLoad("DEPARTMENT"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.DEPARTMENT != NullDefault.StringDefault
                    || value != null && m_planningConditionBaseData.DEPARTMENT != value.Code)
                {
                    m_planningConditionBaseData.SetDirty("DEPARTMENT");
                    bValueChanged              = true;
                }

                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department");
                    m_planningConditionBaseData.DEPARTMENT = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", (IComponent)value);
                    m_planningConditionBaseData.DEPARTMENT = value.Code;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("DEPARTMENT");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("DEPARTMENT", m_planningConditionBaseData.DEPARTMENT);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column EFFDATE.
        /// </summary>
        public virtual DateTime EffectiveDate
        {
            get
            {
                if (this.CanAutoLoad("EFFDATE"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.EFFDATE;
            }

            set
            {
                if (this.CanAutoLoad("EFFDATE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.EFFDATE != value)
                {
                    m_planningConditionBaseData.SetDirty("EFFDATE");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("EFFDATE");
                    m_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("EFFDATE");
                    m_planningConditionBaseData.EFFDATE = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", m_planningConditionBaseData.EFFDATE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column EXPDATE.
        /// </summary>
        public virtual DateTime ExpireDate
        {
            get
            {
                if (this.CanAutoLoad("EXPDATE"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.EXPDATE;
            }

            set
            {
                if (this.CanAutoLoad("EXPDATE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.EXPDATE != value)
                {
                    m_planningConditionBaseData.SetDirty("EXPDATE");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("EXPDATE");
                    m_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("EXPDATE");
                    m_planningConditionBaseData.EXPDATE = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", m_planningConditionBaseData.EXPDATE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column CONDTEXTCHANGED.
        /// </summary>
        public virtual bool HasConditionTextChanged
        {
            get
            {
                if (this.CanAutoLoad("CONDTEXTCHANGED"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.CONDTEXTCHANGED == "Y";
            }

            set
            {
                if (this.CanAutoLoad("CONDTEXTCHANGED"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.CONDTEXTCHANGED != (value ? "Y" : "N"))
                {
                    m_planningConditionBaseData.SetDirty("CONDTEXTCHANGED");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("CONDTEXTCHANGED");
                    m_planningConditionBaseData.CONDTEXTCHANGED = "N";
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("CONDTEXTCHANGED");
                    m_planningConditionBaseData.CONDTEXTCHANGED = value ? "Y" : "N";
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("CONDTEXTCHANGED", m_planningConditionBaseData.CONDTEXTCHANGED);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column INHERITRULEKEY.
        /// </summary>
        public virtual IPlanningConditionInheritanceRule InheritanceRule
        {
            get
            {
                if (this.CanAutoLoad("INHERITRULEKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.INHERITRULEKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.INHERITRULEKEY = 1;
                    m_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
                }

                oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IPlanningConditionInheritanceRuleBase)((IPlanningConditionInheritanceRule)omChild)).PlanningConditionInheritanceRuleKey = m_planningConditionBaseData.INHERITRULEKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.INHERITRULEKEY = ((IPlanningConditionInheritanceRuleBase)((IPlanningConditionInheritanceRule)omChild)).PlanningConditionInheritanceRuleKey;

                    InternalOnPropertyChanged("INHERITRULEKEY", m_planningConditionBaseData.INHERITRULEKEY);
                }

                return (IPlanningConditionInheritanceRule)omChild;
            }

            set
            {
                if (this.CanAutoLoad("INHERITRULEKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.INHERITRULEKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.INHERITRULEKEY != value.PlanningConditionInheritanceRuleKey)
                {
                    m_planningConditionBaseData.SetDirty("INHERITRULEKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.PlanningConditionInheritanceRuleKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule");
                    m_planningConditionBaseData.INHERITRULEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", (IComponent)value);
                    m_planningConditionBaseData.INHERITRULEKEY = value.PlanningConditionInheritanceRuleKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("INHERITRULEKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("INHERITRULEKEY", m_planningConditionBaseData.INHERITRULEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column MILESTONEDATE.
        /// </summary>
        public virtual DateTime MilestoneDate
        {
            get
            {
                if (this.CanAutoLoad("MILESTONEDATE"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.MILESTONEDATE;
            }

            set
            {
                if (this.CanAutoLoad("MILESTONEDATE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.MILESTONEDATE != value)
                {
                    m_planningConditionBaseData.SetDirty("MILESTONEDATE");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("MILESTONEDATE");
                    m_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("MILESTONEDATE");
                    m_planningConditionBaseData.MILESTONEDATE = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("MILESTONEDATE", m_planningConditionBaseData.MILESTONEDATE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column MILESTONERULE.
        /// </summary>
        public virtual IPlanningConditionMilestoneRule MilestoneRule
        {
            get
            {
                if (this.CanAutoLoad("MILESTONERULE"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.MILESTONERULE == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.MILESTONERULE = 1;
                    m_planningConditionBaseData.SetNotNull("MILESTONERULE");
                }

                oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IPlanningConditionMilestoneRuleBase)((IPlanningConditionMilestoneRule)omChild)).PlanningConditionMilestoneRuleKey = m_planningConditionBaseData.MILESTONERULE;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.MILESTONERULE = ((IPlanningConditionMilestoneRuleBase)((IPlanningConditionMilestoneRule)omChild)).PlanningConditionMilestoneRuleKey;

                    InternalOnPropertyChanged("MILESTONERULE", m_planningConditionBaseData.MILESTONERULE);
                }

                return (IPlanningConditionMilestoneRule)omChild;
            }

            set
            {
                if (this.CanAutoLoad("MILESTONERULE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.MILESTONERULE != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.MILESTONERULE != value.PlanningConditionMilestoneRuleKey)
                {
                    m_planningConditionBaseData.SetDirty("MILESTONERULE");
                    bValueChanged              = true;
                }

                if (value == null || value.PlanningConditionMilestoneRuleKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule");
                    m_planningConditionBaseData.MILESTONERULE = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", (IComponent)value);
                    m_planningConditionBaseData.MILESTONERULE = value.PlanningConditionMilestoneRuleKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("MILESTONERULE");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("MILESTONERULE", m_planningConditionBaseData.MILESTONERULE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column ORIGINAPKEY.
        /// </summary>
        public virtual int OriginApplicationKey
        {
            get
            {
                if (this.CanAutoLoad("ORIGINAPKEY"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.ORIGINAPKEY;
            }

            set
            {
                if (this.CanAutoLoad("ORIGINAPKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.ORIGINAPKEY != value)
                {
                    m_planningConditionBaseData.SetDirty("ORIGINAPKEY");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("ORIGINAPKEY");
                    m_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("ORIGINAPKEY");
                    m_planningConditionBaseData.ORIGINAPKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("ORIGINAPKEY", m_planningConditionBaseData.ORIGINAPKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column ORIGINCDRTYPE.
        /// </summary>
        public virtual CDRProductFamily OriginCDRType
        {
            get
            {
                if (this.CanAutoLoad("ORIGINCDRTYPE"))
                {
                     LoadByKey();
                }

                return (CDRProductFamily)m_planningConditionBaseData.ORIGINCDRTYPE;
            }

            set
            {
                bool bValueChanged = false;

                if (this.CanAutoLoad("ORIGINCDRTYPE"))
                {
                     this.LoadByKey();
                }

                if (m_planningConditionBaseData.ORIGINCDRTYPE != (int)value)
                {
                    m_planningConditionBaseData.SetDirty("ORIGINCDRTYPE");
                    bValueChanged              = true;
                }

                if (value == (CDRProductFamily)0)
                {
                    m_planningConditionBaseData.SetNull("ORIGINCDRTYPE");
                    m_planningConditionBaseData.ORIGINCDRTYPE = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("ORIGINCDRTYPE");
                    m_planningConditionBaseData.ORIGINCDRTYPE = (int)value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("ORIGINCDRTYPE", m_planningConditionBaseData.ORIGINCDRTYPE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column PARENTAPKEY.
        /// </summary>
        public virtual int ParentApplicationKey
        {
            get
            {
                if (this.CanAutoLoad("PARENTAPKEY"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.PARENTAPKEY;
            }

            set
            {
                if (this.CanAutoLoad("PARENTAPKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.PARENTAPKEY != value)
                {
                    m_planningConditionBaseData.SetDirty("PARENTAPKEY");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("PARENTAPKEY");
                    m_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("PARENTAPKEY");
                    m_planningConditionBaseData.PARENTAPKEY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PARENTAPKEY", m_planningConditionBaseData.PARENTAPKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column PARENTCDRTYPE.
        /// </summary>
        public virtual CDRProductFamily ParentCDRType
        {
            get
            {
                if (this.CanAutoLoad("PARENTCDRTYPE"))
                {
                     LoadByKey();
                }

                return (CDRProductFamily)m_planningConditionBaseData.PARENTCDRTYPE;
            }

            set
            {
                bool bValueChanged = false;

                if (this.CanAutoLoad("PARENTCDRTYPE"))
                {
                     this.LoadByKey();
                }

                if (m_planningConditionBaseData.PARENTCDRTYPE != (int)value)
                {
                    m_planningConditionBaseData.SetDirty("PARENTCDRTYPE");
                    bValueChanged              = true;
                }

                if (value == (CDRProductFamily)0)
                {
                    m_planningConditionBaseData.SetNull("PARENTCDRTYPE");
                    m_planningConditionBaseData.PARENTCDRTYPE = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("PARENTCDRTYPE");
                    m_planningConditionBaseData.PARENTCDRTYPE = (int)value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PARENTCDRTYPE", m_planningConditionBaseData.PARENTCDRTYPE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column PLANAUTOSTATUSFRMKEY.
        /// </summary>
        /// <value>
        /// PLANAUTOSTATUSFRMKEY identifies the Event Handler for the Auto Status Formula.
        /// </value>
        public virtual IEventHandler PlanningAutoStatusFormula
        {
            get
            {
                if (this.CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = 1;
                    m_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
                }

                oResult = this.GetChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey = m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey;

                    InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
                }

                return (IEventHandler)omChild;
            }

            set
            {
                if (this.CanAutoLoad("PLANAUTOSTATUSFRMKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY != value.HandlerKey)
                {
                    m_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula");
                    m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", (IComponent)value);
                    m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = value.HandlerKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("PLANAUTOSTATUSFRMKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column APBLDGPLCONDKEY.
        /// </summary>
        /// <value>
        /// APBLDGPLCONDKEY is the technical key set by the system when this record is added. This key set is from the underlying PLANCOND table.
        /// </value>
        public virtual int PlanningConditionKey
        {
            get
            {
                return m_planningConditionBaseData.APBLDGPLCONDKEY;
            }

            set
            {
                bool bValueChanged = false;
                bool bKeyChanged   = false;

                if (m_planningConditionBaseData.APBLDGPLCONDKEY != value)
                {
                    m_planningConditionBaseData.SetDirty("APBLDGPLCONDKEY");
                    bKeyChanged                = true;
                    IsValid                       = false;
                    IsLoaded                      = false;
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("APBLDGPLCONDKEY");
                    m_planningConditionBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("APBLDGPLCONDKEY");
                    m_planningConditionBaseData.APBLDGPLCONDKEY = value;
                }

                if (bValueChanged)
                {
                    this.NotifyParent();
                }

                if (bKeyChanged)
                {
                    InternalOnPropertyChanged("APBLDGPLCONDKEY", m_planningConditionBaseData.APBLDGPLCONDKEY);
                }
            }
        }

        /// <summary>
        /// Gets the collection associated with the FK relationship "PlanningConditionLogEntries".
        /// </summary>
        public virtual IPlanningConditionLogCollection PlanningConditionLogEntries
        {
            get
            {
                IComponent omChild;

                Result oResult = this.GetChild("Welririx.CDR.Building.PlanningConditionLogCollection", "PlanningConditionLogEntries", out omChild);

                if (oResult[0].Code == 30)
                {
                    ((IPlanningConditionLogCollectionBase)((IPlanningConditionLogCollection)omChild)).PlanningCondition = m_planningConditionBaseData.APBLDGPLCONDKEY;
                }

                return (IPlanningConditionLogCollection)omChild;
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column PLANCONDNO.
        /// </summary>
        public virtual int PlanningConditionNumber
        {
            get
            {
                if (this.CanAutoLoad("PLANCONDNO"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.PLANCONDNO;
            }

            set
            {
                if (this.CanAutoLoad("PLANCONDNO"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.PLANCONDNO != value)
                {
                    m_planningConditionBaseData.SetDirty("PLANCONDNO");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("PLANCONDNO");
                    m_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("PLANCONDNO");
                    m_planningConditionBaseData.PLANCONDNO = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLANCONDNO", m_planningConditionBaseData.PLANCONDNO);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column PLCONDTYPE.
        /// </summary>
        public virtual IPlanningConditionType PlanningConditionType
        {
            get
            {
                if (this.CanAutoLoad("PLCONDTYPE"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.PLCONDTYPE == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.PLCONDTYPE = 1;
                    m_planningConditionBaseData.SetNotNull("PLCONDTYPE");
                }

                oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IPlanningConditionTypeBase)((IPlanningConditionType)omChild)).PlanningConditionTypeKey = m_planningConditionBaseData.PLCONDTYPE;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.PLCONDTYPE = ((IPlanningConditionTypeBase)((IPlanningConditionType)omChild)).PlanningConditionTypeKey;

                    InternalOnPropertyChanged("PLCONDTYPE", m_planningConditionBaseData.PLCONDTYPE);
                }

                return (IPlanningConditionType)omChild;
            }

            set
            {
                if (this.CanAutoLoad("PLCONDTYPE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.PLCONDTYPE != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.PLCONDTYPE != value.PlanningConditionTypeKey)
                {
                    m_planningConditionBaseData.SetDirty("PLCONDTYPE");
                    bValueChanged              = true;
                }

                if (value == null || value.PlanningConditionTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType");
                    m_planningConditionBaseData.PLCONDTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", (IComponent)value);
                    m_planningConditionBaseData.PLCONDTYPE = value.PlanningConditionTypeKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("PLCONDTYPE");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PLCONDTYPE", m_planningConditionBaseData.PLCONDTYPE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column PROJAUTOSTATUSFRMKEY.
        /// </summary>
        public virtual IEventHandler ProjectAutoStatusFormula
        {
            get
            {
                if (this.CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = 1;
                    m_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
                }

                oResult = this.GetChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey = m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = ((IEventHandlerBase)((IEventHandler)omChild)).HandlerKey;

                    InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
                }

                return (IEventHandler)omChild;
            }

            set
            {
                if (this.CanAutoLoad("PROJAUTOSTATUSFRMKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY != value.HandlerKey)
                {
                    m_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula");
                    m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", (IComponent)value);
                    m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = value.HandlerKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("PROJAUTOSTATUSFRMKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column APPLANSTATUSKEY.
        /// </summary>
        /// <value>
        /// APPLANSTATUSKEY identifies a Planning Condition Status.
        /// </value>
        public virtual IPlanningConditionStatus Status
        {
            get
            {
                if (this.CanAutoLoad("APPLANSTATUSKEY"))
                {
                     LoadByKey();
                }

                Result oResult       = null;
                IComponent omChild = null;

                if (m_planningConditionBaseData.APPLANSTATUSKEY == NullDefault.IntDefault)
                {
                    m_planningConditionBaseData.APPLANSTATUSKEY = 1;
                    m_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
                }

                oResult = this.GetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", ref omChild, true);
                if (oResult[0].Code == 30)
                {
                    ((IPlanningConditionStatusBase)((IPlanningConditionStatus)omChild)).PlanningConditionStatusKey = m_planningConditionBaseData.APPLANSTATUSKEY;
                }
                else if (omChild != null)
                {
                    m_planningConditionBaseData.APPLANSTATUSKEY = ((IPlanningConditionStatusBase)((IPlanningConditionStatus)omChild)).PlanningConditionStatusKey;

                    InternalOnPropertyChanged("APPLANSTATUSKEY", m_planningConditionBaseData.APPLANSTATUSKEY);
                }

                return (IPlanningConditionStatus)omChild;
            }

            set
            {
                if (this.CanAutoLoad("APPLANSTATUSKEY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (value == null && m_planningConditionBaseData.APPLANSTATUSKEY != NullDefault.IntDefault
                    || value != null && m_planningConditionBaseData.APPLANSTATUSKEY != value.PlanningConditionStatusKey)
                {
                    m_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
                    bValueChanged              = true;
                }

                if (value == null || value.PlanningConditionStatusKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status");
                    m_planningConditionBaseData.APPLANSTATUSKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", (IComponent)value);
                    m_planningConditionBaseData.APPLANSTATUSKEY = value.PlanningConditionStatusKey;
                }
                ((PlanningConditionBase.PlanningConditionBaseData)m_planningConditionBaseData).SetNotNull("APPLANSTATUSKEY");

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APPLANSTATUSKEY", m_planningConditionBaseData.APPLANSTATUSKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column STATUSBY.
        /// </summary>
        public virtual string StatusBy
        {
            get
            {
                if (this.CanAutoLoad("STATUSBY"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.STATUSBY;
            }

            set
            {
                if (this.CanAutoLoad("STATUSBY"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.STATUSBY != value)
                {
                    m_planningConditionBaseData.SetDirty("STATUSBY");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("STATUSBY");
                    m_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("STATUSBY");
                    m_planningConditionBaseData.STATUSBY = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("STATUSBY", m_planningConditionBaseData.STATUSBY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of managed column STATUSDATE.
        /// </summary>
        public virtual DateTime StatusDate
        {
            get
            {
                if (this.CanAutoLoad("STATUSDATE"))
                {
                     LoadByKey();
                }

                return m_planningConditionBaseData.STATUSDATE;
            }

            set
            {
                if (this.CanAutoLoad("STATUSDATE"))
                {
                     this.LoadByKey();
                }

                bool bValueChanged = false;

                if (m_planningConditionBaseData.STATUSDATE != value)
                {
                    m_planningConditionBaseData.SetDirty("STATUSDATE");
                    bValueChanged              = true;
                }

                if (IsEmptyValue(value))
                {
                    m_planningConditionBaseData.SetNull("STATUSDATE");
                    m_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    m_planningConditionBaseData.SetNotNull("STATUSDATE");
                    m_planningConditionBaseData.STATUSDATE = value;
                }

                if (bValueChanged)
                {
                    InternalOnPropertyChanged("STATUSDATE", m_planningConditionBaseData.STATUSDATE);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date)
                {
                    return false;
                }
                return this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date;
            }
        }

        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

        /// <summary>
        /// Gets the data store for this component.
        /// </summary>
        /// <value>
        /// The data store for this component.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateToAssembly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return m_planningConditionBaseData; }
        }
        #endregion

        /// <summary>
        /// Checks all columns that have "Required" set to true and returns the result.
        /// </summary>
        /// <returns>
        /// A Result which identifies whether any required columns are null.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result oRequiredResult  = Result.Success;
            Result oTmpRequired = Result.Success;

            oRequiredResult         = base.CheckAllRequired();

            if (this.BuildingApplication != null)
            {
                oTmpRequired    = this.BuildingApplication.CheckRequiredIDs();
            }

            if (this.BuildingApplication == null || this.BuildingApplication.IsNullRec || this.IsNull("APBLDGKEY") || !oTmpRequired.IsSuccess)
            {
                oRequiredResult     = oRequiredResult.Add(oTmpRequired);
                oRequiredResult     = oRequiredResult.Add(new Result(4242000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "BuildingApplication", "PlanningCondition" })));
            }

            if (this.IsNull("APBLDGPLCONDKEY") && ComponentStatus != ComponentProcessStatus.Active)
            {
                oRequiredResult     = oRequiredResult.Add(new Result(4242002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "PlanningConditionKey", "PlanningCondition" })));
            }

            return oRequiredResult;
        }

        /// <summary>
        /// Validate immediate children component values that are currently in the database, and add them to the results.
        /// </summary>
        /// <returns>
        /// A Result object which identifies whether any errors have been found.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult          = Result.Success;
            Result oTmpResult       = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            if (this.AutoStatusFormula != null)
            {
                oTmpResult      = this.AutoStatusFormula.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AutoStatusFormula" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("AUTOSTATUSFRMKEY") && !this.AutoStatusFormula.IsEffective && ((IReadOnlyComponent)this.AutoStatusFormula).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AutoStatusFormula" })));
                }
                else
                {
                    this.AutoStatusFormula = this.AutoStatusFormula;
                }
            }

            if (this.BuildingApplication != null)
            {
                oTmpResult      = this.BuildingApplication.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingApplication" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("APBLDGKEY") && !this.BuildingApplication.IsEffective && ((IReadOnlyComponent)this.BuildingApplication).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingApplication" })));
                }
                else
                {
                    this.BuildingApplication = this.BuildingApplication;
                }
            }

            if (this.BuildingAutoStatusFormula != null)
            {
                oTmpResult      = this.BuildingAutoStatusFormula.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingAutoStatusFormula" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("BLDGAUTOSTATUSFRMKEY") && !this.BuildingAutoStatusFormula.IsEffective && ((IReadOnlyComponent)this.BuildingAutoStatusFormula).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingAutoStatusFormula" })));
                }
                else
                {
                    this.BuildingAutoStatusFormula = this.BuildingAutoStatusFormula;
                }
            }

            if (this.DefferredMilestone != null)
            {
                oTmpResult      = this.DefferredMilestone.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DefferredMilestone" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("DEFFERREDMILESTONE") && !this.DefferredMilestone.IsEffective && ((IReadOnlyComponent)this.DefferredMilestone).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "DefferredMilestone" })));
                }
                else
                {
                    this.DefferredMilestone = this.DefferredMilestone;
                }
            }

            if (this.Department != null)
            {
                oTmpResult      = this.Department.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Department" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("DEPARTMENT") && !this.Department.IsEffective && ((IReadOnlyComponent)this.Department).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Department" })));
                }
                else
                {
                    this.Department = this.Department;
                }
            }

            if (this.InheritanceRule != null)
            {
                oTmpResult      = this.InheritanceRule.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InheritanceRule" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("INHERITRULEKEY") && !this.InheritanceRule.IsEffective && ((IReadOnlyComponent)this.InheritanceRule).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InheritanceRule" })));
                }
                else
                {
                    this.InheritanceRule = this.InheritanceRule;
                }
            }

            if (this.MilestoneRule != null)
            {
                oTmpResult      = this.MilestoneRule.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MilestoneRule" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("MILESTONERULE") && !this.MilestoneRule.IsEffective && ((IReadOnlyComponent)this.MilestoneRule).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MilestoneRule" })));
                }
                else
                {
                    this.MilestoneRule = this.MilestoneRule;
                }
            }

            if (this.PlanningAutoStatusFormula != null)
            {
                oTmpResult      = this.PlanningAutoStatusFormula.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanningAutoStatusFormula" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("PLANAUTOSTATUSFRMKEY") && !this.PlanningAutoStatusFormula.IsEffective && ((IReadOnlyComponent)this.PlanningAutoStatusFormula).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "PlanningAutoStatusFormula" })));
                }
                else
                {
                    this.PlanningAutoStatusFormula = this.PlanningAutoStatusFormula;
                }
            }

            if (this.PlanningConditionType != null)
            {
                oTmpResult      = this.PlanningConditionType.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanningConditionType" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("PLCONDTYPE") && !this.PlanningConditionType.IsEffective && ((IReadOnlyComponent)this.PlanningConditionType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "PlanningConditionType" })));
                }
                else
                {
                    this.PlanningConditionType = this.PlanningConditionType;
                }
            }

            if (this.ProjectAutoStatusFormula != null)
            {
                oTmpResult      = this.ProjectAutoStatusFormula.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProjectAutoStatusFormula" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("PROJAUTOSTATUSFRMKEY") && !this.ProjectAutoStatusFormula.IsEffective && ((IReadOnlyComponent)this.ProjectAutoStatusFormula).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ProjectAutoStatusFormula" })));
                }
                else
                {
                    this.ProjectAutoStatusFormula = this.ProjectAutoStatusFormula;
                }
            }

            if (this.Status != null)
            {
                oTmpResult      = this.Status.CheckInDatabase();

                if (!oTmpResult.IsSuccess)
                {
                    oResult     = oResult.Add(new Result(4242003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Status" })));
                    oResult     = oResult.Add(oTmpResult);
                }
                else if (this.IsDirty("APPLANSTATUSKEY") && !this.Status.IsEffective && ((IReadOnlyComponent)this.Status).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Status" })));
                }
                else
                {
                    this.Status = this.Status;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Gets the value of the specified column.
        /// </summary>
        /// <param name="name">
        /// The name of the column value to get.
        /// </param>
        /// <returns>
        /// The field value.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
            case "ADDBY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.ADDBY;
                break;

            case "ADDDTTM":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.ADDDTTM;
                break;

            case "APBLDGKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.APBLDGKEY;
                break;

            case "APBLDGPLCONDKEY":
                oValue = m_planningConditionBaseData.APBLDGPLCONDKEY;
                break;

            case "APPLANSTATUSKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.APPLANSTATUSKEY;
                break;

            case "AUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.AUTOSTATUSFRMKEY;
                break;

            case "BLDGAUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
                break;

            case "COMMENTS":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.COMMENTS;
                break;

            case "COMMENTS_SEARCH":
                oValue = m_planningConditionBaseData.COMMENTS_SEARCH;
                break;

            case "CONDTEXT":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.CONDTEXT;
                break;

            case "CONDTEXT_SEARCH":
                oValue = m_planningConditionBaseData.CONDTEXT_SEARCH;
                break;

            case "CONDTEXTCHANGED":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.CONDTEXTCHANGED;
                break;

            case "CONDTITLE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.CONDTITLE;
                break;

            case "CONDTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.CONDTYPE;
                break;

            case "DEFFERREDMILESTONE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.DEFFERREDMILESTONE;
                break;

            case "DEPARTMENT":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.DEPARTMENT;
                break;

            case "EFFDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.EFFDATE;
                break;

            case "EXPDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.EXPDATE;
                break;

            case "INHERITRULEKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.INHERITRULEKEY;
                break;

            case "MILESTONEDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.MILESTONEDATE;
                break;

            case "MILESTONERULE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.MILESTONERULE;
                break;

            case "MODBY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.MODBY;
                break;

            case "MODDTTM":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.MODDTTM;
                break;

            case "ORIGINAPKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.ORIGINAPKEY;
                break;

            case "ORIGINCDRTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.ORIGINCDRTYPE;
                break;

            case "PARENTAPKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.PARENTAPKEY;
                break;

            case "PARENTCDRTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.PARENTCDRTYPE;
                break;

            case "PLANAUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
                break;

            case "PLANCONDNO":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.PLANCONDNO;
                break;

            case "PLCONDTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.PLCONDTYPE;
                break;

            case "PROJAUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
                break;

            case "STATUSBY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.STATUSBY;
                break;

            case "STATUSDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                oValue = m_planningConditionBaseData.STATUSDATE;
                break;

            default :
                oValue = base.GetDataValue(name);
                break;
            }
            return oValue;
        }

        /// <summary>
        /// Provides a list of all FK constraints that have this object as the parent.
        /// </summary>
        /// <param name="oFKRelationships">
        /// A Relationship collection object as required by the repository.
        /// </param>
        /// <returns>
        /// A Result object.
        /// </returns>
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_AUTO1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_AUTO";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "AUTOSTATUSFRMKEY";
                    oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                    oRelation.ToKey       = "HANDLERKEY";
                    oRelation.CommonID    = "PlanningCondition";
                    oFKRelationships.Add("FK_BLDGPLCOND_AUTO1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_APBLDGKEY1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_APBLDGKEY";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "APBLDGKEY";
                    oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
                    oRelation.ToKey       = "APBLDGKEY";
                    oRelation.CommonID    = "PlanningConditions";
                    oFKRelationships.Add("FK_BLDGPLCOND_APBLDGKEY1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_BLDGAUTO1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_BLDGAUTO";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "BLDGAUTOSTATUSFRMKEY";
                    oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                    oRelation.ToKey       = "HANDLERKEY";
                    oRelation.CommonID    = "PlanningCondition_BldgAuto";
                    oFKRelationships.Add("FK_BLDGPLCOND_BLDGAUTO1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_DEFMILE1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_DEFMILE";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "DEFFERREDMILESTONE";
                    oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
                    oRelation.ToKey       = "PLANCONDMILESTONERULEKEY";
                    oRelation.CommonID    = "FK_BLDGPLCOND_DEFMILE";
                    oFKRelationships.Add("FK_BLDGPLCOND_DEFMILE1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_DEPT1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_DEPT";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "DEPARTMENT";
                    oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDDEPT";
                    oRelation.ToKey       = "CODE";
                    oRelation.CommonID    = "FK_BLDGPLCOND_DEPT";
                    oFKRelationships.Add("FK_BLDGPLCOND_DEPT1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_INHERITRULE1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_INHERITRULE";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "INHERITRULEKEY";
                    oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDINHERITRULE";
                    oRelation.ToKey       = "APPLANPLCONDINHERITRULEKEY";
                    oRelation.CommonID    = "PlanningCondition";
                    oFKRelationships.Add("FK_BLDGPLCOND_INHERITRULE1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_MILE1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_MILE";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "MILESTONERULE";
                    oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
                    oRelation.ToKey       = "PLANCONDMILESTONERULEKEY";
                    oRelation.CommonID    = "FK_BLDGPLCOND_MILE";
                    oFKRelationships.Add("FK_BLDGPLCOND_MILE1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_PLANAUTO1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_PLANAUTO";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "PLANAUTOSTATUSFRMKEY";
                    oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                    oRelation.ToKey       = "HANDLERKEY";
                    oRelation.CommonID    = "PlanningCondition_PlanAuto";
                    oFKRelationships.Add("FK_BLDGPLCOND_PLANAUTO1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_PLANCONDTYPE1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_PLANCONDTYPE";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "PLCONDTYPE";
                    oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDTYPE";
                    oRelation.ToKey       = "APPLANPLCONDTYPEKEY";
                    oRelation.CommonID    = "PlanningConditionsBLDG";
                    oFKRelationships.Add("FK_BLDGPLCOND_PLANCONDTYPE1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_PROJAUTO1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_PROJAUTO";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "PROJAUTOSTATUSFRMKEY";
                    oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                    oRelation.ToKey       = "HANDLERKEY";
                    oRelation.CommonID    = "PlanningCondition_ProjAuto";
                    oFKRelationships.Add("FK_BLDGPLCOND_PROJAUTO1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPLCOND_STATUS1"))
            {
                    Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                    oRelation.Name        = "FK_BLDGPLCOND_STATUS";
                    oRelation.FromProdFamAndTable = "CDR.Building.BLDGPLCOND";
                    oRelation.FromKey     = "APPLANSTATUSKEY";
                    oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
                    oRelation.ToKey       = "APPLANPLCONDSTATUSKEY";
                    oRelation.CommonID    = "FK_BLDGPLCOND_STATUS";
                    oFKRelationships.Add("FK_BLDGPLCOND_STATUS1", oRelation);
            }

            return oResult;
        }

        /// <summary>
        /// Gets the column schema collection for this component.
        /// </summary>
        /// <param name="oTable">
        /// Returns the resulting schema object.
        /// </param>
        /// <returns>
        /// The result of the operation, with a success value if the schema is ready.
        /// </returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult        = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name    =  "BLDGPLCOND";
                        oTable.Owner   =  "CDR_Building";
                        oTable.CommonID = "PlanningCondition";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.PlanningCondition";
                        oTable.TableType = Welririx.Core.Data.TableType.Base;
                        Welririx.Core.Data.SchemaColumn oADDBY            = new Welririx.Core.Data.SchemaColumn();
                        oADDBY.Name              = "ADDBY";
                        oADDBY.CommonID          = "AddedBy";
                        oADDBY.DataType          = "V";
                        oADDBY.ParentObject      = oTable;
                        oADDBY.Length            = 30;
                        oADDBY.UseSearchOrder    = 0;
                        oADDBY.ShowSearchOrder   = 0;
                        oADDBY.DefaultValue      = @"";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);

                        Welririx.Core.Data.SchemaColumn oADDDTTM         = new Welririx.Core.Data.SchemaColumn();
                        oADDDTTM.Name              = "ADDDTTM";
                        oADDDTTM.CommonID          = "AddedDateTime";
                        oADDDTTM.DataType          = "T";
                        oADDDTTM.ParentObject      = oTable;
                        oADDDTTM.Length            = 0;
                        oADDDTTM.UseSearchOrder    = 0;
                        oADDDTTM.ShowSearchOrder   = 0;
                        oADDDTTM.DefaultValue      = @"GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);

                        Welririx.Core.Data.SchemaColumn oAUTOSTATUSFRMKEY = new Welririx.Core.Data.SchemaColumn();
                        oAUTOSTATUSFRMKEY.Name              = "AUTOSTATUSFRMKEY";
                        oAUTOSTATUSFRMKEY.CommonID          = "AutoStatusFormula";
                        oAUTOSTATUSFRMKEY.DataType          = "I";
                        oAUTOSTATUSFRMKEY.ParentObject      = oTable;
                        oAUTOSTATUSFRMKEY.Length            = 0;
                        oAUTOSTATUSFRMKEY.UseSearchOrder    = 0;
                        oAUTOSTATUSFRMKEY.ShowSearchOrder   = 0;
                        oAUTOSTATUSFRMKEY.DefaultValue      = @"1";
                        oAUTOSTATUSFRMKEY.HasCheckConstraint = false;
                        oAUTOSTATUSFRMKEY.FKey              = "Core.EVENTHANDLER";
                        oAUTOSTATUSFRMKEY.FKeyAsCommonID    = "Core.EventHandler";
                        oAUTOSTATUSFRMKEY.FKeyColName       = "HANDLERKEY";
                        oTable.Columns.Add("AUTOSTATUSFRMKEY", oAUTOSTATUSFRMKEY);

                        Welririx.Core.Data.SchemaColumn oAPBLDGKEY       = new Welririx.Core.Data.SchemaColumn();
                        oAPBLDGKEY.Name              = "APBLDGKEY";
                        oAPBLDGKEY.CommonID          = "BuildingApplication";
                        oAPBLDGKEY.DataType          = "I";
                        oAPBLDGKEY.ParentObject      = oTable;
                        oAPBLDGKEY.Length            = 0;
                        oAPBLDGKEY.UseSearchOrder    = 0;
                        oAPBLDGKEY.ShowSearchOrder   = 0;
                        oAPBLDGKEY.DefaultValue      = @"1";
                        oAPBLDGKEY.HasCheckConstraint = false;
                        oAPBLDGKEY.FKey              = "CDR.Building.BLDGAPPL";
                        oAPBLDGKEY.FKeyAsCommonID    = "CDR.Building.BuildingApplication";
                        oAPBLDGKEY.FKeyColName       = "APBLDGKEY";
                        oTable.Columns.Add("APBLDGKEY", oAPBLDGKEY);

                        Welririx.Core.Data.SchemaColumn oBLDGAUTOSTATUSFRMKEY = new Welririx.Core.Data.SchemaColumn();
                        oBLDGAUTOSTATUSFRMKEY.Name              = "BLDGAUTOSTATUSFRMKEY";
                        oBLDGAUTOSTATUSFRMKEY.CommonID          = "BuildingAutoStatusFormula";
                        oBLDGAUTOSTATUSFRMKEY.DataType          = "I";
                        oBLDGAUTOSTATUSFRMKEY.ParentObject      = oTable;
                        oBLDGAUTOSTATUSFRMKEY.Length            = 0;
                        oBLDGAUTOSTATUSFRMKEY.UseSearchOrder    = 0;
                        oBLDGAUTOSTATUSFRMKEY.ShowSearchOrder   = 0;
                        oBLDGAUTOSTATUSFRMKEY.DefaultValue      = @"1";
                        oBLDGAUTOSTATUSFRMKEY.HasCheckConstraint = false;
                        oBLDGAUTOSTATUSFRMKEY.FKey              = "Core.EVENTHANDLER";
                        oBLDGAUTOSTATUSFRMKEY.FKeyAsCommonID    = "Core.EventHandler";
                        oBLDGAUTOSTATUSFRMKEY.FKeyColName       = "HANDLERKEY";
                        oTable.Columns.Add("BLDGAUTOSTATUSFRMKEY", oBLDGAUTOSTATUSFRMKEY);

                        Welririx.Core.Data.SchemaColumn oCOMMENTS        = new Welririx.Core.Data.SchemaColumn();
                        oCOMMENTS.Name              = "COMMENTS";
                        oCOMMENTS.CommonID          = "Comments";
                        oCOMMENTS.DataType          = "L";
                        oCOMMENTS.ParentObject      = oTable;
                        oCOMMENTS.Length            = 0;
                        oCOMMENTS.UseSearchOrder    = 0;
                        oCOMMENTS.ShowSearchOrder   = 0;
                        oCOMMENTS.DefaultValue      = @"";
                        oCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oCOMMENTS);

                        Welririx.Core.Data.SchemaColumn oCOMMENTS_SEARCH = new Welririx.Core.Data.SchemaColumn();
                        oCOMMENTS_SEARCH.Name              = "COMMENTS_SEARCH";
                        oCOMMENTS_SEARCH.CommonID          = "";
                        oCOMMENTS_SEARCH.DataType          = "V";
                        oCOMMENTS_SEARCH.ParentObject      = oTable;
                        oCOMMENTS_SEARCH.Length            = 2000;
                        oCOMMENTS_SEARCH.UseSearchOrder    = 0;
                        oCOMMENTS_SEARCH.ShowSearchOrder   = 0;
                        oCOMMENTS_SEARCH.DefaultValue      = @"";
                        oCOMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCH);

                        Welririx.Core.Data.SchemaColumn oCONDTEXT        = new Welririx.Core.Data.SchemaColumn();
                        oCONDTEXT.Name              = "CONDTEXT";
                        oCONDTEXT.CommonID          = "ConditionText";
                        oCONDTEXT.DataType          = "L";
                        oCONDTEXT.ParentObject      = oTable;
                        oCONDTEXT.Length            = 0;
                        oCONDTEXT.UseSearchOrder    = 0;
                        oCONDTEXT.ShowSearchOrder   = 0;
                        oCONDTEXT.DefaultValue      = @"";
                        oCONDTEXT.HasCheckConstraint = false;
                        oTable.Columns.Add("CONDTEXT", oCONDTEXT);

                        Welririx.Core.Data.SchemaColumn oCONDTEXT_SEARCH = new Welririx.Core.Data.SchemaColumn();
                        oCONDTEXT_SEARCH.Name              = "CONDTEXT_SEARCH";
                        oCONDTEXT_SEARCH.CommonID          = "";
                        oCONDTEXT_SEARCH.DataType          = "V";
                        oCONDTEXT_SEARCH.ParentObject      = oTable;
                        oCONDTEXT_SEARCH.Length            = 2000;
                        oCONDTEXT_SEARCH.UseSearchOrder    = 0;
                        oCONDTEXT_SEARCH.ShowSearchOrder   = 0;
                        oCONDTEXT_SEARCH.DefaultValue      = @"";
                        oCONDTEXT_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("CONDTEXT_SEARCH", oCONDTEXT_SEARCH);

                        Welririx.Core.Data.SchemaColumn oCONDTITLE       = new Welririx.Core.Data.SchemaColumn();
                        oCONDTITLE.Name              = "CONDTITLE";
                        oCONDTITLE.CommonID          = "ConditionTitle";
                        oCONDTITLE.DataType          = "V";
                        oCONDTITLE.ParentObject      = oTable;
                        oCONDTITLE.Length            = 300;
                        oCONDTITLE.UseSearchOrder    = 0;
                        oCONDTITLE.ShowSearchOrder   = 0;
                        oCONDTITLE.DefaultValue      = @"";
                        oCONDTITLE.HasCheckConstraint = false;
                        oTable.Columns.Add("CONDTITLE", oCONDTITLE);

                        Welririx.Core.Data.SchemaColumn oCONDTYPE        = new Welririx.Core.Data.SchemaColumn();
                        oCONDTYPE.Name              = "CONDTYPE";
                        oCONDTYPE.CommonID          = "ConditionType";
                        oCONDTYPE.DataType          = "I";
                        oCONDTYPE.ParentObject      = oTable;
                        oCONDTYPE.Length            = 0;
                        oCONDTYPE.UseSearchOrder    = 0;
                        oCONDTYPE.ShowSearchOrder   = 0;
                        oCONDTYPE.DefaultValue      = @"1";
                        oCONDTYPE.HasCheckConstraint = true;
                        oTable.Columns.Add("CONDTYPE", oCONDTYPE);

                        Welririx.Core.Data.SchemaColumn oDEFFERREDMILESTONE = new Welririx.Core.Data.SchemaColumn();
                        oDEFFERREDMILESTONE.Name              = "DEFFERREDMILESTONE";
                        oDEFFERREDMILESTONE.CommonID          = "DefferredMilestone";
                        oDEFFERREDMILESTONE.DataType          = "I";
                        oDEFFERREDMILESTONE.ParentObject      = oTable;
                        oDEFFERREDMILESTONE.Length            = 0;
                        oDEFFERREDMILESTONE.UseSearchOrder    = 0;
                        oDEFFERREDMILESTONE.ShowSearchOrder   = 0;
                        oDEFFERREDMILESTONE.DefaultValue      = @"1";
                        oDEFFERREDMILESTONE.HasCheckConstraint = false;
                        oDEFFERREDMILESTONE.FKey              = "CDR.Planning.PLANPLCONDMILESTONERULE";
                        oDEFFERREDMILESTONE.FKeyAsCommonID    = "CDR.Planning.PlanningConditionMilestoneRule";
                        oDEFFERREDMILESTONE.FKeyColName       = "PLANCONDMILESTONERULEKEY";
                        oTable.Columns.Add("DEFFERREDMILESTONE", oDEFFERREDMILESTONE);

                        Welririx.Core.Data.SchemaColumn oDEPARTMENT      = new Welririx.Core.Data.SchemaColumn();
                        oDEPARTMENT.Name              = "DEPARTMENT";
                        oDEPARTMENT.CommonID          = "Department";
                        oDEPARTMENT.DataType          = "V";
                        oDEPARTMENT.ParentObject      = oTable;
                        oDEPARTMENT.Length            = 10;
                        oDEPARTMENT.UseSearchOrder    = 0;
                        oDEPARTMENT.ShowSearchOrder   = 0;
                        oDEPARTMENT.DefaultValue      = @" ";
                        oDEPARTMENT.HasCheckConstraint = false;
                        oDEPARTMENT.FKey              = "CDR.Planning.PLANPLCONDDEPT";
                        oDEPARTMENT.FKeyAsCommonID    = "CDR.Planning.PlanningConditionDepartment";
                        oDEPARTMENT.FKeyColName       = "CODE";
                        oTable.Columns.Add("DEPARTMENT", oDEPARTMENT);

                        Welririx.Core.Data.SchemaColumn oEFFDATE         = new Welririx.Core.Data.SchemaColumn();
                        oEFFDATE.Name              = "EFFDATE";
                        oEFFDATE.CommonID          = "EffectiveDate";
                        oEFFDATE.DataType          = "T";
                        oEFFDATE.ParentObject      = oTable;
                        oEFFDATE.Length            = 0;
                        oEFFDATE.UseSearchOrder    = 0;
                        oEFFDATE.ShowSearchOrder   = 0;
                        oEFFDATE.DefaultValue      = @"";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);

                        Welririx.Core.Data.SchemaColumn oEXPDATE         = new Welririx.Core.Data.SchemaColumn();
                        oEXPDATE.Name              = "EXPDATE";
                        oEXPDATE.CommonID          = "ExpireDate";
                        oEXPDATE.DataType          = "T";
                        oEXPDATE.ParentObject      = oTable;
                        oEXPDATE.Length            = 0;
                        oEXPDATE.UseSearchOrder    = 0;
                        oEXPDATE.ShowSearchOrder   = 0;
                        oEXPDATE.DefaultValue      = @"";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);

                        Welririx.Core.Data.SchemaColumn oCONDTEXTCHANGED = new Welririx.Core.Data.SchemaColumn();
                        oCONDTEXTCHANGED.Name              = "CONDTEXTCHANGED";
                        oCONDTEXTCHANGED.CommonID          = "HasConditionTextChanged";
                        oCONDTEXTCHANGED.DataType          = "V";
                        oCONDTEXTCHANGED.ParentObject      = oTable;
                        oCONDTEXTCHANGED.Length            = 1;
                        oCONDTEXTCHANGED.UseSearchOrder    = 0;
                        oCONDTEXTCHANGED.ShowSearchOrder   = 0;
                        oCONDTEXTCHANGED.DefaultValue      = @"N";
                        oCONDTEXTCHANGED.HasCheckConstraint = true;
                        oTable.Columns.Add("CONDTEXTCHANGED", oCONDTEXTCHANGED);

                        Welririx.Core.Data.SchemaColumn oINHERITRULEKEY  = new Welririx.Core.Data.SchemaColumn();
                        oINHERITRULEKEY.Name              = "INHERITRULEKEY";
                        oINHERITRULEKEY.CommonID          = "InheritanceRule";
                        oINHERITRULEKEY.DataType          = "I";
                        oINHERITRULEKEY.ParentObject      = oTable;
                        oINHERITRULEKEY.Length            = 0;
                        oINHERITRULEKEY.UseSearchOrder    = 0;
                        oINHERITRULEKEY.ShowSearchOrder   = 0;
                        oINHERITRULEKEY.DefaultValue      = @"1";
                        oINHERITRULEKEY.HasCheckConstraint = false;
                        oINHERITRULEKEY.FKey              = "CDR.Planning.PLANPLCONDINHERITRULE";
                        oINHERITRULEKEY.FKeyAsCommonID    = "CDR.Planning.PlanningConditionInheritanceRule";
                        oINHERITRULEKEY.FKeyColName       = "APPLANPLCONDINHERITRULEKEY";
                        oTable.Columns.Add("INHERITRULEKEY", oINHERITRULEKEY);

                        Welririx.Core.Data.SchemaColumn oMODBY           = new Welririx.Core.Data.SchemaColumn();
                        oMODBY.Name              = "MODBY";
                        oMODBY.CommonID          = "LastModifiedBy";
                        oMODBY.DataType          = "V";
                        oMODBY.ParentObject      = oTable;
                        oMODBY.Length            = 30;
                        oMODBY.UseSearchOrder    = 0;
                        oMODBY.ShowSearchOrder   = 0;
                        oMODBY.DefaultValue      = @"";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);

                        Welririx.Core.Data.SchemaColumn oMODDTTM         = new Welririx.Core.Data.SchemaColumn();
                        oMODDTTM.Name              = "MODDTTM";
                        oMODDTTM.CommonID          = "LastModifiedDateTime";
                        oMODDTTM.DataType          = "T";
                        oMODDTTM.ParentObject      = oTable;
                        oMODDTTM.Length            = 0;
                        oMODDTTM.UseSearchOrder    = 0;
                        oMODDTTM.ShowSearchOrder   = 0;
                        oMODDTTM.DefaultValue      = @"";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);

                        Welririx.Core.Data.SchemaColumn oMILESTONEDATE   = new Welririx.Core.Data.SchemaColumn();
                        oMILESTONEDATE.Name              = "MILESTONEDATE";
                        oMILESTONEDATE.CommonID          = "MilestoneDate";
                        oMILESTONEDATE.DataType          = "T";
                        oMILESTONEDATE.ParentObject      = oTable;
                        oMILESTONEDATE.Length            = 0;
                        oMILESTONEDATE.UseSearchOrder    = 0;
                        oMILESTONEDATE.ShowSearchOrder   = 0;
                        oMILESTONEDATE.DefaultValue      = @"";
                        oMILESTONEDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("MILESTONEDATE", oMILESTONEDATE);

                        Welririx.Core.Data.SchemaColumn oMILESTONERULE   = new Welririx.Core.Data.SchemaColumn();
                        oMILESTONERULE.Name              = "MILESTONERULE";
                        oMILESTONERULE.CommonID          = "MilestoneRule";
                        oMILESTONERULE.DataType          = "I";
                        oMILESTONERULE.ParentObject      = oTable;
                        oMILESTONERULE.Length            = 0;
                        oMILESTONERULE.UseSearchOrder    = 0;
                        oMILESTONERULE.ShowSearchOrder   = 0;
                        oMILESTONERULE.DefaultValue      = @"1";
                        oMILESTONERULE.HasCheckConstraint = false;
                        oMILESTONERULE.FKey              = "CDR.Planning.PLANPLCONDMILESTONERULE";
                        oMILESTONERULE.FKeyAsCommonID    = "CDR.Planning.PlanningConditionMilestoneRule";
                        oMILESTONERULE.FKeyColName       = "PLANCONDMILESTONERULEKEY";
                        oTable.Columns.Add("MILESTONERULE", oMILESTONERULE);

                        Welririx.Core.Data.SchemaColumn oORIGINAPKEY     = new Welririx.Core.Data.SchemaColumn();
                        oORIGINAPKEY.Name              = "ORIGINAPKEY";
                        oORIGINAPKEY.CommonID          = "OriginApplicationKey";
                        oORIGINAPKEY.DataType          = "I";
                        oORIGINAPKEY.ParentObject      = oTable;
                        oORIGINAPKEY.Length            = 0;
                        oORIGINAPKEY.UseSearchOrder    = 0;
                        oORIGINAPKEY.ShowSearchOrder   = 0;
                        oORIGINAPKEY.DefaultValue      = @"";
                        oORIGINAPKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("ORIGINAPKEY", oORIGINAPKEY);

                        Welririx.Core.Data.SchemaColumn oORIGINCDRTYPE   = new Welririx.Core.Data.SchemaColumn();
                        oORIGINCDRTYPE.Name              = "ORIGINCDRTYPE";
                        oORIGINCDRTYPE.CommonID          = "OriginCDRType";
                        oORIGINCDRTYPE.DataType          = "I";
                        oORIGINCDRTYPE.ParentObject      = oTable;
                        oORIGINCDRTYPE.Length            = 0;
                        oORIGINCDRTYPE.UseSearchOrder    = 0;
                        oORIGINCDRTYPE.ShowSearchOrder   = 0;
                        oORIGINCDRTYPE.DefaultValue      = @"0";
                        oORIGINCDRTYPE.HasCheckConstraint = true;
                        oTable.Columns.Add("ORIGINCDRTYPE", oORIGINCDRTYPE);

                        Welririx.Core.Data.SchemaColumn oPARENTAPKEY     = new Welririx.Core.Data.SchemaColumn();
                        oPARENTAPKEY.Name              = "PARENTAPKEY";
                        oPARENTAPKEY.CommonID          = "ParentApplicationKey";
                        oPARENTAPKEY.DataType          = "I";
                        oPARENTAPKEY.ParentObject      = oTable;
                        oPARENTAPKEY.Length            = 0;
                        oPARENTAPKEY.UseSearchOrder    = 0;
                        oPARENTAPKEY.ShowSearchOrder   = 0;
                        oPARENTAPKEY.DefaultValue      = @"";
                        oPARENTAPKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("PARENTAPKEY", oPARENTAPKEY);

                        Welririx.Core.Data.SchemaColumn oPARENTCDRTYPE   = new Welririx.Core.Data.SchemaColumn();
                        oPARENTCDRTYPE.Name              = "PARENTCDRTYPE";
                        oPARENTCDRTYPE.CommonID          = "ParentCDRType";
                        oPARENTCDRTYPE.DataType          = "I";
                        oPARENTCDRTYPE.ParentObject      = oTable;
                        oPARENTCDRTYPE.Length            = 0;
                        oPARENTCDRTYPE.UseSearchOrder    = 0;
                        oPARENTCDRTYPE.ShowSearchOrder   = 0;
                        oPARENTCDRTYPE.DefaultValue      = @"0";
                        oPARENTCDRTYPE.HasCheckConstraint = true;
                        oTable.Columns.Add("PARENTCDRTYPE", oPARENTCDRTYPE);

                        Welririx.Core.Data.SchemaColumn oPLANAUTOSTATUSFRMKEY = new Welririx.Core.Data.SchemaColumn();
                        oPLANAUTOSTATUSFRMKEY.Name              = "PLANAUTOSTATUSFRMKEY";
                        oPLANAUTOSTATUSFRMKEY.CommonID          = "PlanningAutoStatusFormula";
                        oPLANAUTOSTATUSFRMKEY.DataType          = "I";
                        oPLANAUTOSTATUSFRMKEY.ParentObject      = oTable;
                        oPLANAUTOSTATUSFRMKEY.Length            = 0;
                        oPLANAUTOSTATUSFRMKEY.UseSearchOrder    = 0;
                        oPLANAUTOSTATUSFRMKEY.ShowSearchOrder   = 0;
                        oPLANAUTOSTATUSFRMKEY.DefaultValue      = @"1";
                        oPLANAUTOSTATUSFRMKEY.HasCheckConstraint = false;
                        oPLANAUTOSTATUSFRMKEY.FKey              = "Core.EVENTHANDLER";
                        oPLANAUTOSTATUSFRMKEY.FKeyAsCommonID    = "Core.EventHandler";
                        oPLANAUTOSTATUSFRMKEY.FKeyColName       = "HANDLERKEY";
                        oTable.Columns.Add("PLANAUTOSTATUSFRMKEY", oPLANAUTOSTATUSFRMKEY);

                        Welririx.Core.Data.SchemaColumn oAPBLDGPLCONDKEY  = new Welririx.Core.Data.SchemaColumn();
                        oAPBLDGPLCONDKEY.Name              = "APBLDGPLCONDKEY";
                        oAPBLDGPLCONDKEY.CommonID          = "PlanningConditionKey";
                        oAPBLDGPLCONDKEY.DataType          = "I";
                        oAPBLDGPLCONDKEY.ParentObject      = oTable;
                        oAPBLDGPLCONDKEY.Length            = 0;
                        oAPBLDGPLCONDKEY.UseSearchOrder    = 0;
                        oAPBLDGPLCONDKEY.ShowSearchOrder   = 0;
                        oAPBLDGPLCONDKEY.DefaultValue      = @"";
                        oAPBLDGPLCONDKEY.HasCheckConstraint = false;
                        oAPBLDGPLCONDKEY.Key               = "PRIMARY";
                        oAPBLDGPLCONDKEY.RefTable          = "ZEQ_BLDGPLCOND";
                        oTable.PrimaryKeyColl.Add("APBLDGPLCONDKEY");
                        oTable.Columns.Add("APBLDGPLCONDKEY", oAPBLDGPLCONDKEY);

                        Welririx.Core.Data.SchemaColumn oPLANCONDNO      = new Welririx.Core.Data.SchemaColumn();
                        oPLANCONDNO.Name              = "PLANCONDNO";
                        oPLANCONDNO.CommonID          = "PlanningConditionNumber";
                        oPLANCONDNO.DataType          = "I";
                        oPLANCONDNO.ParentObject      = oTable;
                        oPLANCONDNO.Length            = 0;
                        oPLANCONDNO.UseSearchOrder    = 0;
                        oPLANCONDNO.ShowSearchOrder   = 0;
                        oPLANCONDNO.DefaultValue      = @"";
                        oPLANCONDNO.HasCheckConstraint = false;
                        oTable.Columns.Add("PLANCONDNO", oPLANCONDNO);

                        Welririx.Core.Data.SchemaColumn oPLCONDTYPE      = new Welririx.Core.Data.SchemaColumn();
                        oPLCONDTYPE.Name              = "PLCONDTYPE";
                        oPLCONDTYPE.CommonID          = "PlanningConditionType";
                        oPLCONDTYPE.DataType          = "I";
                        oPLCONDTYPE.ParentObject      = oTable;
                        oPLCONDTYPE.Length            = 0;
                        oPLCONDTYPE.UseSearchOrder    = 0;
                        oPLCONDTYPE.ShowSearchOrder   = 0;
                        oPLCONDTYPE.DefaultValue      = @"1";
                        oPLCONDTYPE.HasCheckConstraint = false;
                        oPLCONDTYPE.FKey              = "CDR.Planning.PLANPLCONDTYPE";
                        oPLCONDTYPE.FKeyAsCommonID    = "CDR.Planning.PlanningConditionType";
                        oPLCONDTYPE.FKeyColName       = "APPLANPLCONDTYPEKEY";
                        oTable.Columns.Add("PLCONDTYPE", oPLCONDTYPE);

                        Welririx.Core.Data.SchemaColumn oPROJAUTOSTATUSFRMKEY = new Welririx.Core.Data.SchemaColumn();
                        oPROJAUTOSTATUSFRMKEY.Name              = "PROJAUTOSTATUSFRMKEY";
                        oPROJAUTOSTATUSFRMKEY.CommonID          = "ProjectAutoStatusFormula";
                        oPROJAUTOSTATUSFRMKEY.DataType          = "I";
                        oPROJAUTOSTATUSFRMKEY.ParentObject      = oTable;
                        oPROJAUTOSTATUSFRMKEY.Length            = 0;
                        oPROJAUTOSTATUSFRMKEY.UseSearchOrder    = 0;
                        oPROJAUTOSTATUSFRMKEY.ShowSearchOrder   = 0;
                        oPROJAUTOSTATUSFRMKEY.DefaultValue      = @"1";
                        oPROJAUTOSTATUSFRMKEY.HasCheckConstraint = false;
                        oPROJAUTOSTATUSFRMKEY.FKey              = "Core.EVENTHANDLER";
                        oPROJAUTOSTATUSFRMKEY.FKeyAsCommonID    = "Core.EventHandler";
                        oPROJAUTOSTATUSFRMKEY.FKeyColName       = "HANDLERKEY";
                        oTable.Columns.Add("PROJAUTOSTATUSFRMKEY", oPROJAUTOSTATUSFRMKEY);

                        Welririx.Core.Data.SchemaColumn oAPPLANSTATUSKEY = new Welririx.Core.Data.SchemaColumn();
                        oAPPLANSTATUSKEY.Name              = "APPLANSTATUSKEY";
                        oAPPLANSTATUSKEY.CommonID          = "Status";
                        oAPPLANSTATUSKEY.DataType          = "I";
                        oAPPLANSTATUSKEY.ParentObject      = oTable;
                        oAPPLANSTATUSKEY.Length            = 0;
                        oAPPLANSTATUSKEY.UseSearchOrder    = 0;
                        oAPPLANSTATUSKEY.ShowSearchOrder   = 0;
                        oAPPLANSTATUSKEY.DefaultValue      = @"1";
                        oAPPLANSTATUSKEY.HasCheckConstraint = false;
                        oAPPLANSTATUSKEY.FKey              = "CDR.Planning.PLANPLCONDSTATUS";
                        oAPPLANSTATUSKEY.FKeyAsCommonID    = "CDR.Planning.PlanningConditionStatus";
                        oAPPLANSTATUSKEY.FKeyColName       = "APPLANPLCONDSTATUSKEY";
                        oTable.Columns.Add("APPLANSTATUSKEY", oAPPLANSTATUSKEY);

                        Welririx.Core.Data.SchemaColumn oSTATUSBY        = new Welririx.Core.Data.SchemaColumn();
                        oSTATUSBY.Name              = "STATUSBY";
                        oSTATUSBY.CommonID          = "StatusBy";
                        oSTATUSBY.DataType          = "V";
                        oSTATUSBY.ParentObject      = oTable;
                        oSTATUSBY.Length            = 30;
                        oSTATUSBY.UseSearchOrder    = 0;
                        oSTATUSBY.ShowSearchOrder   = 0;
                        oSTATUSBY.DefaultValue      = @"";
                        oSTATUSBY.HasCheckConstraint = false;
                        oTable.Columns.Add("STATUSBY", oSTATUSBY);

                        Welririx.Core.Data.SchemaColumn oSTATUSDATE      = new Welririx.Core.Data.SchemaColumn();
                        oSTATUSDATE.Name              = "STATUSDATE";
                        oSTATUSDATE.CommonID          = "StatusDate";
                        oSTATUSDATE.DataType          = "T";
                        oSTATUSDATE.ParentObject      = oTable;
                        oSTATUSDATE.Length            = 0;
                        oSTATUSDATE.UseSearchOrder    = 0;
                        oSTATUSDATE.ShowSearchOrder   = 0;
                        oSTATUSDATE.DefaultValue      = @"";
                        oSTATUSDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("STATUSDATE", oSTATUSDATE);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return oResult;
        }

        /// <summary>
        /// Gets the table name of the child class for a given FK CommonID.
        /// </summary>
        /// <param name="sFKCommonID">the foreign key constraint identifier</param>
        /// <returns>the child table name</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("PlanningConditionLogEntries") == 0)
            {
                return "CDR.Building.PlanningConditionLog";
            }

            return null;
        }

        /// <summary>
        /// Operational code to create the schema table dynamically from the component source.
        /// </summary>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult        = Result.Success;

            oTable      = null;

            oResult     = PlanningConditionBase.GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult        = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        /// <summary>
        /// Sets the value of the specified column.
        /// </summary>
        /// <param name="name">
        /// The name of the column value to set.
        /// </param>
        /// <param name="value">
        /// The value of the column to set.
        /// </param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult   = Result.Success;
            string strLocalUpperCase = name.ToUpper();
            switch (strLocalUpperCase)
            {
            case "ADDBY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.ADDBY)
                    {
                        m_planningConditionBaseData.SetDirty("ADDBY");
                        m_planningConditionBaseData.ADDBY = (string)value;

                        InternalOnPropertyChanged("ADDBY", m_planningConditionBaseData.ADDBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "ADDDTTM":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is DateTime)
                {
                    if ((DateTime)value != m_planningConditionBaseData.ADDDTTM)
                    {
                        m_planningConditionBaseData.SetDirty("ADDDTTM");
                        m_planningConditionBaseData.ADDDTTM = (DateTime)value;

                        InternalOnPropertyChanged("ADDDTTM", m_planningConditionBaseData.ADDDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;

            case "APBLDGKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.APBLDGKEY)
                    {
                        m_planningConditionBaseData.SetDirty("APBLDGKEY");
                        m_planningConditionBaseData.APBLDGKEY = (int)value;

                        InternalOnPropertyChanged("APBLDGKEY", m_planningConditionBaseData.APBLDGKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("APBLDGKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("APBLDGKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "APBLDGPLCONDKEY":
                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.APBLDGPLCONDKEY)
                    {
                        m_planningConditionBaseData.SetDirty("APBLDGPLCONDKEY");
                        IsValid                       = false;
                        IsLoaded                      = false;
                        m_planningConditionBaseData.APBLDGPLCONDKEY = (int)value;
                        this.NotifyParent();

                        InternalOnPropertyChanged("APBLDGPLCONDKEY", m_planningConditionBaseData.APBLDGPLCONDKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("APBLDGPLCONDKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("APBLDGPLCONDKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "APPLANSTATUSKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.APPLANSTATUSKEY)
                    {
                        m_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
                        m_planningConditionBaseData.APPLANSTATUSKEY = (int)value;

                        InternalOnPropertyChanged("APPLANSTATUSKEY", m_planningConditionBaseData.APPLANSTATUSKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("APPLANSTATUSKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "AUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.AUTOSTATUSFRMKEY)
                    {
                        m_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
                        m_planningConditionBaseData.AUTOSTATUSFRMKEY = (int)value;

                        InternalOnPropertyChanged("AUTOSTATUSFRMKEY", m_planningConditionBaseData.AUTOSTATUSFRMKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "BLDGAUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY)
                    {
                        m_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
                        m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)value;

                        InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "COMMENTS":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.COMMENTS)
                    {
                        m_planningConditionBaseData.SetDirty("COMMENTS");
                        m_planningConditionBaseData.COMMENTS = (string)value;

                        InternalOnPropertyChanged("COMMENTS", m_planningConditionBaseData.COMMENTS);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("COMMENTS");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("COMMENTS");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "COMMENTS_SEARCH":
                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.COMMENTS_SEARCH)
                    {
                        m_planningConditionBaseData.SetDirty("COMMENTS_SEARCH");
                        m_planningConditionBaseData.COMMENTS_SEARCH = (string)value;

                        InternalOnPropertyChanged("COMMENTS", m_planningConditionBaseData.COMMENTS);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("COMMENTS_SEARCH");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "CONDTEXT":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.CONDTEXT)
                    {
                        m_planningConditionBaseData.SetDirty("CONDTEXT");
                        m_planningConditionBaseData.CONDTEXT = (string)value;

                        InternalOnPropertyChanged("CONDTEXT", m_planningConditionBaseData.CONDTEXT);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("CONDTEXT");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("CONDTEXT");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "CONDTEXT_SEARCH":
                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.CONDTEXT_SEARCH)
                    {
                        m_planningConditionBaseData.SetDirty("CONDTEXT_SEARCH");
                        m_planningConditionBaseData.CONDTEXT_SEARCH = (string)value;

                        InternalOnPropertyChanged("CONDTEXT", m_planningConditionBaseData.CONDTEXT);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("CONDTEXT_SEARCH");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("CONDTEXT_SEARCH");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "CONDTEXTCHANGED":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.CONDTEXTCHANGED)
                    {
                        m_planningConditionBaseData.SetDirty("CONDTEXTCHANGED");
                        m_planningConditionBaseData.CONDTEXTCHANGED = (string)value;

                        InternalOnPropertyChanged("CONDTEXTCHANGED", m_planningConditionBaseData.CONDTEXTCHANGED);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("CONDTEXTCHANGED");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("CONDTEXTCHANGED");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "CONDTITLE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.CONDTITLE)
                    {
                        m_planningConditionBaseData.SetDirty("CONDTITLE");
                        m_planningConditionBaseData.CONDTITLE = (string)value;

                        InternalOnPropertyChanged("CONDTITLE", m_planningConditionBaseData.CONDTITLE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("CONDTITLE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("CONDTITLE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "CONDTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is ConditionTypeEnum)
                {
                    SetProperty ("ConditionType", value);
                    break;
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.CONDTYPE)
                    {
                        m_planningConditionBaseData.SetDirty("CONDTYPE");
                        m_planningConditionBaseData.CONDTYPE = (int)value;

                        InternalOnPropertyChanged("CONDTYPE", m_planningConditionBaseData.CONDTYPE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("CONDTYPE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("CONDTYPE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "DEFFERREDMILESTONE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.DEFFERREDMILESTONE)
                    {
                        m_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
                        m_planningConditionBaseData.DEFFERREDMILESTONE = (int)value;

                        InternalOnPropertyChanged("DEFFERREDMILESTONE", m_planningConditionBaseData.DEFFERREDMILESTONE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "DEPARTMENT":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.DEPARTMENT)
                    {
                        m_planningConditionBaseData.SetDirty("DEPARTMENT");
                        m_planningConditionBaseData.DEPARTMENT = (string)value;

                        InternalOnPropertyChanged("DEPARTMENT", m_planningConditionBaseData.DEPARTMENT);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("DEPARTMENT");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("DEPARTMENT");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "EFFDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is DateTime)
                {
                    if ((DateTime)value != m_planningConditionBaseData.EFFDATE)
                    {
                        m_planningConditionBaseData.SetDirty("EFFDATE");
                        m_planningConditionBaseData.EFFDATE = (DateTime)value;

                        InternalOnPropertyChanged("EFFDATE", m_planningConditionBaseData.EFFDATE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("EFFDATE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;

            case "EXPDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is DateTime)
                {
                    if ((DateTime)value != m_planningConditionBaseData.EXPDATE)
                    {
                        m_planningConditionBaseData.SetDirty("EXPDATE");
                        m_planningConditionBaseData.EXPDATE = (DateTime)value;

                        InternalOnPropertyChanged("EXPDATE", m_planningConditionBaseData.EXPDATE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("EXPDATE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("EXPDATE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;

            case "INHERITRULEKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.INHERITRULEKEY)
                    {
                        m_planningConditionBaseData.SetDirty("INHERITRULEKEY");
                        m_planningConditionBaseData.INHERITRULEKEY = (int)value;

                        InternalOnPropertyChanged("INHERITRULEKEY", m_planningConditionBaseData.INHERITRULEKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("INHERITRULEKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("INHERITRULEKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "MILESTONEDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is DateTime)
                {
                    if ((DateTime)value != m_planningConditionBaseData.MILESTONEDATE)
                    {
                        m_planningConditionBaseData.SetDirty("MILESTONEDATE");
                        m_planningConditionBaseData.MILESTONEDATE = (DateTime)value;

                        InternalOnPropertyChanged("MILESTONEDATE", m_planningConditionBaseData.MILESTONEDATE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("MILESTONEDATE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("MILESTONEDATE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;

            case "MILESTONERULE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.MILESTONERULE)
                    {
                        m_planningConditionBaseData.SetDirty("MILESTONERULE");
                        m_planningConditionBaseData.MILESTONERULE = (int)value;

                        InternalOnPropertyChanged("MILESTONERULE", m_planningConditionBaseData.MILESTONERULE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("MILESTONERULE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("MILESTONERULE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "MODBY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.MODBY)
                    {
                        m_planningConditionBaseData.SetDirty("MODBY");
                        m_planningConditionBaseData.MODBY = (string)value;

                        InternalOnPropertyChanged("MODBY", m_planningConditionBaseData.MODBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "MODDTTM":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is DateTime)
                {
                    if ((DateTime)value != m_planningConditionBaseData.MODDTTM)
                    {
                        m_planningConditionBaseData.SetDirty("MODDTTM");
                        m_planningConditionBaseData.MODDTTM = (DateTime)value;

                        InternalOnPropertyChanged("MODDTTM", m_planningConditionBaseData.MODDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;

            case "ORIGINAPKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.ORIGINAPKEY)
                    {
                        m_planningConditionBaseData.SetDirty("ORIGINAPKEY");
                        m_planningConditionBaseData.ORIGINAPKEY = (int)value;

                        InternalOnPropertyChanged("ORIGINAPKEY", m_planningConditionBaseData.ORIGINAPKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("ORIGINAPKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("ORIGINAPKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "ORIGINCDRTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is Welririx.CDR.CDRProductFamily)
                {
                    SetProperty ("OriginCDRType", value);
                    break;
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.ORIGINCDRTYPE)
                    {
                        m_planningConditionBaseData.SetDirty("ORIGINCDRTYPE");
                        m_planningConditionBaseData.ORIGINCDRTYPE = (int)value;

                        InternalOnPropertyChanged("ORIGINCDRTYPE", m_planningConditionBaseData.ORIGINCDRTYPE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("ORIGINCDRTYPE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("ORIGINCDRTYPE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "PARENTAPKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.PARENTAPKEY)
                    {
                        m_planningConditionBaseData.SetDirty("PARENTAPKEY");
                        m_planningConditionBaseData.PARENTAPKEY = (int)value;

                        InternalOnPropertyChanged("PARENTAPKEY", m_planningConditionBaseData.PARENTAPKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("PARENTAPKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("PARENTAPKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "PARENTCDRTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is Welririx.CDR.CDRProductFamily)
                {
                    SetProperty ("ParentCDRType", value);
                    break;
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.PARENTCDRTYPE)
                    {
                        m_planningConditionBaseData.SetDirty("PARENTCDRTYPE");
                        m_planningConditionBaseData.PARENTCDRTYPE = (int)value;

                        InternalOnPropertyChanged("PARENTCDRTYPE", m_planningConditionBaseData.PARENTCDRTYPE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("PARENTCDRTYPE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("PARENTCDRTYPE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "PLANAUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY)
                    {
                        m_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
                        m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)value;

                        InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "PLANCONDNO":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.PLANCONDNO)
                    {
                        m_planningConditionBaseData.SetDirty("PLANCONDNO");
                        m_planningConditionBaseData.PLANCONDNO = (int)value;

                        InternalOnPropertyChanged("PLANCONDNO", m_planningConditionBaseData.PLANCONDNO);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("PLANCONDNO");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("PLANCONDNO");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "PLCONDTYPE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.PLCONDTYPE)
                    {
                        m_planningConditionBaseData.SetDirty("PLCONDTYPE");
                        m_planningConditionBaseData.PLCONDTYPE = (int)value;

                        InternalOnPropertyChanged("PLCONDTYPE", m_planningConditionBaseData.PLCONDTYPE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("PLCONDTYPE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("PLCONDTYPE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "PROJAUTOSTATUSFRMKEY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is int)
                {
                    if ((int)value != m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY)
                    {
                        m_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
                        m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)value;

                        InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;

            case "STATUSBY":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is string)
                {
                    if ((string)value != m_planningConditionBaseData.STATUSBY)
                    {
                        m_planningConditionBaseData.SetDirty("STATUSBY");
                        m_planningConditionBaseData.STATUSBY = (string)value;

                        InternalOnPropertyChanged("STATUSBY", m_planningConditionBaseData.STATUSBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("STATUSBY");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("STATUSBY");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;

            case "STATUSDATE":
                if (this.CanAutoLoad(name))
                {
                     LoadByKey();
                }

                if (value is DateTime)
                {
                    if ((DateTime)value != m_planningConditionBaseData.STATUSDATE)
                    {
                        m_planningConditionBaseData.SetDirty("STATUSDATE");
                        m_planningConditionBaseData.STATUSDATE = (DateTime)value;

                        InternalOnPropertyChanged("STATUSDATE", m_planningConditionBaseData.STATUSDATE);
                    }

                    if (IsEmptyValue(value))
                    {
                        m_planningConditionBaseData.SetNull("STATUSDATE");
                    }
                    else
                    {
                        m_planningConditionBaseData.SetNotNull("STATUSDATE");
                    }
                }
                else
                {
                    oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;

            default :
                oResult = base.SetDataValue(name, value);
                break;
            }
            return oResult;
        }

        #region Component DefaultValues functions
        /// <summary>
        /// Initialized each managed data member with its default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            m_planningConditionBaseData.ADDBY = NullDefault.StringDefault;
            m_planningConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            m_planningConditionBaseData.APBLDGKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
            m_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
            m_planningConditionBaseData.CONDTEXTCHANGED = "N";
            m_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
            m_planningConditionBaseData.CONDTYPE = 1;
            m_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
            m_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
            m_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
            m_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            m_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
            m_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
            m_planningConditionBaseData.MODBY = NullDefault.StringDefault;
            m_planningConditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            m_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.ORIGINCDRTYPE = 0;
            m_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.PARENTCDRTYPE = 0;
            m_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
            m_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
            m_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
            m_planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
            m_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningConditionBaseData : Welririx.Core.Business.ComponentData<PlanningConditionBaseData>
        {
            public string ADDBY;

            public DateTime ADDDTTM;

            public int APBLDGKEY;

            public int APBLDGPLCONDKEY;

            public int APPLANSTATUSKEY;

            public int AUTOSTATUSFRMKEY;

            public int BLDGAUTOSTATUSFRMKEY;

            public string COMMENTS;

            public string COMMENTS_SEARCH;

            public string CONDTEXT;

            public string CONDTEXT_SEARCH;

            public string CONDTEXTCHANGED;

            public string CONDTITLE;

            public int CONDTYPE;

            public int DEFFERREDMILESTONE;

            public string DEPARTMENT;

            public DateTime EFFDATE;

            public DateTime EXPDATE;

            public int INHERITRULEKEY;

            public DateTime MILESTONEDATE;

            public int MILESTONERULE;

            public string MODBY;

            public DateTime MODDTTM;

            public int ORIGINAPKEY;

            public int ORIGINCDRTYPE;

            public int PARENTAPKEY;

            public int PARENTCDRTYPE;

            public int PLANAUTOSTATUSFRMKEY;

            public int PLANCONDNO;

            public int PLCONDTYPE;

            public int PROJAUTOSTATUSFRMKEY;

            public string STATUSBY;

            public DateTime STATUSDATE;

            public PlanningConditionBaseData() : base(33)
            {
            }

            /// <summary>
            /// Gets the index of a column given the name. As the data component is altered through development this method needs to be updated.
            /// </summary>
            /// <param name="name">
            /// The name of the column to find the index for.
            /// </param>
            /// <returns>
            /// The index in the list of managed data.
            /// </returns>
            /// <remarks>
            /// Note this method is used in conjunction with the column permissions and resource pack rules. Whenever the structure of the tables/columns are changed these column permissions need to be checked. The deployment guide may also need to be updated.
            /// </remarks>
            public override int GetColumnIndex(string name)
            {
                int ret_val = -1;

                switch (name.ToUpper())
                {
                case "ADDBY":
                    ret_val = 0;
                    break;
                case "ADDDTTM":
                    ret_val = 1;
                    break;
                case "APBLDGKEY":
                    ret_val = 2;
                    break;
                case "APBLDGPLCONDKEY":
                    ret_val = 3;
                    break;
                case "APPLANSTATUSKEY":
                    ret_val = 4;
                    break;
                case "AUTOSTATUSFRMKEY":
                    ret_val = 5;
                    break;
                case "BLDGAUTOSTATUSFRMKEY":
                    ret_val = 6;
                    break;
                case "COMMENTS":
                    ret_val = 7;
                    break;
                case "COMMENTS_SEARCH":
                    ret_val = 8;
                    break;
                case "CONDTEXT":
                    ret_val = 9;
                    break;
                case "CONDTEXT_SEARCH":
                    ret_val = 10;
                    break;
                case "CONDTEXTCHANGED":
                    ret_val = 11;
                    break;
                case "CONDTITLE":
                    ret_val = 12;
                    break;
                case "CONDTYPE":
                    ret_val = 13;
                    break;
                case "DEFFERREDMILESTONE":
                    ret_val = 14;
                    break;
                case "DEPARTMENT":
                    ret_val = 15;
                    break;
                case "EFFDATE":
                    ret_val = 16;
                    break;
                case "EXPDATE":
                    ret_val = 17;
                    break;
                case "INHERITRULEKEY":
                    ret_val = 18;
                    break;
                case "MILESTONEDATE":
                    ret_val = 19;
                    break;
                case "MILESTONERULE":
                    ret_val = 20;
                    break;
                case "MODBY":
                    ret_val = 21;
                    break;
                case "MODDTTM":
                    ret_val = 22;
                    break;
                case "ORIGINAPKEY":
                    ret_val = 23;
                    break;
                case "ORIGINCDRTYPE":
                    ret_val = 24;
                    break;
                case "PARENTAPKEY":
                    ret_val = 25;
                    break;
                case "PARENTCDRTYPE":
                    ret_val = 26;
                    break;
                case "PLANAUTOSTATUSFRMKEY":
                    ret_val = 27;
                    break;
                case "PLANCONDNO":
                    ret_val = 28;
                    break;
                case "PLCONDTYPE":
                    ret_val = 29;
                    break;
                case "PROJAUTOSTATUSFRMKEY":
                    ret_val = 30;
                    break;
                case "STATUSBY":
                    ret_val = 31;
                    break;
                case "STATUSDATE":
                    ret_val = 32;
                    break;
                }
                return ret_val;
            }

            // This method copies the value of each data member of one object to another. An object reference may also be copied when a deep copy has been deemed unnecessary.
            protected override void Copy(PlanningConditionBaseData from, PlanningConditionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGKEY = from.APBLDGKEY;
                to.APBLDGPLCONDKEY = from.APBLDGPLCONDKEY;
                to.APPLANSTATUSKEY = from.APPLANSTATUSKEY;
                to.AUTOSTATUSFRMKEY = from.AUTOSTATUSFRMKEY;
                to.BLDGAUTOSTATUSFRMKEY = from.BLDGAUTOSTATUSFRMKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CONDTEXT = from.CONDTEXT;
                to.CONDTEXT_SEARCH = from.CONDTEXT_SEARCH;
                to.CONDTEXTCHANGED = from.CONDTEXTCHANGED;
                to.CONDTITLE = from.CONDTITLE;
                to.CONDTYPE = from.CONDTYPE;
                to.DEFFERREDMILESTONE = from.DEFFERREDMILESTONE;
                to.DEPARTMENT = from.DEPARTMENT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INHERITRULEKEY = from.INHERITRULEKEY;
                to.MILESTONEDATE = from.MILESTONEDATE;
                to.MILESTONERULE = from.MILESTONERULE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ORIGINAPKEY = from.ORIGINAPKEY;
                to.ORIGINCDRTYPE = from.ORIGINCDRTYPE;
                to.PARENTAPKEY = from.PARENTAPKEY;
                to.PARENTCDRTYPE = from.PARENTCDRTYPE;
                to.PLANAUTOSTATUSFRMKEY = from.PLANAUTOSTATUSFRMKEY;
                to.PLANCONDNO = from.PLANCONDNO;
                to.PLCONDTYPE = from.PLCONDTYPE;
                to.PROJAUTOSTATUSFRMKEY = from.PROJAUTOSTATUSFRMKEY;
                to.STATUSBY = from.STATUSBY;
                to.STATUSDATE = from.STATUSDATE;

            }

        }

    }
}
