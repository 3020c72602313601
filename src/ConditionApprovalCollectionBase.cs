#pragma warning disable 1591

namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Implements the non user editable portion of a ConditionApprovalCollection.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionApprovalCollectionBase : ComponentCodeCollection, IConditionApprovalCollectionBase
    {
		private ConditionApprovalBase.ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBase.ConditionApprovalBaseData();

		/// <summary>
		/// Initializes a new default instance of the ConditionApprovalCollection component.
		/// </summary>
		public ConditionApprovalCollectionBase() : base() 
		{
			m_sTableName = "BLDGCONDAPPROVAL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
			
		}

		/// <summary>
		/// Initializes a new default instance of the ConditionApprovalCollection component.
		/// </summary>
		public ConditionApprovalCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "BLDGCONDAPPROVAL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Returns the Child Moniker.  If we are managing a collection, we generate the child moniker based
		/// on the type of component we are managing.  If we are a child, we are our own moniker and this will
		/// return null.
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.Building.ConditionApproval"; }
		}

		/// <summary>
		/// Gets or sets the code. The condition approval code.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _conditionApprovalBaseData.CODE;
			}
			set
			{
				bool needToAlertParent = false;
				bool needToAlertBase = false;

				if (_conditionApprovalBaseData.CODE != value)
				{
					_conditionApprovalBaseData.SetDirty("CODE");

					needToAlertBase = true;
					IsValid = false;
					IsLoaded = false;
					needToAlertParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					// We have a null value
					_conditionApprovalBaseData.SetNull("CODE");
					_conditionApprovalBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_conditionApprovalBaseData.SetNotNull("CODE");
					_conditionApprovalBaseData.CODE = value;
				}
				if (needToAlertParent)
				{
					NotifyParent();
				}
				if (needToAlertBase)
				{
					InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Gets the system license the component is associated to.
		/// </summary>
		public override string SystemLicense
		{
            get { return "CDR Building Permits"; }
		}

		/// <summary>
		/// Gets the underlying data store acting as the propery bag for this particular component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionApprovalBaseData;
			}
		}

		/// <summary>
		/// Retrieves form the collection the value associated with the string passed in.  If the string passed in is not 
		/// a valid property value then loKup the value through the base object on the class.
		/// </summary>
		/// <param name="name">The property from the collection the caller is requesting</param>
		/// <returns>The value of the recuested property</returns>
		public override object GetDataValue(string name)
		{
			object returnVal = null;

			switch (name.ToUpper())
			{
				case "CODE":
					returnVal = _conditionApprovalBaseData.CODE;
					break;
				default:
					returnVal = base.GetDataValue(name);
					break;
			}

			return returnVal;

		}
		
		/// <summary>
		/// Returns a SchemaTable representing the Schema of a ConditionApprovalCollection
		/// </summary>
		/// <param name="oTable">The SchemaTable this operation generated</param>
		/// <returns>The Result of the operation call</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionApprovalBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the SchemaTable representing the Schema of this Collection.
		/// </summary>
		/// <param name="oTable">The SchemaTable this operation generated</param>
		/// <returns>The Result of the operation call</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConditionApprovalBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Given a name an its new value set that value on the appropriate ConditionApproval within the collection.
		/// </summary>
		/// <param name="name">The name of the value to set</param>
		/// <param name="value">The value that should be used to set the name passed in</param>
		/// <returns>The Result of the operation call</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result returnVal = Result.Success;

			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _conditionApprovalBaseData.CODE)
						{
							_conditionApprovalBaseData.SetDirty("CODE");
							
							IsValid = false;
							IsLoaded = false;
							_conditionApprovalBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							// We have a null value
							_conditionApprovalBaseData.SetNull("CODE");
						}
						else
						{
							_conditionApprovalBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						returnVal = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				default:
					returnVal = base.SetDataValue(name, value);
					break;
			}
			return returnVal;
		}

		/// <summary>
		/// Given a default value, set the value on the appropriate ConditionApproval within the collection.
		/// </summary>
		public override void SetDefaultValues()
		{
			_conditionApprovalBaseData.ADDBY = NullDefault.StringDefault;
			_conditionApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.CODE = NullDefault.StringDefault;
			_conditionApprovalBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionApprovalBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.MODBY = NullDefault.StringDefault;
			_conditionApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
