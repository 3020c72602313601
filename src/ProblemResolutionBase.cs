using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Base to allow overriding of core component methods in product code.
    ///<remarks>
    ///<b><u>Table Description:</u></b><br/>
    ///Codes that record the kind of resolution achieved from proposals for Building Permits<br/>
    ///</remarks>
    ///</summary>
     [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProblemResolutionBase : Welririx.Core.ComponentCode, Welririx.CDR.Building.IProblemResolutionBase
    {
        #region Data Dictionary
        static protected Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProblemResolutionBaseData : Welririx.Core.ComponentCode.ComponentCodeData<ProblemResolutionBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
        {
            #region Public Constructors
            public ProblemResolutionBaseData() : base(8)
            {
                // Empty Statement
            }
            #endregion

            #region Public Methods
            /*====================================GetColumnIndex=====================================*/
            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                    case "ADDBY": return 0;                             
                    
                    case "ADDDTTM": return 1;                             
                    
                    case "CODE": return 2;                             
                    
                    case "DESCRIPT": return 3;                             
                    
                    case "EFFDATE": return 4;                             
                    
                    case "EXPDATE": return 5;                             
                    
                    case "MODBY": return 6;                             
                    
                    case "MODDTTM": return 7;                             

                    default: return -1;
                }
            }
            #endregion

            #region Protected Methods
            /*====================================Copy=====================================*/
            protected override void Copy(ProblemResolutionBaseData from, ProblemResolutionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }    
  

            System.DateTime IComponentCodeData.ADDDTTM
            {
                get { return base.ADDDTTM; }
                set { base.ADDDTTM = value; }
            }
            string IComponentCodeData.ADDBY
            {
                get { return base.ADDBY; }
                set { base.ADDBY = value; }
            }
            string IComponentCodeData.MODBY
            {
                get { return base.MODBY; }
                set { base.MODBY = value; }
            }
            System.DateTime IComponentCodeData.MODDTTM
            {
                get { return base.MODDTTM; }
                set { base.MODDTTM = value; }
            }
            System.DateTime IComponentCodeData.EFFDATE
            {
                get { return base.EFFDATE; }
                set { base.EFFDATE = value; }
            }
            System.DateTime IComponentCodeData.EXPDATE
            {
                get { return base.EXPDATE; }
                set { base.EXPDATE = value; }
            }
            string IComponentCodeData.CODE
            {
                get { return base.CODE; }
                set { base.CODE = value; }
            }
            string IComponentCodeData.DESCRIPT
            {
                get { return base.DESCRIPT; }
                set { base.DESCRIPT = value; }
            }
            #endregion
        }
        #endregion


        // Member variables
        #region Private Variables
        private ProblemResolutionBaseData _problemResolutionBaseData = new ProblemResolutionBaseData();
        #endregion

        #region Public Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ProblemResolutionBase()
        {
            Init("BLDGPROBRES", "ProblemResolution", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // set the underlying data field in our base class
            _componentCodeData = _problemResolutionBaseData;
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for serialization.  
        /// </summary>
        /// <param name="info">Provides information to throw an exception.</param>
        /// <param name="context">The destination.</param>
        public ProblemResolutionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            Init("BLDGPROBRES", "ProblemResolution", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // set the underlying data field in our base class
            _componentCodeData = _problemResolutionBaseData;
            SetDefaultValues();
        }
        #endregion


        #region Public Properties
        /*====================================IsEffective=====================================*/
        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date)
                {
                    if (this.EffectiveDate != NullDefault.DateTimeDefault) // implies ExpireDate passed the dateCheck.
                    {
                        return this.EffectiveDate.Date <= System.DateTime.Now.Date;  // if we have an effective date, put this into the mix.
                    }
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// System license, will be something like "FN", "PI", "SM", "AM" or any other name that suits the user.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }
        #endregion

        #region Internal Properties
        /*====================================UnderlyingDataStore=====================================*/
		/// <summary>
		/// Gets the underlying specific data store.
		/// </summary>
		/// <value>The underlying data store.</value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ForceOn)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
            get { return _problemResolutionBaseData; }
        }
        #endregion

        #region Protected Methods
        /*====================================CheckAllRequired=====================================*/
        /// <summary>
        /// Verifies that all required columns have values.
        /// </summary>
        /// <returns>Result</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Welririx.Core.Result oChildResult = Result.Success;


            oResult = base.CheckAllRequired();
            return oResult;
        }
        /*====================================CheckChildrenInDatabase=====================================*/
        /// <summary>
        /// Is not applicable for Database provider.
        /// </summary>
        /// <returns>Result object with the results of the check.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Welririx.Core.Result oChildResult = Result.Success;


            oResult = base.CheckChildrenInDatabase();
            return oResult;
        }

        /*====================================GetDataValue=====================================*/
		/// <summary>
		/// Gets the value of specified data item.
		/// </summary>
		/// <param name="name">Name of the data item.</param>
		/// <returns>Value of the data item.</returns>
        public override object GetDataValue(string name)
		{
			object oTmpValue = null;

			switch (name.ToUpper())
			{
                case "ADDBY":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.ADDDTTM;
                    break;
                }
                case "CODE":
                {
                    oTmpValue = _problemResolutionBaseData.CODE;
                    break;
                }
                case "DESCRIPT":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.DESCRIPT;
                    break;
                }
                case "EFFDATE":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.EFFDATE;
                    break;
                }
                case "EXPDATE":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.EXPDATE;
                    break;
                }
                case "MODBY":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    oTmpValue = _problemResolutionBaseData.MODDTTM;
                    break;
                }
				default :
				{
					oTmpValue = base.GetDataValue(name);
					break;
				}			
			}
			return oTmpValue;
		}

        /*====================================GetFKRelationships=====================================*/
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            return oResult;
        }
        /*====================================GetSchemaTable=====================================*/
        /// <summary>
        /// Returns the SchemaTable object that describes the table and its columns.
        /// </summary>
        /// <param name="oTable">ref DBDataMember - The Schema Table to return</param>
        /// <returns>Result</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();            
                        oTable.Name  = "BLDGPROBRES";
                        oTable.Owner  = "CDR_Building";
                        oTable.CommonID  = "ProblemResolution";
                        oTable.ProductFamily  = "CDR.Building";
                        oTable.HasNullRec  = true;
                        oTable.Moniker  = "Welririx.CDR.Building.ProblemResolution";
                        oTable.TableType  = Welririx.Core.Data.TableType.VTable | Welririx.Core.Data.TableType.XTable | Welririx.Core.Data.TableType.NTable;
                    
                        #region Columns 
                        Welririx.Core.Data.SchemaColumn oAddByDef;
                        oAddByDef = new Welririx.Core.Data.SchemaColumn();
                        oAddByDef.Name  = "ADDBY";
                        oAddByDef.CommonID  = "AddedBy";
                        oAddByDef.DataType  = "V";
                        oAddByDef.ParentObject  = oTable;
                        oAddByDef.Length  = 30;
                        oAddByDef.UseSearchOrder  = 0;
                        oAddByDef.ShowSearchOrder  = 0;
                        oAddByDef.DefaultValue  = "";
                        oAddByDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("ADDBY", oAddByDef);
                    
                        Welririx.Core.Data.SchemaColumn oAddDTtmDef;
                        oAddDTtmDef = new Welririx.Core.Data.SchemaColumn();
                        oAddDTtmDef.Name  = "ADDDTTM";
                        oAddDTtmDef.CommonID  = "AddedDateTime";
                        oAddDTtmDef.DataType  = "T";
                        oAddDTtmDef.ParentObject  = oTable;
                        oAddDTtmDef.Length  = 0;
                        oAddDTtmDef.UseSearchOrder  = 0;
                        oAddDTtmDef.ShowSearchOrder  = 0;
                        oAddDTtmDef.DefaultValue  = "GETDATE()";
                        oAddDTtmDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("ADDDTTM", oAddDTtmDef);
                    
                        Welririx.Core.Data.SchemaColumn oCodeDef;
                        oCodeDef = new Welririx.Core.Data.SchemaColumn();
                        oCodeDef.Name  = "CODE";
                        oCodeDef.CommonID  = "Code";
                        oCodeDef.DataType  = "V";
                        oCodeDef.ParentObject  = oTable;
                        oCodeDef.Length  = 10;
                        oCodeDef.UseSearchOrder  = 1;
                        oCodeDef.ShowSearchOrder  = 1;
                        oCodeDef.DefaultValue  = "";
                        oCodeDef.HasCheckConstraint  = false;
                        oCodeDef.Key  = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCodeDef);
                    
                        Welririx.Core.Data.SchemaColumn oDescriptDef;
                        oDescriptDef = new Welririx.Core.Data.SchemaColumn();
                        oDescriptDef.Name  = "DESCRIPT";
                        oDescriptDef.CommonID  = "Description";
                        oDescriptDef.DataType  = "V";
                        oDescriptDef.ParentObject  = oTable;
                        oDescriptDef.Length  = 300;
                        oDescriptDef.UseSearchOrder  = 2;
                        oDescriptDef.ShowSearchOrder  = 2;
                        oDescriptDef.DefaultValue  = "";
                        oDescriptDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("DESCRIPT", oDescriptDef);
                    
                        Welririx.Core.Data.SchemaColumn oEffDateDef;
                        oEffDateDef = new Welririx.Core.Data.SchemaColumn();
                        oEffDateDef.Name  = "EFFDATE";
                        oEffDateDef.CommonID  = "EffectiveDate";
                        oEffDateDef.DataType  = "T";
                        oEffDateDef.ParentObject  = oTable;
                        oEffDateDef.Length  = 0;
                        oEffDateDef.UseSearchOrder  = 0;
                        oEffDateDef.ShowSearchOrder  = 3;
                        oEffDateDef.DefaultValue  = "";
                        oEffDateDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("EFFDATE", oEffDateDef);
                    
                        Welririx.Core.Data.SchemaColumn oExpDateDef;
                        oExpDateDef = new Welririx.Core.Data.SchemaColumn();
                        oExpDateDef.Name  = "EXPDATE";
                        oExpDateDef.CommonID  = "ExpireDate";
                        oExpDateDef.DataType  = "T";
                        oExpDateDef.ParentObject  = oTable;
                        oExpDateDef.Length  = 0;
                        oExpDateDef.UseSearchOrder  = 0;
                        oExpDateDef.ShowSearchOrder  = 4;
                        oExpDateDef.DefaultValue  = "";
                        oExpDateDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("EXPDATE", oExpDateDef);
                    
                        Welririx.Core.Data.SchemaColumn oModByDef;
                        oModByDef = new Welririx.Core.Data.SchemaColumn();
                        oModByDef.Name  = "MODBY";
                        oModByDef.CommonID  = "LastModifiedBy";
                        oModByDef.DataType  = "V";
                        oModByDef.ParentObject  = oTable;
                        oModByDef.Length  = 30;
                        oModByDef.UseSearchOrder  = 0;
                        oModByDef.ShowSearchOrder  = 0;
                        oModByDef.DefaultValue  = "";
                        oModByDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("MODBY", oModByDef);
                    
                        Welririx.Core.Data.SchemaColumn oModDttmDef;
                        oModDttmDef = new Welririx.Core.Data.SchemaColumn();
                        oModDttmDef.Name  = "MODDTTM";
                        oModDttmDef.CommonID  = "LastModifiedDateTime";
                        oModDttmDef.DataType  = "T";
                        oModDttmDef.ParentObject  = oTable;
                        oModDttmDef.Length  = 0;
                        oModDttmDef.UseSearchOrder  = 0;
                        oModDttmDef.ShowSearchOrder  = 0;
                        oModDttmDef.DefaultValue  = "";
                        oModDttmDef.HasCheckConstraint  = false;
                        oTable.Columns.Add("MODDTTM", oModDttmDef);
                    
                        #endregion
                
                        // set shared variable
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /*====================================GetTheSchemaTable=====================================*/
        /// <summary>
        /// Returns the schema table with the parent class columns appended.
        /// </summary>
        /// <returns>Result</returns>
       	protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
	        Result oResult = Result.Success;
	   
            oTable = null;
	        oResult = GetSchemaTable(out oTable);
	        if (oResult.IsSuccess)
	        {                               
		        oResult = this.AppendParentClassColumnsToSchema(ref oTable);
	        }
            return oResult;
        }

        /*====================================SetDataValue=====================================*/
		/// <summary>
		/// Sets a value of specified data item.
		/// </summary>
		/// <param name="name">Name of the data item.</param>
		/// <param name="value">Value of the data item.</param>
		/// <returns>Result of the operation.</returns>
        public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
                case "ADDBY":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _problemResolutionBaseData.ADDBY)
                        {
                            _problemResolutionBaseData.SetDirty("ADDBY");
                            _problemResolutionBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _problemResolutionBaseData.ADDBY);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("ADDBY");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("ADDBY");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _problemResolutionBaseData.ADDDTTM)
                        {
                            _problemResolutionBaseData.SetDirty("ADDDTTM");
                            _problemResolutionBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _problemResolutionBaseData.ADDDTTM);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("ADDDTTM");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("ADDDTTM");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "CODE":
                {
                    if (value is string)
                    {
                        if ((string)value != _problemResolutionBaseData.CODE)
                        {
                            _problemResolutionBaseData.SetDirty("CODE");
   					        IsValid = false;
					        IsLoaded = false;
                            _problemResolutionBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _problemResolutionBaseData.CODE);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("CODE");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("CODE");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "DESCRIPT":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _problemResolutionBaseData.DESCRIPT)
                        {
                            _problemResolutionBaseData.SetDirty("DESCRIPT");
                            _problemResolutionBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _problemResolutionBaseData.DESCRIPT);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("DESCRIPT");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("DESCRIPT");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "EFFDATE":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _problemResolutionBaseData.EFFDATE)
                        {
                            _problemResolutionBaseData.SetDirty("EFFDATE");
                            _problemResolutionBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _problemResolutionBaseData.EFFDATE);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("EFFDATE");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("EFFDATE");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "EXPDATE":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _problemResolutionBaseData.EXPDATE)
                        {
                            _problemResolutionBaseData.SetDirty("EXPDATE");
                            _problemResolutionBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _problemResolutionBaseData.EXPDATE);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("EXPDATE");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("EXPDATE");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODBY":
                {
                    //  Force load data if necessary.
                if (CanAutoLoad(name))LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _problemResolutionBaseData.MODBY)
                        {
                            _problemResolutionBaseData.SetDirty("MODBY");
                            _problemResolutionBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _problemResolutionBaseData.MODBY);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("MODBY");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("MODBY");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    //  Force load data if necessary.
                    if (CanAutoLoad(name))LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _problemResolutionBaseData.MODDTTM)
                        {
                            _problemResolutionBaseData.SetDirty("MODDTTM");
                            _problemResolutionBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _problemResolutionBaseData.MODDTTM);
                        }
					    if (Component.IsEmptyValue(value)) 
					    {
					       _problemResolutionBaseData.SetNull("MODDTTM");
					    }
					    else
					    {
					       _problemResolutionBaseData.SetNotNull("MODDTTM");
					    }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
        #endregion


        #region Public Methods
        /*====================================SetDefaultValues=====================================*/
        /// <summary>
        /// Assigns default values to all the column properties.
        /// </summary>
        public override void SetDefaultValues()
		{
            _problemResolutionBaseData.ADDBY = NullDefault.StringDefault;
            _problemResolutionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _problemResolutionBaseData.CODE = NullDefault.StringDefault;
            _problemResolutionBaseData.DESCRIPT = NullDefault.StringDefault;
            _problemResolutionBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _problemResolutionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _problemResolutionBaseData.MODBY = NullDefault.StringDefault;
            _problemResolutionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
		}
        #endregion
    }

    /// <summary>
    /// Specialized class for ProblemResolution.
    ///<remarks>
    ///<b><u>Table Description:</u></b><br/>
    ///Codes that record the kind of resolution achieved from proposals for Building Permits<br/>
    ///</remarks>
    /// </summary>
    [Serializable()] 
    public class ProblemResolution : Welririx.CDR.Building.ProblemResolutionBase, Welririx.CDR.Building.IProblemResolution
    {
        public const string m_DefaultRereviewProblemStatus = "Transfer";
        #region Public Constructors
        /// <summary>
        /// Constructor for serialization.  
        /// </summary>
        /// <param name="info">Provides information to throw an exception.</param>
        /// <param name="context">The destination.</param>
        public ProblemResolution(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProblemResolution()
        {
        }
        #endregion

        #region Public Methods
        /*====================================Delete=====================================*/
        /// <summary>
        /// Starts the delete transaction.
        /// </summary>
        /// <returns>Result of the delete.</returns>
        public override Welririx.Core.Result Delete()
        {
            Result oResult = Result.Success;
   
            oResult = BeginTransaction("D_1037_3810");
            if (oResult.IsSuccess)
            {
                try
                {
                    if ((this.Code != null) && (this.Code.CompareTo(ProblemResolution.m_DefaultRereviewProblemStatus) == 0))
                    {
                        Result oMsgResult = Result.Success;
                        string msg = "";
                        oMsgResult = LoadLocalString(ref msg, "CantDeleteTransferCodeError");
                        if (oMsgResult.IsSuccess)
                        {
                            msg = String.Format(msg, ProblemResolution.m_DefaultRereviewProblemStatus);
                        }
                        oResult = oResult + oResult.Add(3810999, ResultSeverity.Critical, "The " + ProblemResolution.m_DefaultRereviewProblemStatus + " code is a system-defined code that may not be deleted.");
                    }
                    else
                    {
                        oResult = oResult + this.DeleteInternal();
                    }
                    
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("D_1037_3810");
                    }
                    else
                    {
                        oResult = oResult + this.RollBackTransaction("D_1037_3810");
                    }
                }
                catch (System.Exception ex)
                {
                    oResult = oResult + this.RollBackTransaction("D_1037_3810");
                    oResult = oResult + new Result(02033, ResultSeverity.Error, ex); // Delete failure.
                }
            }
            return oResult;
        }

            
    /*====================================Add=====================================*/
    /// <summary>
    /// Adds this ProblemResolution to the database
    /// </summary>
    /// <returns>Result</returns>
    public override Welririx.Core.Result Add()
    {
        Result oResult = Result.Success;

        // Start a Database Transaction
        oResult = BeginTransaction("A_1037_3810");
        if (oResult.IsSuccess)
        {
            try
            {

                // Complete the add transaction by committing the data
                oResult = AddInternal();
                if (oResult.IsSuccess)
                {
                    oResult = CommitTransaction("A_1037_3810");
                }
                else
                {
                    oResult = oResult + RollBackTransaction("A_1037_3810");
                }
            }
            catch (System.Exception ex)
            {
                oResult = oResult + RollBackTransaction("A_1037_3810");
                oResult = oResult + new Result(2031, ResultSeverity.Error, ex); // Add failure.
            }
        }
        return oResult;
    }
                
                
    /*====================================Update=====================================*/
    /// <summary>
    /// Starts the update transaction.
    /// </summary>
    /// <returns>Result of the update.</returns>
    public override Welririx.Core.Result Update()
    {
        Result oResult = Result.Success;

        oResult = BeginTransaction("U_1037_3810");
        if (oResult.IsSuccess)
        {
            try
            {

                oResult = UpdateInternal();
                if (oResult.IsSuccess)
                {
                    oResult = this.CommitTransaction("U_1037_3810");
                }
                else
                {
                    oResult = oResult + this.RollBackTransaction("U_1037_3810");
                }
            }
            catch (System.Exception ex)
            {
                oResult = oResult + this.RollBackTransaction("U_1037_3810");
                oResult = oResult + new Result(2032, ResultSeverity.Error, ex); // Update failure.
            }
        }
        return oResult;
    }
    #endregion
    }
}
