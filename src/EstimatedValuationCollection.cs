using System;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// A nested collection of building estimated valuation records. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class EstimatedValuationCollectionBase : ComponentCollection, IEstimatedValuationCollectionBase
    {
        private EstimatedValuationBase.EstimatedValuationBaseData _estimatedValuationBaseData = new EstimatedValuationBase.EstimatedValuationBaseData();

        /// <summary>
        /// Constructor of component.
        /// </summary>
        public EstimatedValuationCollectionBase()
        {
            m_sTableName = "BLDGESTVLTN";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGESTVLTNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Constructor used for Serialization.
        /// </summary>
        public EstimatedValuationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            m_sTableName = "BLDGESTVLTN";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGESTVLTNKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Gets the minimum (qualified) component name that identifies the
        /// EstimatedValuation components that can be contained in this collection.
        /// </summary>
        /// <value>the name of the items held in the collection.</value>
        /// <seealso cref="ComponentCollection.ChildMoniker">ComponentCollection.ChildMoniker</seealso>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Building.EstimatedValuation"; }
        }

        /// <summary>
        /// Gets or sets the  ApplicationType property for EstimatedValuation.
        /// </summary>
        public virtual int ApplicationType
        {
            get
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                    LoadByKey();
                
                return _estimatedValuationBaseData.APBLDGDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                    LoadByKey();
                
                bool bValueChanged = false;

                if (_estimatedValuationBaseData.APBLDGDEFNKEY != value)
                {
                    _estimatedValuationBaseData.SetDirty("APBLDGDEFNKEY");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _estimatedValuationBaseData.SetNull("APBLDGDEFNKEY");
                    _estimatedValuationBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _estimatedValuationBaseData.SetNotNull("APBLDGDEFNKEY");
                    _estimatedValuationBaseData.APBLDGDEFNKEY = value;
                }

                if (bValueChanged)
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _estimatedValuationBaseData.APBLDGDEFNKEY);
            }
        }

        /// <summary>
        /// Gets or sets the  EstimatedValuationKey property for EstimatedValuation.
        /// </summary>
        public virtual int EstimatedValuationKey
        {
            get
            {
                return _estimatedValuationBaseData.BLDGESTVLTNKEY;
            }
            set
            {
                bool bMustNotifyParent = false;
                bool bPropertyChanged = false;

                if (_estimatedValuationBaseData.BLDGESTVLTNKEY != value)
                {
                    _estimatedValuationBaseData.SetDirty("BLDGESTVLTNKEY");
                    
                    bPropertyChanged = true;

                    base.IsValid = false;
                    base.IsLoaded = false;
                    bMustNotifyParent = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _estimatedValuationBaseData.SetNull("BLDGESTVLTNKEY");
                    _estimatedValuationBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _estimatedValuationBaseData.SetNotNull("BLDGESTVLTNKEY");
                    _estimatedValuationBaseData.BLDGESTVLTNKEY = value;
                }

                if (bMustNotifyParent)
                    NotifyParent();

                if (bPropertyChanged)
                    InternalOnPropertyChanged("BLDGESTVLTNKEY", _estimatedValuationBaseData.BLDGESTVLTNKEY);

            }
        }


        /// <summary>
        /// Provides the name of the License Product that should be used for licensing this component.
        /// </summary>
        public override string SystemLicense
        { 
            // For product licensing - This identifies the product
            get { return "CDR Building Permits"; }
        }

        /// <summary>
        /// The UnderlyingDataStore holds the entire data structure that represents the component instance.
        /// Normally all component property getters and setters will refer to this UnderlyingDataStore in
        /// order to initialize their values and to transfer the data to the database.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return (IComponentData)_estimatedValuationBaseData;
            }
        }

        /// <summary>
        /// Retrieves the value of a publicly visible member of the component.
        /// The return value will vary depending upon the client:
        /// Oracle, SqlServer, and OleDB will return a stored procedure friendly value.
        /// </summary>
        /// <param name="name">The component member name (i.e. property name)</param>
        /// <returns>The data member value.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name)) 
                        LoadByKey();

                    oValue = _estimatedValuationBaseData.APBLDGDEFNKEY;
                    break;
                case "BLDGESTVLTNKEY":
                    oValue = _estimatedValuationBaseData.BLDGESTVLTNKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;  
            }

            return oValue;
        }


        /// <summary>
        /// Gets the SchemaTable of the EstimatedValuationBaseData class.
        /// </summary>
        /// <param name="oTable">The SchemaTable of the EstimatedValuationBaseData.</param>
        /// <returns>Result object indicating success/fail.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return EstimatedValuationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the SchemaTable of the EstimatedValuationBaseData class.
        /// </summary>
        /// <param name="oTable">The SchemaTable of the EstimatedValuationBaseData.</param>
        /// <returns>Result object indicating success/fail.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return EstimatedValuationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of a data member of the component.  This method 
        /// is typically used during during component Load() processing 
        /// and during the component editing process. 
        /// Set methods for properties must be used to assure that all 
        /// events and validation actions are performed. 
        /// Direct use of SetDataValue typically bypasses events 
        /// and validations, but can be useful when werking with components
        /// created from the result of navigation queries, where data has already 
        /// been specifically loaded from the database. 
        /// Client type times are not translated to UTC, therefore the time the 
        /// user set is the time that is in the underlying component.
        /// </summary>
        /// <param name="name">The commponent member name</param>
        /// <param name="value">The new value to set the member</param>
        /// <returns>Result object indicating success/fail</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = new Result();

            switch (name.ToUpper())
            {
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name)) 
                        LoadByKey();

                    if (value is int)
                    {
                        if ((int)value != _estimatedValuationBaseData.APBLDGDEFNKEY)
                        {
                            _estimatedValuationBaseData.SetDirty("APBLDGDEFNKEY");
                            _estimatedValuationBaseData.APBLDGDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _estimatedValuationBaseData.APBLDGDEFNKEY);
                            
                        }
                        if (IsEmptyValue(value))
                            _estimatedValuationBaseData.SetNull("APBLDGDEFNKEY");
                        else
                            _estimatedValuationBaseData.SetNotNull("APBLDGDEFNKEY");
                        
                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).FullName, Convert.ToString(value)));
                        
                    break;
                case "BLDGESTVLTNKEY":
                    if (value is int)
                    {
                        if ((int)value != _estimatedValuationBaseData.BLDGESTVLTNKEY)
                        {
                            _estimatedValuationBaseData.SetDirty("BLDGESTVLTNKEY");

                            base.IsValid = false;
                            base.IsLoaded = false;

                            _estimatedValuationBaseData.BLDGESTVLTNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("BLDGESTVLTNKEY", _estimatedValuationBaseData.BLDGESTVLTNKEY);

                        }
                        if (IsEmptyValue(value))
                            _estimatedValuationBaseData.SetNull("BLDGESTVLTNKEY");
                        else
                            _estimatedValuationBaseData.SetNotNull("BLDGESTVLTNKEY");

                    }
                    else
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).FullName, Convert.ToString(value)));

                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;      
            }
            return oResult;
        }

        /// <summary>
        /// Establishes default values for member data.  Normally defaults are 'empty', however
        /// this method can be overriden so that your specific defaults can be established. 
        /// </summary>
        public override void SetDefaultValues()
        {
            _estimatedValuationBaseData.ADDBY = NullDefault.StringDefault;
            _estimatedValuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _estimatedValuationBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _estimatedValuationBaseData.BLDGAREA = NullDefault.DoubleDefault;
            _estimatedValuationBaseData.BLDGESTVLTNKEY = NullDefault.IntDefault;
            _estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
            _estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
            _estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
            _estimatedValuationBaseData.MODBY = NullDefault.StringDefault;
            _estimatedValuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _estimatedValuationBaseData.NAME = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
    }
}
namespace Welririx.CDR.Building
{
    /// <summary>
    /// A nested collection of building estimated valuation records. 
    /// </summary>
    [Serializable]
    public class EstimatedValuationCollection : EstimatedValuationCollectionBase, IEstimatedValuationCollection
    {
        /// <summary>
        /// Constructor used for Serialization.
        /// </summary>
        public EstimatedValuationCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Constructor of component.
        /// </summary>
        public EstimatedValuationCollection()
        {
        }
    }
}
