#region Using Directives

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;

#endregion // Using Directives

namespace Welririx.CDR.Building
{
	/// <summary>
	/// This code was generated - Do NOT alter this code.
	/// If you need to modify the code - create a class that inherits from this one
	/// and place your modifications in there as this class will be recreated.
	/// </summary>
    [GeneratedCodeAttribute("Example Software - Permitting Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicantLicenseCheckCollectionBase : ComponentCollection, IApplicantLicenseCheckCollectionBase
    {
        private ApplicantLicenseCheckBase.ApplicantLicenseCheckBaseData _applicantLicenseCheckBaseData = new ApplicantLicenseCheckBase.ApplicantLicenseCheckBaseData();

        #region Constructors
        /// <summary>
        /// This constructor is used by the framework to prepare the object with how it links up
        /// at runtime and what relates it to the database.
        /// </summary>
        public ApplicantLicenseCheckCollectionBase()
        {
            m_sTableName = "BLDGLICCHK";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLICCHKKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        /// <summary>
        /// This is the serialization constructor it is very important to call the
        /// base class to also insure serialization there as well.
        /// </summary>
        /// <param name="info">Serialization Information</param>
        /// <param name="context">Streaming Context</param>
        public ApplicantLicenseCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            m_sTableName = "BLDGLICCHK";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLICCHKKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        #endregion // Constructors

        #region ChildMoniker
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Building.ApplicantLicenseCheck"; }
        }
        #endregion // ChildMoniker

        #region Properties
        /// <summary>
        /// The building application key (foreign key)
        /// </summary>
        public virtual int BuildingApplication
        {
            get 
            {
                if(CanAutoLoad("APBLDGKEY"))
                    LoadByKey();

                return _applicantLicenseCheckBaseData.APBLDGKEY; 
            }
            set
            {
                if(CanAutoLoad("APBLDGKEY"))
                    LoadByKey();

                bool changed = false;
                if (_applicantLicenseCheckBaseData.APBLDGKEY != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("APBLDGKEY");
                    changed = true;
                }

                if( IsEmptyValue(value) )
                {
                     _applicantLicenseCheckBaseData.SetNull("APBLDGKEY");
                    _applicantLicenseCheckBaseData.APBLDGKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("APBLDGKEY");
                    _applicantLicenseCheckBaseData.APBLDGKEY = value; 
                }
                if (changed)
                    InternalOnPropertyChanged("APBLDGKEY", _applicantLicenseCheckBaseData.APBLDGKEY);
            } 
        }
        /// <summary>
        /// The allocated Building License Check Primary Key. (primary key)
        /// </summary>
        public virtual int LicenseCheckKey
        {
            get { return _applicantLicenseCheckBaseData.APBLDGLICCHKKEY; }
            set
            {
                bool sendPropertyChangedNotification = false;
                bool changed = false;
                if (_applicantLicenseCheckBaseData.APBLDGLICCHKKEY != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("APBLDGLICCHKKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    sendPropertyChangedNotification = true;
                }

                if( IsEmptyValue(value) )
                {
                     _applicantLicenseCheckBaseData.SetNull("APBLDGLICCHKKEY");
                    _applicantLicenseCheckBaseData.APBLDGLICCHKKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("APBLDGLICCHKKEY");
                    _applicantLicenseCheckBaseData.APBLDGLICCHKKEY = value; 
                }
                if (sendPropertyChangedNotification)
                    NotifyParent();

                if (changed)
                    InternalOnPropertyChanged("APBLDGLICCHKKEY", _applicantLicenseCheckBaseData.APBLDGLICCHKKEY);
            }
        }
        /// <summary>
        /// The allocated Contractor License Primary Key. (foreign key)
        /// </summary>
        public virtual int RequiredContractorLicense
        {
            get 
            {

                if(CanAutoLoad("REQUIREDLICENSE"))
                    LoadByKey();

                    return _applicantLicenseCheckBaseData.REQUIREDLICENSE; 
            }
            set
            {

                if(CanAutoLoad("REQUIREDLICENSE"))
                    LoadByKey();


                bool changed = false;
                if (_applicantLicenseCheckBaseData.REQUIREDLICENSE != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
                    changed = true;
                }

                if( IsEmptyValue(value) )
                {
                     _applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
                    _applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault; 
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
                    _applicantLicenseCheckBaseData.REQUIREDLICENSE = value; 
                }
                if (changed)
                    InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
            }
        }
        /// <summary>
        /// The Allocated Applicant Trade License Primary Key (foreign key)
        /// </summary>
        public virtual int TradeLicense
        {
            get 
            {

                if(CanAutoLoad("APTRADEKEY"))
                    LoadByKey();

                    return _applicantLicenseCheckBaseData.APTRADEKEY; 
            }
            set
            {

                if(CanAutoLoad("APTRADEKEY"))
                    LoadByKey();


                bool changed = false;
                if (_applicantLicenseCheckBaseData.APTRADEKEY != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
                    changed = true;
                }

                if( IsEmptyValue(value) )
                {
                     _applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
                    _applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
                    _applicantLicenseCheckBaseData.APTRADEKEY = value; 
                }
                if (changed)
                    InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
            }
        }
        /// <summary>
        /// Gets the name of the license.
        /// </summary>
        public override string SystemLicense { get { return "CDR Building Permits"; } }

        /// <summary>
        /// This property contains the underlying data store object for this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore 
        {
            get { return _applicantLicenseCheckBaseData; }
        }
        #endregion // Properties

        #region Methods
        public override object GetDataValue(string name) 
        {
            object retvalue;
            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();

                    retvalue = _applicantLicenseCheckBaseData.APBLDGKEY;
                    break;
                case "APBLDGLICCHKKEY":
                    retvalue = _applicantLicenseCheckBaseData.APBLDGLICCHKKEY;
                    break;
                case "APTRADEKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();

                    retvalue = _applicantLicenseCheckBaseData.APTRADEKEY;
                    break;
                case "REQUIREDLICENSE":
                    if(CanAutoLoad(name))
                        LoadByKey();

                    retvalue = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
                    break;
                default:
                    retvalue = base.GetDataValue(name);
                    break;
            }
            return retvalue;
        }


        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;

            return ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object myValue)
        {
            Result operationResult = Result.Success;
            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();

                    if (myValue is int)
                    {
                        if ((int)myValue != _applicantLicenseCheckBaseData.APBLDGKEY)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("APBLDGKEY");
                            _applicantLicenseCheckBaseData.APBLDGKEY = (int)myValue;
                            InternalOnPropertyChanged("APBLDGKEY", this.BuildingApplication);
                        }

                        if (IsEmptyValue(myValue))
                            _applicantLicenseCheckBaseData.SetNull("APBLDGKEY");
                        else
                            _applicantLicenseCheckBaseData.SetNotNull("APBLDGKEY");
                    }
                    else
                        operationResult = new Result(ComponentData.ErrorComponentInvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(myValue) }));
                break;
                case "APBLDGLICCHKKEY":

