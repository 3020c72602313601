namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Base component for the PlanningConditionLogBaseCollection component.  Do not modify.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Permits Suite Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionLogCollectionBase : ComponentCollection, IPlanningConditionLogCollectionBase
	{
		private PlanningConditionLogBase.PlanningConditionLogBaseData _planningConditionLogBaseData = new PlanningConditionLogBase.PlanningConditionLogBaseData();

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public PlanningConditionLogCollectionBase() : base()
		{
			m_sTableName = "BLDGPLCONDLOG";	

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDKEY", "APBLDGPLCONDKEY", "BLDGPLCOND"));
		
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PlanningConditionLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGPLCONDLOG";	

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDKEY", "APBLDGPLCONDKEY", "BLDGPLCOND"));
		
			SetDefaultValues();			
		}
		#endregion Constructors

		/// <summary>
		/// The moniker for the child component.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.PlanningConditionLog";
			}
		}
		
		/// <summary>
		/// PlanningCondition.   Optional.   Admin.
		/// </summary>
		public virtual int PlanningCondition
		{
			get
			{
				if (CanAutoLoad("APPLANPLCONDKEY"))
					LoadByKey();
				return _planningConditionLogBaseData.APPLANPLCONDKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPLCONDKEY"))
					LoadByKey();
					
				bool isChanged = false;

				if (_planningConditionLogBaseData.APPLANPLCONDKEY != value)
				{
					_planningConditionLogBaseData.SetDirty("APPLANPLCONDKEY");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("APPLANPLCONDKEY");			
					_planningConditionLogBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
					_planningConditionLogBaseData.APPLANPLCONDKEY = value;
				}
				
				if (isChanged)
					InternalOnPropertyChanged("APPLANPLCONDKEY", (object)_planningConditionLogBaseData.APPLANPLCONDKEY);
			}		
		}

		/// <summary>
		/// PlanningConditionLogKey.   Required.  Key.   Identity.   
		/// </summary>
		public virtual int PlanningConditionLogKey
		{
			get
			{
				return _planningConditionLogBaseData.APPLANPLCONDLOGKEY;
			}
			set
			{
				
				bool isChanged = false;
				bool isValueChanged = false;

				if (_planningConditionLogBaseData.APPLANPLCONDLOGKEY != value)
				{
					_planningConditionLogBaseData.SetDirty("APPLANPLCONDLOGKEY");
					isValueChanged = true;
					IsValid = false;
					IsLoaded = false;
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("APPLANPLCONDLOGKEY");
					_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("APPLANPLCONDLOGKEY");
					_planningConditionLogBaseData.APPLANPLCONDLOGKEY = value;
				}
				
				if (isChanged)
					NotifyParent();
				
				if (isValueChanged)
					InternalOnPropertyChanged("APPLANPLCONDLOGKEY", (object)_planningConditionLogBaseData.APPLANPLCONDLOGKEY);

			}
		}

		/// <summary>
		/// Status.   Required.   Admin.
		/// </summary>
		public virtual int Status
		{
			get
			{
				if (CanAutoLoad("STATUS"))
					LoadByKey();
				return _planningConditionLogBaseData.STATUS;
			}
			set
			{
				if (CanAutoLoad("STATUS"))
					LoadByKey();
					
				bool isChanged = false;

				if (_planningConditionLogBaseData.STATUS != value)
				{
					_planningConditionLogBaseData.SetDirty("STATUS");
					isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("STATUS");			
					_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("STATUS");
					_planningConditionLogBaseData.STATUS = value;
				}
				
				if (isChanged)
					InternalOnPropertyChanged("STATUS", (object)_planningConditionLogBaseData.STATUS);
			}		
		}
		#region Other Properties

		/// <summary>
		/// The System License that applies to this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		
		/// <summary>
		/// The underlying data store for this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionLogBaseData;
			}
		}

		#endregion

		/// <summary>
		/// Get the value of the item based on the key. 
		/// This function will load the information if it is not already loaded.
		/// </summary>
		/// <param name="name">The name of the item to retrieve.</param>
		/// <returns>The value of the item.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch( name.ToUpper() )
			{
				case "APPLANPLCONDKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _planningConditionLogBaseData.APPLANPLCONDKEY;
					break;
				}
				case "APPLANPLCONDLOGKEY":
				{
					oValue = _planningConditionLogBaseData.APPLANPLCONDLOGKEY;
					break;
				}
				case "STATUS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _planningConditionLogBaseData.STATUS;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			
			return oValue;
		}

		/// <summary>
		/// Return the SchemaTable for this component.  Used by internal components.
		/// </summary>
		/// <param name="oTable">SchemaTable.</param>
		/// <returns>Result of the function.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Get the schema table for the collection
		/// </summary>
		/// <param name="oTable">The schematable that is returned.</param>
		/// <returns>A result indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionLogBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Set the value of the item based on the key.  This public version includes
		/// logic to verify the types of the incoming parameters.
		/// </summary>
		/// <param name="name">The name of the item to be changed.</param>
		/// <param name="value">The new value for the item.</param>
		/// <returns>Result of the function.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result lastResult = Result.Success;

			switch( name.ToUpper() )
			{
				case "APPLANPLCONDKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ( (int)value != _planningConditionLogBaseData.APPLANPLCONDKEY )
						{
							_planningConditionLogBaseData.SetDirty("APPLANPLCONDKEY");
							_planningConditionLogBaseData.APPLANPLCONDKEY = (int)value;
							InternalOnPropertyChanged("APPLANPLCONDKEY", (object)_planningConditionLogBaseData.APPLANPLCONDKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("APPLANPLCONDKEY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
						}
						
					}
					else
					{
						lastResult = new Result((long)Welririx.Core.ResultValues.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					
					break;
				}
				case "APPLANPLCONDLOGKEY":
				{
					if (value is int)
					{
						if ( (int)value != _planningConditionLogBaseData.APPLANPLCONDLOGKEY )
						{
							_planningConditionLogBaseData.SetDirty("APPLANPLCONDLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_planningConditionLogBaseData.APPLANPLCONDLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDLOGKEY", (object)_planningConditionLogBaseData.APPLANPLCONDLOGKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("APPLANPLCONDLOGKEY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("APPLANPLCONDLOGKEY");
						}
						
					}
					else
					{
						lastResult = new Result((long)Welririx.Core.ResultValues.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					
					break;
				}
				case "STATUS":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ( (int)value != _planningConditionLogBaseData.STATUS )
						{
							_planningConditionLogBaseData.SetDirty("STATUS");
							_planningConditionLogBaseData.STATUS = (int)value;
							InternalOnPropertyChanged("STATUS", (object)_planningConditionLogBaseData.STATUS);
						}
						
						if (IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("STATUS");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("STATUS");
						}
						
					}
					else
					{
						lastResult = new Result((long)Welririx.Core.ResultValues.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					
					break;
				}
				default:
				{
					lastResult = base.SetDataValue(name, value);
					break;
				}
			}

			return lastResult;
		}
		
		/// <summary>
		/// Set all of the properties in this class to their default values as 
		/// specified in the metadata.
		/// </summary>
		public override void SetDefaultValues()
		{
		
			_planningConditionLogBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.CHANGETYPE = 0;
			_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

	}
}
