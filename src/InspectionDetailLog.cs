using System;
using System.Runtime.Serialization;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// This virtual class, InspectionDetailLog, is a logical extension of the
    /// corresponding BLDGINSPDETAILLOG table in the database. An instance of this class may
    /// represent a single row in the BLDGINSPDETAILLOG table. Use the methods of this
    /// class to manipulate the BLDGINSPDETAILLOG table.
    /// </summary>

    [System.Serializable()]
    public class InspectionDetailLog : InspectionDetailLogBase, IInspectionDetailLog
	{

        #region Constructor and Dispose

        /// <summary>
        /// Convenient Constructors
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionDetailLog(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }   //  InspectionDetailLog
        public InspectionDetailLog() : base() { }   //  InspectionDetailLog

        #endregion

        #region Base Property Overrides

        /// <summary>
        /// Add Method
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction( "A_1037_4008" );
            if ( oResult.IsSuccess )
            {
                try
                {
                    oResult = AddInternal();
                    if ( oResult.IsSuccess )
                        oResult = CommitTransaction( "A_1037_4008" );
                    else
                        oResult += RollBackTransaction( "A_1037_4008" );
                }
                catch ( Exception e )
                {
                    oResult += RollBackTransaction( "A_1037_4008" );
                    oResult += new Result( 2031, ResultSeverity.Error, e );
                }
            }

            return oResult;
        }   //  Add

        /// <summary>
        /// Update Method
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction( "U_1037_4008" );
            if ( oResult.IsSuccess )
            {
                try
                {
                    oResult = UpdateInternal();
                    if ( oResult.IsSuccess )
                        oResult = CommitTransaction( "U_1037_4008" );
                    else
                        oResult += RollBackTransaction( "U_1037_4008" );
                }
                catch ( Exception e )
                {
                    oResult += RollBackTransaction( "U_1037_4008" );
                    oResult += new Result( 2032, ResultSeverity.Error, e );
                }
            }

            return oResult;
        }   //  Update

        /// <summary>
        /// Delete Method
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction( "D_1037_4008" );
            if ( oResult.IsSuccess )
            {
                try
                {
                    oResult = DeleteInternal();
                    if ( oResult.IsSuccess )
                        oResult = CommitTransaction( "D_1037_4008" );
                    else
                        oResult += RollBackTransaction( "D_1037_4008" );
                }
                catch ( Exception e )
                {
                    oResult += RollBackTransaction( "D_1037_4008" );
                    oResult += new Result( 2033, ResultSeverity.Error, e );
                }
            }

            return oResult;
        }	//	Delete
        #endregion
    }   //  InspectionDetailLog

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailLogCollectionBase : ComponentCollection, IInspectionDetailLogCollectionBase
	{
        #region Private Attributes

        private InspectionDetailLogBase.InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBase.InspectionDetailLogBaseData();

        #endregion

        #region Constructor and Dispose

        /// <summary>
        /// Base InspectionDetailLog Constructor
        /// </summary>
        public InspectionDetailLogCollectionBase()
        {
            this.m_sTableName = "BLDGINSPDETAILLOG";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "BLDGINSPDETAILLOGKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLKEY", "APBLDGINSPDTLKEY", "BLDGINSPDETAIL"));

            SetDefaultValues();
        }   //  InspectionDetailLogCollectionBase

        /// <summary>
        /// Convenient Constructors
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionDetailLogCollectionBase( SerializationInfo info, StreamingContext context ) : base(info, context)
        {
            this.m_sTableName = "BLDGINSPDETAILLOG";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "BLDGINSPDETAILLOGKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLKEY", "APBLDGINSPDTLKEY", "BLDGINSPDETAIL"));

            SetDefaultValues();
        }   //  InspectionDetailLogCollectionBase

        #endregion Constructor and Dispose

        #region Unmanaged Properties

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.InspectionDetailLog";
            }
        }   //  ChildMoniker

        /// <summary>InspectionDetail property.</summary>
        public virtual int InspectionDetail
        {
            get
            {
                if ( this.CanAutoLoad("APBLDGINSPDTLKEY") )
                    this.LoadByKey();

                return this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY;
            }	//	Get
            
            set
            {
                if ( this.CanAutoLoad("APBLDGINSPDTLKEY") )
                    this.LoadByKey();

                bool bRaisePropertyChanged = false;        // Check we need to raise PropertyChangedEvent  
				if (this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY != value)
				{
					this._inspectionDetailLogBaseData.SetDirty("APBLDGINSPDTLKEY");
					bRaisePropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._inspectionDetailLogBaseData.SetNull("APBLDGINSPDTLKEY");
					this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionDetailLogBaseData.SetNotNull("APBLDGINSPDTLKEY");
					this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY = (int)(value);
				}

                if ( bRaisePropertyChanged ) this.InternalOnPropertyChanged( "APBLDGINSPDTLKEY", this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY );
            }	//	Set
        }	//	InspectionDetail

        /// <summary>InspectionDetailLogKey property.</summary>
        public virtual int InspectionDetailLogKey
        {
            get
            {
                return this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY;
            }	//	Get
            
            set
            {
                bool bSetChildLink = false;	// Check we need to update the ChildLink
                bool bRaisePropertyChanged = false;        // Check we need to raise PropertyChangedEvent

                if ( this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY != value )
                {
                    this._inspectionDetailLogBaseData.SetDirty("BLDGINSPDETAILLOGKEY");
                    bRaisePropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bSetChildLink = true;                    
                }	//	if

                if (Component.IsEmptyValue(value))
				{
					this._inspectionDetailLogBaseData.SetNull("BLDGINSPDETAILLOGKEY");
					this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionDetailLogBaseData.SetNotNull("BLDGINSPDETAILLOGKEY");
					this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = (int)(value);
				}

                //    Update the child if needed
                if (bSetChildLink)
                    this.NotifyParent();

                if (bRaisePropertyChanged) this.InternalOnPropertyChanged("BLDGINSPDETAILLOGKEY", this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY);
            }	//	Set
        }	//	InspectionDetailLogKey

        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }   //  SystemLicense

        #endregion Unmanaged Properties

        #region INonValidateComponent Members

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Memento)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._inspectionDetailLogBaseData; }
        }   //  UnderlyingDataStore


        #endregion

        #region Data Handling Methods

        /// <summary>
        /// <para>This method retrieves a data element from the data store (virtual
        /// class data, cache, or managed database) indicated by <paramref name="name"/>.</para>
        /// <para><b>Valid Argument Values - </b></para>
        /// <list type="bullet">
        /// <item><description><b>APBLDGINSPDTLKEY</b></description></item>
        /// <item><description><b>BLDGINSPDETAILLOGKEY</b></description></item>
        /// </list>
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object  oValue;

            switch ( name.ToUpper() )
            {
                case "APBLDGINSPDTLKEY":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();

                    oValue = this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY;
                    break;
                case "BLDGINSPDETAILLOGKEY":
                    oValue = this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY;
                    break;
                default:             
                    oValue = base.GetDataValue(name);
                    break;
            }   //  switch ( name.ToUpper() )
            return oValue;
        }	//	GetDataValue

        /// <summary>
        /// GetSchemaTable Method
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            return InspectionDetailLogBase.GetSchemaTable( out oTable );
        }   //  GetSchemaTable

        /// <summary>
        /// GetTheSchemaTable Method
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }   //  GetTheSchemaTable

        /// <summary>
        /// <para>This method sets a data element in the data store (virtual class data,
        /// cache, or managed database) indicated by <paramref name="name"/>.</para>
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result  oResult = Result.Success;

            switch ( name.ToUpper() )
            {
                case "APBLDGINSPDTLKEY":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();

                    if ( value is int )
                    {
                        if ( (int)value != this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY )
                        {
                            this._inspectionDetailLogBaseData.SetDirty("APBLDGINSPDTLKEY");
                            this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY = (int)value;
                            this.InternalOnPropertyChanged( "APBLDGINSPDTLKEY", this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY );
                        }	//	if

                        if (Component.IsEmptyValue(value))
						{
							this._inspectionDetailLogBaseData.SetNull("APBLDGINSPDTLKEY");
						}
						else
						{
							this._inspectionDetailLogBaseData.SetNotNull("APBLDGINSPDTLKEY");
						}
                    }    
                    else
                        oResult = new Result( 28011, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
                    break;
                case "BLDGINSPDETAILLOGKEY":
                    if ( value is int )
                    {
                        if ( (int)value != this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY )
                        {
                            this._inspectionDetailLogBaseData.SetDirty("BLDGINSPDETAILLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged( "BLDGINSPDETAILLOGKEY", this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY );
                        }	//	if

                        if (Component.IsEmptyValue(value))
						{
							this._inspectionDetailLogBaseData.SetNull("BLDGINSPDETAILLOGKEY");
						}
						else
						{
							this._inspectionDetailLogBaseData.SetNotNull("BLDGINSPDETAILLOGKEY");
						}
                    }    
                    else
                        oResult = new Result( 28011, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }   //  switch ( name.ToUpper() )

            return oResult;
        }	//	SetDataValue

        public override void SetDefaultValues()
        {
            this._inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            this._inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._inspectionDetailLogBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
            this._inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = NullDefault.IntDefault;
            this._inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            this._inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            this._inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
            this._inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        #endregion Data Handling Methods
    }   //  InspectionDetailLogCollectionBase

    /// <summary>
    /// This virtual class, InspectionDetailLogCollection, is a logical extension of the
    /// corresponding BLDGINSPDETAILLOG table in the database. An instance of this class may
    /// represent a one or more rows in the BLDGINSPDETAILLOG table.
    /// Use the methods of this class to manipulate the BLDGINSPDETAILLOG table.
    /// </summary>
    [System.Serializable()]
    public class InspectionDetailLogCollection : InspectionDetailLogCollectionBase, IInspectionDetailLogCollection
	{
        #region Constructor and Dispose

        /// <summary>
        /// Convenient Constructors
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionDetailLogCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        { 
        }
        /// <summary>
        /// Transitional typed collection
        /// </summary>
        public InspectionDetailLogCollection() : base() { }

        #endregion      //  Constructor and Dispose

    }   //  InspectionDetailLogCollection
}
