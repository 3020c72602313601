using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.CDR.Building
{
    #region ReviewResultCollectionBase
    /// <summary>
    /// Class ReviewResultCollectionBase 
    /// </summary>
    [GeneratedCode("Sample Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewResultCollectionBase : ComponentCodeCollection, IReviewResultCollectionBase
    {
        #region Member Variables
        private ReviewResultBase.ReviewResultBaseData _reviewResultBaseData = new ReviewResultBase.ReviewResultBaseData();
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor of class ReviewResultCollectionBase.
       /// </summary>
       public ReviewResultCollectionBase()
        {
            m_sTableName = "BLDGREVIEWRESULT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        /// <summary> 
        /// Constructs and initializes a new instance of the 
        /// <see cref="ReviewResultCollectionBase"/> class  
        /// using the specified <see cref="SerializationInfo"/> and <see cref="StreamingContext"/> objects.
        /// </summary>
        /// <param name="info"> A <see cref="SerializationInfo"/> object containing the information 
        /// required to serialize the new <see cref="ReviewResultCollectionBase"/> instance.
        /// </param>
        /// <param name="context"> A <see cref="StreamingContext"/> object containing the source 
        /// and destination of the serialized stream associated with the new <b>ReviewResultCollectionBase</b> 
        /// instance.</param>
        public ReviewResultCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGREVIEWRESULT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets moniker of the contained components 
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return @"Welririx.CDR.Building.ReviewResult";
            }
        }

        /// <summary>AutoResolveProblem. 
        /// </summary> 
        ///<value name="AUTORESOLVEPROBLEM">A <see cref="System.String"/> type</value>
        public virtual string AutoResolveProblem
        {
            get
            {
                if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
                return _reviewResultBaseData.AUTORESOLVEPROBLEM;
            }
            set 
            {
                if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
                bool hasChanged=false;
                if (_reviewResultBaseData.AUTORESOLVEPROBLEM != value) 
                { 
                    _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM"); 
                    hasChanged=true;
                }
                if (Component.IsEmptyValue(value)) 
                {
                    _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
                }
                else 
                {
                    _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = value;
                }
                if (hasChanged)
                    InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
            }
         }
         

        /// <summary>Code.
        /// The key of the item 
        /// </summary> 
        ///<value name="CODE"> A <see cref="System.String"/> type</value>
        public virtual string Code
        {
            get
            {
                
                return _reviewResultBaseData.CODE;
            }
            set 
            {
                bool hasChanged=false;
                bool notifyParent = false;
                if (_reviewResultBaseData.CODE != value) 
                { 
                    _reviewResultBaseData.SetDirty("CODE"); 
                    notifyParent = true;
                    IsValid=false;
                    IsLoaded = false;
                    hasChanged=true;
                }
                if (Component.IsEmptyValue(value)) 
                {
                    _reviewResultBaseData.SetNull("CODE");
                    _reviewResultBaseData.CODE = NullDefault.StringDefault;
                }
                else 
                {
                    _reviewResultBaseData.SetNotNull("CODE");
                    _reviewResultBaseData.CODE = value;
                }
                if (notifyParent)
                    NotifyParent();
                if (hasChanged)
                    InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
            }
         }

        /// <summary>
        /// Product license needed for component or collection.
        /// </summary>
        ///<value name="SystemLicense"> 
        /// A <see cref="System.String"/> type 
        /// </value>
        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

 
        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Get the underlying data store for this component instance
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
                return _reviewResultBaseData;
            }
        }


        /// <summary>
        /// Used for retrieving the value of a data column given the data column name.
        /// </summary>
        /// <param name="name"> 
        /// The name of the data column for which the value is to be retrieved.
        /// </param>
        /// <returns>The value of the data column.</returns>
        public override object GetDataValue(string name)
        {
            object oReturn = null;
            switch (name.ToUpper())
        {
             
                case "AUTORESOLVEPROBLEM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = _reviewResultBaseData.AUTORESOLVEPROBLEM;
                    break;
                case "CODE":
                    oReturn = _reviewResultBaseData.CODE;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }

        /// <summary> 
        /// Gets the schema table of the contained components.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewResultBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewResultBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Used for setting the value of a data column given the data column name and the column value.
        /// </summary>
        /// <param name="name"> 
        /// The name of the data column.
        /// </param>
        /// <param name="value">The value of the data column.</param>
        /// <returns> 
        /// A <see cref="Welririx.Core.Result">Result</see> object containing the results of 
        /// the operation.  If the setting was successful, then <b>Result.IsSuccess</b> will be true.  If the 
        /// setting was unsuccessful, then the reason will be captured in the <b>Result</b> object.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
        {

                 case "AUTORESOLVEPROBLEM":
                          if (CanAutoLoad(name)) LoadByKey();
                              if (value is System.String)
                              {
                                  if((System.String) value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
                                  { 
                                      _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
                                      _reviewResultBaseData.AUTORESOLVEPROBLEM = (System.String)value;
                                      InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
                                  }
                                  if (Component.IsEmptyValue(value)) 
                                        _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
                                  else
                                      _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                              }
                              else
                                  oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, @"System.String", System.Convert.ToString(value)));
                              break;
                 case "CODE":
                              if (value is System.String)
                              {
                                  if((System.String) value != _reviewResultBaseData.CODE)
                                  { 
                                      _reviewResultBaseData.SetDirty("CODE");
                                      IsValid=false;
                                      IsLoaded = false;
                                      _reviewResultBaseData.CODE = (System.String)value;
                                      NotifyParent();
                                      InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
                                  }
                                  if (Component.IsEmptyValue(value)) 
                                        _reviewResultBaseData.SetNull("CODE");
                                  else
                                      _reviewResultBaseData.SetNotNull("CODE");
                              }
                              else
                                  oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, @"System.String", System.Convert.ToString(value)));
                              break;
                   default:
                              oResult = base.SetDataValue(name, value);
                              break;
            }

            return oResult;
        }
        
        /// <summary> 
        /// Initialize the defaults for Insert.
        ///	Assigns the set of default property values.
        ///</summary> 
        public override void SetDefaultValues()
        {
            _reviewResultBaseData.ADDBY = NullDefault.StringDefault;
            _reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
            _reviewResultBaseData.CODE = NullDefault.StringDefault;
            _reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
            _reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewResultBaseData.MODBY = NullDefault.StringDefault;
            _reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewResultBaseData.RESULTACTION = 3;

            base.SetDefaultValues();
        }
        #endregion
    }
    #endregion
}
