using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
	[GeneratedCode("Northwind Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public class TimePreferenceCollectionBase : ComponentCodeCollection, ITimePreferenceCollectionBase
	{

		#region Class Data Members

		/// <summary>
		/// Private instance of the TimePreferenceBase.TimePreferenceBaseData class that stores the Component private data.
		/// </summary>
		private TimePreferenceBase.TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBase.TimePreferenceBaseData();
		
		#endregion	// End of Class Data Members


		#region Constructors
		
		/// <summary>
		/// Public constructor for the TimePreferenceCollectionBase class.
		/// </summary>
		public TimePreferenceCollectionBase() : base ()
		{
			m_sTableName = "BLDGTIMEPREF";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}


		/// <summary>
		/// Public constructor for the TimePreferenceCollectionBase class.
		/// This constructor takes a SerializationInfo and a StreamingContext and builds a TimePreferenceCollectionBase object from the data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public TimePreferenceCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGTIMEPREF";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}
		
		#endregion //End of Constructors
	
		
		#region Component Overrides

		/// <summary>
		/// The Child moniker of the component
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.TimePreference"; }
		}

        /// <summary>
        /// The Code of the component
        /// </summary> 
		public virtual string Code
		{
			get
			{
				return _timePreferenceBaseData.CODE;
			}
			set
			{
				// used to track the original state
				bool bStateChanged = false;
				bool bDataChanged = false;

				// check to see that this value is being changed if not do not set dirty!
				if (_timePreferenceBaseData.CODE != value)
				{
					// update the component
					_timePreferenceBaseData.SetDirty("CODE");
					bDataChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					bStateChanged = true;
				}
				// find out if the incoming value is NULL, if so set the flag etc
				if (IsEmptyValue(value))
				{
					_timePreferenceBaseData.SetNull("CODE");
					_timePreferenceBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_timePreferenceBaseData.SetNotNull("CODE");
					_timePreferenceBaseData.CODE = value;
				}
				
				// check to see if we are to notify our parent component
				if (bStateChanged)
				{
					this.NotifyParent();
				}

				// notify the UI of the property change
				if (bDataChanged)
				{
					InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Standard SystemLicense Override
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
	
		
		/// <summary>
		/// Standard Underlying Data Store Override
		/// </summary>
		[ClientVisibility(VisibilityLevel.ClientSide)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _timePreferenceBaseData;
			}
		}	
		
		
		/// <summary>
		/// Override the get data value method
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch (name.ToUpper())
			{
				case "CODE":
					oReturnValue = _timePreferenceBaseData.CODE;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}
		
		
		/// <summary>
		/// Standard GetSchemaTable Override (constructs schema from cache)
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.CDR.Building.TimePreferenceBase.GetSchemaTable(out oTable);
		}
		
		
		/// <summary>
		/// Standard GetTheSchemaTable Override (constructs schema from cache)
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			// defer to the static
			return Welririx.CDR.Building.TimePreferenceBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// SetDataValue based on the Name of the property
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "CODE":
					if (!(value is System.String))
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
						break;
					}

					if ((string) value != _timePreferenceBaseData.CODE )
					{
						_timePreferenceBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_timePreferenceBaseData.CODE = (string) value;

						NotifyParent();

						// notify the UI of the property change
						InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
					}
					
					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("CODE");
					}
					else
					{
						_timePreferenceBaseData.SetNotNull("CODE");
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}		
			return result;
		}
				
		
		/// <summary>
		/// Standard SetDefaultValues method
		/// </summary>
		public override void SetDefaultValues()
		{
		    _timePreferenceBaseData.ADDBY = NullDefault.StringDefault;
			_timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.CODE = NullDefault.StringDefault;
			_timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;
			_timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.MODBY = NullDefault.StringDefault;
			_timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}
	
		
		#endregion	//End of Component Overrides

	}
}
