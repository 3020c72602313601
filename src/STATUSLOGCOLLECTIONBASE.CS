using System;
using System.Collections;

namespace Welririx.CDR.Building
{
	#region StatusLogCollection

	/// <summary>
	/// StatusLog Collection base object.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The StatusLogCollectionBase implements a generic collection that can be enumerated using
	/// the <see cref="ICollection"/> interface:
	/// </para>
	/// <code>
	/// StatusLogCollection oStatusLogs = new StatusLogCollection();
	/// //...
	/// oStatusLogs.ListAll(); // Adds 10 items to collection
	/// //...
	/// foreach (StatusLog oStatusLog In oStatusLogs)
	/// {
	///		// Writes 10 times.
	///		Console.Write(oStatusLog.APBLDGSTATLOGKEY);
	///	}
	/// </code>
	/// </remarks>
	[ System.CodeDom.Compiler.GeneratedCodeAttribute( "Northwind Software - Northwind Permits Rev 8.4.0.0", "8.4.0.0" ) ]
	public class StatusLogCollectionBase : Welririx.Core.Business.ComponentCollection, IStatusLogCollectionBase
	{
		#region Instance variables

		// _statusLogBaseData is the actual object that stores the data
		// for this component, where the StatusLogCollection acts only as a 
		// collection to many StatusLog component.
		private StatusLogBase.StatusLogBaseData _statusLogBaseData = new StatusLogBase.StatusLogBaseData();

		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="StatusLogCollectionBase"/> class.
		/// </summary>
		/// <remarks>
		/// This default constructor prepares the object for no collection at all. Use this constructor and populate your
		/// collection by using individual StatusLog components or by using a loading method, e.g. <code>LoadWithSqlWhere( string
		/// sSqlWhere )</code>
		/// </remarks>
		public StatusLogCollectionBase()
		{
			m_sTableName = "BLDGSTATUSLOG";

			// Set up key columns
			KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName, "APBLDGSTATLOGKEY" ) );
			
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL") );
			
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusLogCollectionBase"/> class.
		/// </summary>
		/// <remarks>
		/// This constructor is required for serialisation
		/// </remarks>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public StatusLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGSTATUSLOG";
			// Set up key columns
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGSTATLOGKEY"));
			
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
			
