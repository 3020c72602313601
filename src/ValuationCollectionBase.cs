namespace Welririx.CDR.Building
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ValuationCollectionBase : ComponentCollection, IValuationCollectionBase
    {
        #region Fields

        private ValuationBase.ValuationBaseData _valuationBaseData = new ValuationBase.ValuationBaseData();

        #endregion Fields

        #region Constructors

        public ValuationCollectionBase()
        {
            m_sTableName = "BLDGVLTN";
            //Add keys
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGVLTNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }

        public ValuationCollectionBase(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGVLTN";
            //Add keys
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGVLTNKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }

        #endregion Constructors

        #region Properties

        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Building.Valuation"; }
        }

        public virtual int BuildingApplication
        {
          get
          {
            if (CanAutoLoad("APBLDGKEY")) LoadByKey();
            return _valuationBaseData.APBLDGKEY;
          }

          set
          {
            if (CanAutoLoad("APBLDGKEY")) LoadByKey();

            bool bValueChanged = false;
            if (_valuationBaseData.APBLDGKEY != value)
            {
              _valuationBaseData.SetDirty("APBLDGKEY");
              bValueChanged = true;
            }

            if (Component.IsEmptyValue(value))
            {
              _valuationBaseData.SetNull("APBLDGKEY");
              _valuationBaseData.APBLDGKEY = (int)NullDefault.IntDefault;
            }
            else
            {
              _valuationBaseData.SetNotNull("APBLDGKEY");
              _valuationBaseData.APBLDGKEY = value;
            }

            if (bValueChanged) InternalOnPropertyChanged("APBLDGKEY", _valuationBaseData.APBLDGKEY);
          }
        }

        public virtual int ValuationKey
        {
          get
          {
            return _valuationBaseData.APBLDGVLTNKEY;
          }

          set
          {
            bool bValueChanged = false;
            bool bKeyChanged = false;
            if (_valuationBaseData.APBLDGVLTNKEY != value)
            {
              _valuationBaseData.SetDirty("APBLDGVLTNKEY");
              bKeyChanged = true;
              IsValid = false;
              IsLoaded = false;
              bValueChanged = true;
            }

            if (Component.IsEmptyValue(value))
            {
              _valuationBaseData.SetNull("APBLDGVLTNKEY");
              _valuationBaseData.APBLDGVLTNKEY = (int)NullDefault.IntDefault;
            }
            else
            {
              _valuationBaseData.SetNotNull("APBLDGVLTNKEY");
              _valuationBaseData.APBLDGVLTNKEY = value;
            }

            if (bValueChanged) NotifyParent();
            if (bKeyChanged) InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationBaseData.APBLDGVLTNKEY);
          }
        }

        public virtual int ValuationSetup
        {
          get
          {
            if (CanAutoLoad("SUVLTNKEY")) LoadByKey();
            return _valuationBaseData.SUVLTNKEY;
          }

          set
          {
            if (CanAutoLoad("SUVLTNKEY")) LoadByKey();

            bool bValueChanged = false;
            if (_valuationBaseData.SUVLTNKEY != value)
            {
              _valuationBaseData.SetDirty("SUVLTNKEY");
              bValueChanged = true;
            }

            if (Component.IsEmptyValue(value))
            {
              _valuationBaseData.SetNull("SUVLTNKEY");
              _valuationBaseData.SUVLTNKEY = (int)NullDefault.IntDefault;
            }
            else
            {
              _valuationBaseData.SetNotNull("SUVLTNKEY");
              _valuationBaseData.SUVLTNKEY = value;
            }

            if (bValueChanged) InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
          }
        }

        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

        [Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _valuationBaseData; }
        }

        #endregion Properties

        #region Methods

        public override object GetDataValue(string name)
        {
            object oReturnVal = null;
            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturnVal = _valuationBaseData.APBLDGKEY;
                    break;

                case "APBLDGVLTNKEY":
                    oReturnVal = _valuationBaseData.APBLDGVLTNKEY;
                    break;

                case "SUVLTNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturnVal = _valuationBaseData.SUVLTNKEY;
                    break;

                default:
                    oReturnVal = base.GetDataValue(name);
                    break;
            }

            return oReturnVal;
        }

        /// <summary>
        /// This method is used to get the metadata for this object.
        /// </summary>
        /// <param name="oTable">If return value indicates Success, this will contain a SchemaTable
        /// instance with the metadata for this object. If the return value is not Success, this will
        /// be set to null.</param>
        /// <returns>Success if all operations complete without error, something else otherwise</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ValuationBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ValuationBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;

            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _valuationBaseData.APBLDGKEY)
                        {
                          _valuationBaseData.SetDirty("APBLDGKEY");
                          _valuationBaseData.APBLDGKEY = (int)value;
                          InternalOnPropertyChanged("APBLDGKEY", _valuationBaseData.APBLDGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _valuationBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            _valuationBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APBLDGVLTNKEY":
                    if (value is int)
                    {
                        if ((int)value != _valuationBaseData.APBLDGVLTNKEY)
                        {
                          _valuationBaseData.SetDirty("APBLDGVLTNKEY");
                          IsValid = false;
                          IsLoaded = false;
                          _valuationBaseData.APBLDGVLTNKEY = (int)value;
                          NotifyParent();
                          InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationBaseData.APBLDGVLTNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _valuationBaseData.SetNull("APBLDGVLTNKEY");
                        }
                        else
                        {
                            _valuationBaseData.SetNotNull("APBLDGVLTNKEY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "SUVLTNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _valuationBaseData.SUVLTNKEY)
                        {
                          _valuationBaseData.SetDirty("SUVLTNKEY");
                          _valuationBaseData.SUVLTNKEY = (int)value;
                          InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _valuationBaseData.SetNull("SUVLTNKEY");
                        }
                        else
                        {
                            _valuationBaseData.SetNotNull("SUVLTNKEY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                default:
                    res = base.SetDataValue(name, value);
                    break;
            }

            return res;
        }

        public override void SetDefaultValues()
        {
            //Columns...
            _valuationBaseData.ADDBY = NullDefault.StringDefault;
            _valuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _valuationBaseData.APBLDGKEY = NullDefault.IntDefault;
            _valuationBaseData.APBLDGVLTNKEY = NullDefault.IntDefault;
            _valuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
            _valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
            _valuationBaseData.COMMENTS = NullDefault.StringDefault;
            _valuationBaseData.DESCRIPT = NullDefault.StringDefault;
            _valuationBaseData.MODBY = NullDefault.StringDefault;
            _valuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _valuationBaseData.MULT = NullDefault.DoubleDefault;
            _valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        #endregion Methods
    }
}