                    if (myValue is int)
                    {
                        if ((int)myValue != _applicantLicenseCheckBaseData.APBLDGLICCHKKEY)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("APBLDGLICCHKKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicantLicenseCheckBaseData.APBLDGLICCHKKEY = (int)myValue;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGLICCHKKEY", this.LicenseCheckKey);
                        }

                        if (IsEmptyValue(myValue))
                            _applicantLicenseCheckBaseData.SetNull("APBLDGLICCHKKEY");
                        else
                            _applicantLicenseCheckBaseData.SetNotNull("APBLDGLICCHKKEY");
                    }
                    else
                        operationResult = new Result(ComponentData.ErrorComponentInvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(myValue) }));
                break;
                case "APTRADEKEY":
                    if(CanAutoLoad(name))
                        LoadByKey();

                    if (myValue is int)
                    {
                        if ((int)myValue != _applicantLicenseCheckBaseData.APTRADEKEY)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
                            _applicantLicenseCheckBaseData.APTRADEKEY = (int)myValue;
                            InternalOnPropertyChanged("APTRADEKEY", this.TradeLicense);
                        }

                        if (IsEmptyValue(myValue))
                            _applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
                        else
                            _applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
                    }
                    else
                        operationResult = new Result(ComponentData.ErrorComponentInvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(myValue) }));
                break;
                case "REQUIREDLICENSE":
                    if(CanAutoLoad(name))
                        LoadByKey();

                    if (myValue is int)
                    {
                        if ((int)myValue != _applicantLicenseCheckBaseData.REQUIREDLICENSE)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
                            _applicantLicenseCheckBaseData.REQUIREDLICENSE = (int)myValue;
                            InternalOnPropertyChanged("REQUIREDLICENSE", this.RequiredContractorLicense);
                        }

                        if (IsEmptyValue(myValue))
                            _applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
                        else
                            _applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
                    }
                    else
                        operationResult = new Result(ComponentData.ErrorComponentInvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(myValue) }));
                break;
                default:
                    operationResult = base.SetDataValue(name, myValue);
                    break;
            }
            return operationResult;
        }
        
        public override void SetDefaultValues()
        {
            _applicantLicenseCheckBaseData.ADDBY = NullDefault.StringDefault;
            _applicantLicenseCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicantLicenseCheckBaseData.APBLDGKEY = NullDefault.IntDefault;
            _applicantLicenseCheckBaseData.APBLDGLICCHKKEY = NullDefault.IntDefault;
            _applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault;
            _applicantLicenseCheckBaseData.MODBY = NullDefault.StringDefault;
            _applicantLicenseCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion // Methods
    }
}
