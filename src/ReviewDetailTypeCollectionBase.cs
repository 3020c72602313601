using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Data.OleDb;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building{
    /// <summary>
    /// Collection Table BuildingApplication.BLDGREVIEWDETAILTYPE for ReviewDetailType object
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailTypeCollectionBase : ComponentCollection, IReviewDetailTypeCollectionBase {
   
        // Data structure to hold the actual data for the object
        private ReviewDetailTypeBase.ReviewDetailTypeBaseData _reviewDetailTypeBaseData 
            = new ReviewDetailTypeBase.ReviewDetailTypeBaseData();
        
        /// <summary>
        ///  Constructor 
        /// </summary>
        public ReviewDetailTypeCollectionBase() : base () {
            m_sTableName = "BLDGREVIEWDETAILTYPE" ;
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVDTLTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage  ("APBLDGREVIEWTYPEKEY", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));
            SetDefaultValues();
        } // end constructor

        /// <summary>
        ///  Constructor 
        /// </summary>
        public ReviewDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) {
            m_sTableName = "BLDGREVIEWDETAILTYPE" ;
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVDTLTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage  ("APBLDGREVIEWTYPEKEY", "APBLDGREVIEWTYPEKEY", "BLDGREVIEWTYPE"));
            SetDefaultValues();
        } // end constructor

        /// <summary>
        ///  Construct moniker for the child object
        /// </summary>
        protected override string ChildMoniker {
            get{
                return "Welririx.CDR.Building.ReviewDetailType";
            }
        }
        ///<summary>
        /// Gets or sets the value for ReviewDetailTypeKey
        ///</summary> 
        public virtual int ReviewDetailTypeKey {
            get {
                return (int) _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY;
            }
            set {
                bool autoLoadUpdateFlag = false;
                bool updateFlag = false;
                
                if (_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY != value){
                    _reviewDetailTypeBaseData.SetDirty ("APBLDGREVDTLTYPEKEY");
                    updateFlag = true;
                    IsValid = false;
                    IsLoaded = false;
                    autoLoadUpdateFlag = true;
                }

                if (Component.IsEmptyValue(value)) 
                {
                    _reviewDetailTypeBaseData.SetNull("APBLDGREVDTLTYPEKEY");
                    _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailTypeBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
                    _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = value;
                }
                if (autoLoadUpdateFlag) 
                     NotifyParent ();
                if (updateFlag)
                     InternalOnPropertyChanged ("APBLDGREVDTLTYPEKEY", _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY);
            }
        }
        ///<summary>
        /// Gets or sets the value for ReviewType
        ///</summary> 
        public virtual int ReviewType {
            get {
            	if (CanAutoLoad("APBLDGREVIEWTYPEKEY")) 
            	{
                	LoadByKey();  
            	}
                return (int) _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY;
            }
            set {
                if (CanAutoLoad("APBLDGREVIEWTYPEKEY")) 
                {
                	LoadByKey();  
                }
                bool updateFlag = false;
                
                if (_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY != value){
                    _reviewDetailTypeBaseData.SetDirty ("APBLDGREVIEWTYPEKEY");
                    updateFlag = true;
                }

                if (Component.IsEmptyValue(value)) 
                {
                    _reviewDetailTypeBaseData.SetNull("APBLDGREVIEWTYPEKEY");
                    _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                    _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = value;
                }
                if (updateFlag)
                     InternalOnPropertyChanged ("APBLDGREVIEWTYPEKEY", _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY);
            }
        }      
        ///<summary>
        /// Get the System License
        ///</summary>
        public override string SystemLicense {
            get{
                return "CDR Building Permits";
            }
        }        
        /// <summary>
        /// Hide the method since this is a collection. We cannot represent a single object storage for the collection.  
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore {
            get { 
                return _reviewDetailTypeBaseData;
            }        
        }
              
        /// <summary>
        /// Gets the value of the named column of the current row
        /// </summary>
        public override Object GetDataValue(string name) 
        {
            Object result = null;

            switch (name.ToUpper())
            {
				case "APBLDGREVDTLTYPEKEY":
					result = _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY; 
                    break;
				case "APBLDGREVIEWTYPEKEY":
                	if (CanAutoLoad(name)) 
                	{
						LoadByKey();                             
                	}
					result = _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY; 
                    break;
                    default:
                    result = base.GetDataValue(name); 
                    break;
              }
            return result;
        }
        /// <summary>
        /// Gets the schema table for this table.
        /// </summary>
        /// <param name="oTable">The schema table</param>
        public static Result GetSchemaTable (out SchemaTable oTable) {
            return ReviewDetailTypeBase.GetSchemaTable ( out oTable);
        }
        /// <summary>
        /// Gets the schema table for this table.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ReviewDetailTypeBase.GetSchemaTable ( out oTable);
        }                        
        /// <summary>
        /// Sets the value of the named column of the current row
        /// </summary>
        public override Result SetDataValue(string name, Object value) 
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "APBLDGREVDTLTYPEKEY":
                    if (value is int) 
                    {
                        if ((int) value != _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY) 
                        {
                            _reviewDetailTypeBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = (int) value;
                            NotifyParent ();
                            InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                          _reviewDetailTypeBaseData.SetNull("APBLDGREVDTLTYPEKEY");
                        }
                        else
                        {
                          _reviewDetailTypeBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
                        }
                    }
                    else 
                    {
                        result  = new Result(28011, ResultSeverity.ExceptionError, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); 
                    }
                    break;
                case "APBLDGREVIEWTYPEKEY":
                	if (CanAutoLoad(name)) 
                	{
						LoadByKey();                             
                	}
 			        if (value is int) 
			        {
			            if ((int) value != _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY) 
			            {
			                _reviewDetailTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
			                _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = (int) value;
			                InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY);
			            }

			            if (Component.IsEmptyValue(value))
			            {
			              _reviewDetailTypeBaseData.SetNull("APBLDGREVIEWTYPEKEY");
			            }
			            else
			            {
			              _reviewDetailTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
			            }
			        }
			        else 
			        {
			            result  = new Result(28011, ResultSeverity.ExceptionError, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)})); 
			        }
			         break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
		
		/// <summary>
		/// Initializes data to the table defaults
		/// </summary>
        public override void SetDefaultValues() 
		{
			_reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault; 
			_reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault; 
			_reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault; 
			_reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = NullDefault.IntDefault; 
			_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault; 
			_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault; 
			_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault; 
			_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault; 
			_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault; 
			_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault; 
			_reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault; 
			_reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault; 
            base.SetDefaultValues();
        }
	}
}