			SetDefaultValues();
		}
		#endregion
		#region Properties

		/// <summary>
		/// Gets the moniker for the child component.
		/// </summary>
		/// <value></value>
		/// <remarks>
		/// This property returns the moniker string that the Component Factory uses to create
		/// instances of the <see cref="StatusLog"/> component.
		/// </remarks>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.StatusLog"; }
		}

		#region public properties


		/// <summary>
		/// BuildingApplication (Optional)
		/// </summary>
		public virtual int BuildingApplication
		{
			get
			{
				if ( CanAutoLoad( "APBLDGKEY" ) ) LoadByKey();

				return _statusLogBaseData.APBLDGKEY;
			}
			set
			{
				if ( CanAutoLoad( "APBLDGKEY" ) ) LoadByKey();

				bool isPropertyChanged = false;

				if ( _statusLogBaseData.APBLDGKEY != value )
				{
					_statusLogBaseData.SetDirty( "APBLDGKEY" );
					isPropertyChanged = true;
				}

				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_statusLogBaseData.SetNull( "APBLDGKEY" );
					_statusLogBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APBLDGKEY" );
					_statusLogBaseData.APBLDGKEY = value;
				}

				if ( isPropertyChanged == true ) InternalOnPropertyChanged( "APBLDGKEY", _statusLogBaseData.APBLDGKEY );
			}
		}

		/// <summary>
		/// ProcessState (Optional)
		/// </summary>
		public virtual int ProcessState
		{
			get
			{
				if ( CanAutoLoad( "APBLDGPROCESSSTATEKEY" ) ) LoadByKey();

				return _statusLogBaseData.APBLDGPROCESSSTATEKEY;
			}
			set
			{
				if ( CanAutoLoad( "APBLDGPROCESSSTATEKEY" ) ) LoadByKey();

				bool isPropertyChanged = false;

				if ( _statusLogBaseData.APBLDGPROCESSSTATEKEY != value )
				{
					_statusLogBaseData.SetDirty( "APBLDGPROCESSSTATEKEY" );
					isPropertyChanged = true;
				}

				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_statusLogBaseData.SetNull( "APBLDGPROCESSSTATEKEY" );
					_statusLogBaseData.APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APBLDGPROCESSSTATEKEY" );
					_statusLogBaseData.APBLDGPROCESSSTATEKEY = value;
				}

				if ( isPropertyChanged == true ) InternalOnPropertyChanged( "APBLDGPROCESSSTATEKEY", _statusLogBaseData.APBLDGPROCESSSTATEKEY );
			}
		}

		/// <summary>
		/// StatusBy (Optional)
		/// </summary>
		public virtual string StatusBy
		{
			get
			{
				if ( CanAutoLoad( "STATUSBY" ) ) LoadByKey();

				return _statusLogBaseData.STATUSBY;
			}
			set
			{
				if ( CanAutoLoad( "STATUSBY" ) ) LoadByKey();

				bool isPropertyChanged = false;

				if ( _statusLogBaseData.STATUSBY != value )
				{
					_statusLogBaseData.SetDirty( "STATUSBY" );
					isPropertyChanged = true;
				}

				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_statusLogBaseData.SetNull( "STATUSBY" );
					_statusLogBaseData.STATUSBY = Welririx.Core.Business.NullDefault.StringDefault ;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "STATUSBY" );
					_statusLogBaseData.STATUSBY = value;
				}

				if ( isPropertyChanged == true ) InternalOnPropertyChanged( "STATUSBY", _statusLogBaseData.STATUSBY );
			}
		}


		/// <summary>
		/// StatusLogKey (Required)
		/// </summary>
		/// <remarks>
		/// Uses: KEY. Do not use this property to set the key unless you really
		/// want to override the value. Setting this property marks the entire object
		/// as dirty if the new value is different to the current value.
		/// </remarks>
		public virtual int StatusLogKey
		{
			get
			{
				return _statusLogBaseData.APBLDGSTATLOGKEY;
			}
			set
			{
				bool isPropertyChanged = false;
				bool isParentLinkPropertyChanged = false;

				if ( _statusLogBaseData.APBLDGSTATLOGKEY != value )
				{
					_statusLogBaseData.SetDirty( "APBLDGSTATLOGKEY" );
					isParentLinkPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isPropertyChanged = true;
				}

				if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
				{
					_statusLogBaseData.SetNull( "APBLDGSTATLOGKEY" );
					_statusLogBaseData.APBLDGSTATLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull( "APBLDGSTATLOGKEY" );
					_statusLogBaseData.APBLDGSTATLOGKEY = value;
				}

				if ( isPropertyChanged == true ) NotifyParent();
				if ( isParentLinkPropertyChanged == true ) InternalOnPropertyChanged( "APBLDGSTATLOGKEY", _statusLogBaseData.APBLDGSTATLOGKEY );
			}
		}
		#endregion


		#region public overrides
		/// <summary>
		/// SystemLicense
		/// </summary>
		/// <remarks>
		/// Gets the system license code for this Collection.
		/// </remarks>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// UnderlyingDataStore
		/// </summary>
		/// <remarks>
		/// This overrides the <see cref="Component.UnderlyingDataStore"/> property
		/// to provide access to the <see cref="StatusLogBaseData"/> object that actually
		/// stores the data for this component.
		/// </remarks>
		[ Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ActiveXPublic ) ]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _statusLogBaseData; }
		}

		/// <summary>
		/// Allows access to underlying data store values by the column name.
		/// </summary>
		/// <remarks>
		/// In the code below, the 2 lines are the same because the indexer is defined
		/// as the default indexer in Visual Basic. In C#, the indexer is accessed using the this[ ... ]
		/// syntax.
		/// <code>
		/// // Visual Basic
		/// component[ "COLUMNNAME" ] = "X";
		/// component.GetDataValue( "COLUMNNAME" ) = "X";
		/// // C#
		/// component[ "COLUMNNAME" ] = "X";
		/// component.GetDataValue( "COLUMNNAME" ) = "X";
		/// </code>
		/// </remarks>
		/// The name of the column
		/// <returns>The value of the column name specified</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch( name.ToUpper() )
			{
				case "APBLDGKEY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oReturn = _statusLogBaseData.APBLDGKEY;
					break;
				}

				case "APBLDGPROCESSSTATEKEY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oReturn = _statusLogBaseData.APBLDGPROCESSSTATEKEY;
					break;
				}

				case "APBLDGSTATLOGKEY":
				{
					oReturn = _statusLogBaseData.APBLDGSTATLOGKEY;
					break;
				}

				case "STATUSBY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oReturn = _statusLogBaseData.STATUSBY;
					break;
				}

				default:
				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}

			return oReturn;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns>The result of the operation</returns>
		public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
		{
			return StatusLogBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Gets the the schema table.
		/// </summary>
		/// <param name="oTable">The SchemaTable where the schema details will be loaded.</param>
		/// <returns>
		/// The result of the operation
		/// </returns>
		/// <remarks>
		/// This method uses reflection to get the schema for the component.
		/// </remarks>
		protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable )
		{
			oTable = null;
			return StatusLogBase.GetSchemaTable( out oTable );
		}
				
		/// <summary>
		/// Allows for properties to be modified by the column name.
		/// </summary>
		/// The name of the database column the property is linked to.
		/// The value to set for the property.
		/// <returns>The result of the operation.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch( name.ToUpper() )
			{
				case "APBLDGKEY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is Int32 )
					{
						if ( (Int32)value != _statusLogBaseData.APBLDGKEY )
						{
							_statusLogBaseData.SetDirty( "APBLDGKEY" );
							_statusLogBaseData.APBLDGKEY = (Int32)value;
							InternalOnPropertyChanged( "APBLDGKEY", _statusLogBaseData.APBLDGKEY );
						}

						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_statusLogBaseData.SetNull( "APBLDGKEY" );
						}
						else
						{
							_statusLogBaseData.SetNotNull( "APBLDGKEY" );
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value )  ) );
					}
					break;
				}

				case "APBLDGPROCESSSTATEKEY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is Int32 )
					{
						if ( (Int32)value != _statusLogBaseData.APBLDGPROCESSSTATEKEY )
						{
							_statusLogBaseData.SetDirty( "APBLDGPROCESSSTATEKEY" );
							_statusLogBaseData.APBLDGPROCESSSTATEKEY = (Int32)value;
							InternalOnPropertyChanged( "APBLDGPROCESSSTATEKEY", _statusLogBaseData.APBLDGPROCESSSTATEKEY );
						}

						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_statusLogBaseData.SetNull( "APBLDGPROCESSSTATEKEY" );
						}
						else
						{
							_statusLogBaseData.SetNotNull( "APBLDGPROCESSSTATEKEY" );
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value )  ) );
					}
					break;
				}

				case "APBLDGSTATLOGKEY":
				{
					if ( value is Int32 )
					{
						if ( (Int32)value != _statusLogBaseData.APBLDGSTATLOGKEY )
						{
							_statusLogBaseData.SetDirty( "APBLDGSTATLOGKEY" );
							IsValid = false;
							IsLoaded = false;
							_statusLogBaseData.APBLDGSTATLOGKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged( "APBLDGSTATLOGKEY", _statusLogBaseData.APBLDGSTATLOGKEY );
						}

						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_statusLogBaseData.SetNull( "APBLDGSTATLOGKEY" );
						}
						else
						{
							_statusLogBaseData.SetNotNull( "APBLDGSTATLOGKEY" );
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value )  ) );
					}
					break;
				}

				case "STATUSBY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					if ( value is String )
					{
						if ( (String)value != _statusLogBaseData.STATUSBY )
						{
							_statusLogBaseData.SetDirty( "STATUSBY" );
							_statusLogBaseData.STATUSBY = (String)value;
							InternalOnPropertyChanged( "STATUSBY", _statusLogBaseData.STATUSBY );
						}

						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_statusLogBaseData.SetNull( "STATUSBY" );
						}
						else
						{
							_statusLogBaseData.SetNotNull( "STATUSBY" );
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value )  ) );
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
		#endregion
		#region Methods

		public override void SetDefaultValues()

		{
			_statusLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_statusLogBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_statusLogBaseData.APBLDGPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_statusLogBaseData.APBLDGSTATLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_statusLogBaseData.BLDGAPPLSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.CMPTRGEN = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_statusLogBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.STATUSBY = Welririx.Core.Business.NullDefault.StringDefault;
			_statusLogBaseData.STATUSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();

		}

		#endregion Methods
	}
	#endregion StatusLogCollection
}
