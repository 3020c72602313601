using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    [Serializable()]
    public class InspectionResult : InspectionResultBase, IInspectionResult
    {
        #region Constructors and Finalizer
        public InspectionResult(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        public InspectionResult()
        {

        }
        #endregion //Constructors and Finalizer

        #region Methods
        [Obsolete("This method has been deprecated, use the Add method")]
        public new Welririx.Core.Result AddInspectionResult()
        {
            Core.Result result = Core.Result.Success;
            result = Add();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public new Result UpdateInspectionResult()
        {
            Core.Result result = Core.Result.Success;
            result = Update();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public new Result DeleteInspectionResult()
        {
            Core.Result result = Core.Result.Success;
            result = Delete();
            return result;
        }
        #endregion //Methods

        #region Public Methods

        public override Core.Result Add()
        {
            Core.Result result = Core.Result.Success;
            result = BeginTransaction("A_1037_2976");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1037_2976");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1037_2976");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("A_1037_2976");
                    result += new Result(2031, ResultSeverity.Severe, e);
                }
            }
            return result;
        }
        public override Core.Result Update()
        {
            Core.Result result = Core.Result.Success;
            result = BeginTransaction("U_1037_2976");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1037_2976");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1037_2976");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1037_2976");
                    result += new Result(2032, ResultSeverity.Severe, e);
                }
            }
            return result;
        }
        public override Core.Result Delete()
        {
            Core.Result result = Core.Result.Success;
            result = BeginTransaction("D_1037_2976");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1037_2976");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1037_2976");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1037_2976");
                    result += new Result(2033, ResultSeverity.Severe, e);
                }
            }
            return result;
        }


        #endregion //Public Methods
    } // InspectionResult

    #region InspectionResultCollection

    [GeneratedCode("Contoso Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionResultCollectionBase : ComponentCodeCollection, IInspectionResultCollectionBase
	{
		private InspectionResultBase.InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBase.InspectionResultBaseData();

		#region Constructors and Finalizer

		/// <summary>
		/// Default constructor.
		/// </summary>
		public InspectionResultCollectionBase() : base()
		{
			m_sTableName = "BLDGINSPRESULT";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor taking serialization objects.
		/// </summary>
		/// <param name="info">Where to get object data from.</param>
		/// <param name="context">Streaming parameters.</param>
		public InspectionResultCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGINSPRESULT";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}	

		#endregion //Constructors and Finalizer

		#region Parent Methods

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.InspectionResult";
			}
		}

		#endregion //Parent Methods

		#region CDR Properties

		/// <summary>
		/// Gets/Sets value
		/// </summary>
		public virtual string AutoComplianceCodeViolationStatus
		{
			get
			{
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
				{
					this.LoadByKey();
				}
				return this._inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
			}
			set
			{
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
				{
					this.LoadByKey();
				}
				bool dirty = false;
				if (_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != value)
				{
					_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
					dirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = value;
				}
				 
				if (dirty)
				{
					InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
				}
			}
		}

		#endregion //CDR Properties

		#region Public Properties

		/// <summary>
		/// Gets/Sets value.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _inspectionResultBaseData.CODE;
			}
			set
			{
				bool dirty = false;
				bool propdirty = false;
				if (_inspectionResultBaseData.CODE != value)
				{
					_inspectionResultBaseData.SetDirty("CODE");
					propdirty = true;
					IsValid = false;
				IsLoaded = false;
					dirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("CODE");
					_inspectionResultBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("CODE");
					_inspectionResultBaseData.CODE = value;
				}
				 
				if (dirty)
				{
					NotifyParent();
				}
				if (propdirty)
				{
					InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Gets value.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
	

		#endregion //Public Properties

		#region Public Methods

		/// <summary>
		///  Gets the underlying component's data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._inspectionResultBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "AUTOCOMPLYCODEVIOLSTATUS" :  
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
					break;
				case "CODE" :  
					returnValue = _inspectionResultBaseData.CODE;
					break;			
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
		
			return returnValue;
		}
		#endregion //Public Methods

		#region Schema, Table Helper

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionResultBase.GetSchemaTable(out oTable);
		}
		
		// GetSchemaTable method used by the base ComponentCollection.
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionResultBase.GetSchemaTable(out oTable);
		}
		#endregion //Schema, Table Helper

		#region Component interface methods

		/// <summary>
		/// Sets the value of a specific field within the current component.
		/// </summary>
		/// <returns></returns>
		/// <param name="name">The name of the field in which you are setting the value.</param>
		/// <param name="value">The value to set to the field.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "AUTOCOMPLYCODEVIOLSTATUS" : 
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS)
						{
							_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
							_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string) value;
								
							InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
						}
				
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CODE" : 
						
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.CODE)
						{
							_inspectionResultBaseData.SetDirty("CODE");
					IsValid = false;
					IsLoaded = false;
							_inspectionResultBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
						}
				
						if (IsEmptyValue(value))
						{
							_inspectionResultBaseData.SetNull("CODE");
						}
						else
						{
							_inspectionResultBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
						
					break;
				default :
					result = base.SetDataValue(name, value);
					break;
			}
		
			return result;
		}

		public override void SetDefaultValues()
		{
			_inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
			_inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
			_inspectionResultBaseData.CODE = NullDefault.StringDefault;
			_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}

        #endregion //Component interface methods
	}
	#endregion //InspectionResultCollection

	#region InspectionResultCollection

	[Serializable()]
	public class InspectionResultCollection : InspectionResultCollectionBase, IInspectionResultCollection
	{
		#region Constructors and Finalizer

		/// <summary>
		/// Default constructor.
		/// </summary>
		public InspectionResultCollection() : base()
		{
		}
	
		/// <summary>
		/// Constructor taking serialization objects
		/// </summary>
		/// <param name="info">Where to get object data from.</param>
		/// <param name="context">Streaming parameters.</param>
		public InspectionResultCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}		
		#endregion //Constructors and Finalizer

	}
	#endregion //InspectionResultCollection
}
