using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// A collection that deals with StatusCodeBase data.
	///  
	/// <para>The object is a strongly typed collection of StatusCodeBase objects which inherits from ComponentCodeCollection.</para>
	///  
	/// </summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class StatusCodeCollectionBase : ComponentCodeCollection, IStatusCodeCollectionBase
	{
		private StatusCodeBase.StatusCodeBaseData _statusCodeBaseData = new StatusCodeBase.StatusCodeBaseData();
		
		#region constructors and initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusCodeCollectionBase"/> class.
		/// Constructor for a business object collection.
		/// </summary>
		/// <history revision="1">Implement paging interface. Component factory</history>
        public StatusCodeCollectionBase() : base()
		{
			m_sTableName = "BLDGSTATUSCODE";

			//this is the primary key
			this.KeyColumns.Add( new DBRef( m_sTableName, "CODE"));

			#region default values
			this.SetDefaultValues(); 
			#endregion

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusCodeCollectionBase"/> class.
		/// Deserialization constructor
		/// </summary>
		/// <history revision="1">Implement paging interface. Component factory</history>
		public StatusCodeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGSTATUSCODE";

			//this is the primary key
			this.KeyColumns.Add( new DBRef( m_sTableName, "CODE"));

			#region default values
			this.SetDefaultValues(); 
			#endregion

		}
		#endregion

		#region initialization
		/// <summary>
		/// moniker for child collections e.g "Welririx.Library." or "Welririx.Asset."
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.StatusCode"; }
		}

		#region Properties

		/// <summary>
		/// The StatusCode
		/// <para>Property maps to the CODE column in the BLDGSTATUSCODE table.</para>
		/// </summary>
		/// <value>The underlying field type is <see cref="T:System.String" />.</value>
		/// <history revision="2">This property can be set to NULL. NullDefault.StringDefault now returns "", not null</history>
		public virtual string Code
		{
			get 
			{ 
				return _statusCodeBaseData.CODE; 
			}
			set
			{
				bool parentNotificationRequired = false;
				bool raisePropertyChangedEvent = false;

				if ( _statusCodeBaseData.CODE != value ) 
				{
					_statusCodeBaseData.SetDirty("CODE");
					raisePropertyChangedEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotificationRequired = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
					_statusCodeBaseData.SetNull("CODE");
					_statusCodeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_statusCodeBaseData.SetNotNull("CODE");
					_statusCodeBaseData.CODE = value;
				}
				if ( parentNotificationRequired ) { this.NotifyParent(); }
				if ( raisePropertyChangedEvent ) { this.InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE); }
			}
		}
		
		#endregion

		#region Static methods
		/// <summary>
		/// Gets the table definition.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return StatusCodeBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// returns a table definiton for the data managed by the component to be stored in
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StatusCodeBase.GetSchemaTable(out oTable);
		}
		#endregion

		/// <summary>Gets the current license model.</summary>
		public override string SystemLicense 
		{
			get
			{
				return "CDR Building Permits";
			}	
		}
		#endregion

		#region dynamic manage data interface

		/// <summary>Gets the type of the special.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _statusCodeBaseData; }
		}

		/// <summary>
		/// This method gets a generic data item from a case-insensitive name
		/// </summary>
		public override object GetDataValue(string name)
		{
			object returnResult = null;
			switch (name.ToUpper())
			{
				case "CODE":
				    returnResult = _statusCodeBaseData.CODE;
					break;
				default:
					returnResult = base.GetDataValue(name);
					break;
			}
			return returnResult;
		}

		/// <summary>
		/// This method sets an item of generic data using a case-insensitive name
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if ( value is string )
					{
					    if ( (string)value != _statusCodeBaseData.CODE )
					    {
                            _statusCodeBaseData.SetDirty("CODE");
						    this.IsValid = false;
						    this.IsLoaded = false;
						    _statusCodeBaseData.CODE = (string)value;
						    this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE);
					    }
						if (Component.IsEmptyValue(value))
						{
							_statusCodeBaseData.SetNull("CODE");
						}
						else
						{
							_statusCodeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						returnResult = new Result(ErrorID.System_Component_SetIllegalValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}
			return returnResult;
		}
		#endregion
		
		#region default values
		/// <summary>
		/// Sets the data store values to the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			//null data state
			_statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
			_statusCodeBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeBaseData.CODE = NullDefault.StringDefault;
			_statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			_statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_statusCodeBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;

			base.SetDefaultValues();
					

		}
		#endregion

	}

} // Welririx.CDR.Building
