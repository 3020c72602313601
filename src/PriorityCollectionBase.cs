using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// This class represents a business collection of components for Priority.
	/// </summary>
	/// <remarks>
	/// This is an API for managing Priority collection as a whole logical object that
	/// interacts with the underlying data store to retrieve, save, and delete set of Priorities that are
	/// handled as a single set of information.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PriorityCollectionBase : ComponentCodeCollection, IPriorityCollectionBase
	{
		private PriorityBase.PriorityBaseData _priorityBaseData = new PriorityBase.PriorityBaseData();
		public PriorityCollectionBase() : base()
		{
			m_sTableName = "BLDGPRIORITY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}


		public PriorityCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGPRIORITY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#region Properties
		/// <summary>
		/// Moniker of the child component type associated with this collection.
		/// </summary>
		/// <summary>
		/// Gets moniker of the child component type associated with this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.Priority";
			}
		}


		/// <remarks>
		/// This property is required.
		/// Maximum length = 12
		/// </remarks>
		public virtual string Code
		{
			get
			{
				return _priorityBaseData.CODE;
			}

			set
			{
				var changed = false;
				var triggerEvents = false;

				if (_priorityBaseData.CODE != value)
				{
					_priorityBaseData.SetDirty("CODE");
					triggerEvents = true;
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_priorityBaseData.SetNull("CODE");
					_priorityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_priorityBaseData.SetNotNull("CODE");
					_priorityBaseData.CODE = value;
				}
				if (changed)
				{
					this.NotifyParent();
				}
				if (triggerEvents)
				{
					this.InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
				}
			}
		}
		#endregion


		/// <summary>
		/// SystemLicense
		/// </summary>
		/// <summary>
		/// Gets the SystemLicense whether it's Appraiser, etc.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}


		/// <summary>
		/// The underlying data store.
		/// </summary>
		/// <remarks>
		/// Override this to specify the underlying data store
		/// for the component.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _priorityBaseData;
			}
		}


		#region Get Data / Set Data
		/// <summary>
		/// Retrieves the value of an indexed property from the active data store
		/// </summary>
		/// <param name="name">
		/// Name of the property to retrieve the value from.
		/// </param>
		/// <returns>
		/// An object containing the value of the named property.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object Value = null;
			switch (name.ToUpper())
			{
				case "CODE":
					Value = _priorityBaseData.CODE;
					break;
				default:
					Value = base.GetDataValue(name);
					break;
			}
			return Value;
		}

		/// <summary>
		/// Gets schema information for the underlying data.
		/// </summary>
		/// <summary>
		/// Gets schema information for the underlying data.
		/// </summary>
		/// <param name="oTable">
		/// A DataAccess.SchemaTable object containing schema information.
		/// </param>
		/// <returns>
		/// A Result object to denote success/failure/severity
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PriorityBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns schema information. PriorityCollection reads the
		/// schema information from PriorityCollection class.
		/// </summary>
		/// <summary>
		/// Gets schema information for the underlying data.
		/// </summary>
		/// <param name="oTable">
		/// A DataAccess.SchemaTable object containing schema information.
		/// </param>
		/// <returns>
		/// A Result object to denote success/failure/severity
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PriorityBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Sets a value in the Business Object's current data.
		/// </summary>
		/// <summary>
		/// Handles setting a value by data field.
		/// </summary>
		/// <param name="name">
		/// Name of the field to set data to.
		/// </param>
		/// <param name="value">
		/// Value to set the data to.
		/// </param>
		/// <returns>
		/// A Result object to denote any warnings/error information.
		/// </returns>
		/// <remarks>
		/// This method handles setting data for all fields in this business object.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			var Results = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string) value != _priorityBaseData.CODE)
						{
							_priorityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_priorityBaseData.CODE = ((string) value);
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_priorityBaseData.SetNull("CODE");
						}
						else
						{
							_priorityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						Results = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					Results = base.SetDataValue(name, value);
					break;
			}
			return Results;
		}


		/// <summary>
		/// Sets the business object's data to default values.
		/// </summary>
		/// <summary>
		/// Sets the collection to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_priorityBaseData.ADDBY = NullDefault.StringDefault;
			_priorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_priorityBaseData.CODE = NullDefault.StringDefault;
			_priorityBaseData.DESCRIPT = NullDefault.StringDefault;
			_priorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_priorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_priorityBaseData.MODBY = NullDefault.StringDefault;
			_priorityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
