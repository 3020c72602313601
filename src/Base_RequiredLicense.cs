using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using DAL = Welririx.Core.Data;


#region RequiredLicenseCollectionBase
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Base class for RequiredLicenseCollection.
    /// Contains a collection of RequiredLicense object(s).
	/// </summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class RequiredLicenseCollectionBase : ComponentCollection, IRequiredLicenseCollectionBase
	{
		#region Variable Declarations
        private RequiredLicenseBase.RequiredLicenseBaseData _requiredLicenseBaseData = new RequiredLicenseBase.RequiredLicenseBaseData();
		#endregion

		#region Component Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="RequiredLicenseCollectionBase"/> class.
		/// </summary>
		public RequiredLicenseCollectionBase()
		{
			m_sTableName = "BLDGLICREQ";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLICREQKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			
			SetDefaultValues();
		}
        #endregion
		
		#region Serialization
		/// <summary>
		/// Serializes this instance into the provided serialization information.
		/// </summary>
		/// <param name="info" type="System.Runtime.Serialization.SerializationInfo">
		///		<para>
		/// An object that holds all the data needed to serialize or deserialize the specified <see cref="RequiredLicenseCollectionBase"/>.
		/// </para>
		/// </param>
		/// <param name="context" type="System.Runtime.Serialization.StreamingContext">
		///		<para>
		/// The context for the serialization.
		/// </para>
		/// </param>
		public RequiredLicenseCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGLICREQ";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGLICREQKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			
			SetDefaultValues();
		}
		#endregion		

		#region Moniker
        /// <summary>
        /// Used for generic component factory to retrieve the correct moniker for the component that is created.
        /// </summary>
        /// <value>
        /// The child moniker.
        /// </value>
		/// <remarks>
		/// Specifies the moniker name of the child RequiredLicense.
		/// </remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.RequiredLicense";
			}
		}
		#endregion

		#region RequiredLicenseCollection Methods
		#endregion

		#region DataProperty Properties

		/// <summary>
		/// A system-generated number.
		/// </summary>
        public virtual int BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY")) LoadByKey();
				return _requiredLicenseBaseData.APBLDGKEY;
			}
			set
			{
                if (CanAutoLoad("APBLDGKEY")) LoadByKey();
				
				bool isChanged = false;
				
				if (_requiredLicenseBaseData.APBLDGKEY != value)
				{
					_requiredLicenseBaseData.SetDirty("APBLDGKEY");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APBLDGKEY");
					_requiredLicenseBaseData.APBLDGKEY = NullDefault.IntDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("APBLDGKEY");
					_requiredLicenseBaseData.APBLDGKEY = value;
				}
				
				if (isChanged) InternalOnPropertyChanged("APBLDGKEY", _requiredLicenseBaseData.APBLDGKEY);
			}
		}
		
		/// <summary>
		/// Specifies the license type that characterizes the license required for the permit.
		/// </summary>
        public virtual string ContractorLicenseType
		{
			get
			{
				if (CanAutoLoad("LICTYPE")) LoadByKey();
				return _requiredLicenseBaseData.LICTYPE;
			}
			set
			{
                if (CanAutoLoad("LICTYPE")) LoadByKey();
				
				bool isChanged = false;
				
				if (_requiredLicenseBaseData.LICTYPE != value)
				{
					_requiredLicenseBaseData.SetDirty("LICTYPE");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("LICTYPE");
					_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("LICTYPE");
					_requiredLicenseBaseData.LICTYPE = value;
				}
				
				if (isChanged) InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
			}
		}
		/// <summary>
		/// The primary key for the table.
		/// </summary>
        public virtual int RequiredLicenseKey
		{
			get
			{
				return _requiredLicenseBaseData.APBLDGLICREQKEY;
			}
			set
			{				
				bool loadRequired = false;
				bool isChanged = false;
				
				if (_requiredLicenseBaseData.APBLDGLICREQKEY != value)
				{
					_requiredLicenseBaseData.SetDirty("APBLDGLICREQKEY");
					isChanged = true;
					IsValid = false;
					IsLoaded = false;
					loadRequired = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APBLDGLICREQKEY");
					_requiredLicenseBaseData.APBLDGLICREQKEY = NullDefault.IntDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("APBLDGLICREQKEY");
					_requiredLicenseBaseData.APBLDGLICREQKEY = value;
				}
				
				if (loadRequired) NotifyParent();
				if (isChanged) InternalOnPropertyChanged("APBLDGLICREQKEY", _requiredLicenseBaseData.APBLDGLICREQKEY);
			}
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets the code for the system license that this component belongs to. Used for validating if the component has a valid license.
		/// </summary>
		/// <value>
		/// The system license.
		/// </value>
		public override string SystemLicense
		{
			get			
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Provides access to the component's underlying data store.
		/// </summary>
		/// <value>
		/// The underlying data store.
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleClientPayload)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _requiredLicenseBaseData;
			}
		}
		
		/// <summary>
		/// Gets the data value of the field specified by name.
		/// </summary>
		/// <param name="name">
		///		<para>The generic name of the field that the data is to be returned for.</para>
		///	</param>
		/// <returns>
		/// <para>Returns an <see langword="object"/> that contains the data specified by name.  Try to cast this value to an appropriate type before using it.</para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "APBLDGKEY":
				if (CanAutoLoad(name)) LoadByKey();
				result = _requiredLicenseBaseData.APBLDGKEY;
				break;
				
				case "APBLDGLICREQKEY":
				result = _requiredLicenseBaseData.APBLDGLICREQKEY;
				break;
				
				case "LICTYPE":
				if (CanAutoLoad(name)) LoadByKey();
				result = _requiredLicenseBaseData.LICTYPE;
				break;
				
				default:
				result = base.GetDataValue(name);
				break;
			}
			return result;
		}
		
		#region GetSchemaTable(s)
		/// <summary>
		/// Returns the cached SchemaTable.
		/// </summary>
		/// <param name="oTable">
		///		<para id="oTableParamDoc">
		///	A <see cref="SchemaTable"/>  that represents the caching SchemaTable for the business component.
		/// </para>
		///	</param>
		///	<returns>
		///		<para id="returnStaticDoc">
		/// A <see cref="Result"/>  that describes the results of the operation.
		///		</para>
		///	</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return RequiredLicenseBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Gets the cached SchemaTable for this business component.
		/// </summary>
		///	<param name="oTable">
		///		<para id="oTableParamDoc">
		///			A <see cref="SchemaTable"/>  that represents the caching SchemaTable for the business component.
		///		</para>
		///	</param>
		///	<returns>
		///		<para id="returnDoc">
		///			A <see cref="Result"/>  that describes the results of the operation.
		///		</para>
		///	</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RequiredLicenseBase.GetSchemaTable(out oTable);
		}
		#endregion

		/// <summary>
		/// Sets a data value for the field specified by name.
		/// </summary>
		/// <param name="name">
		///		<para>The generic name of the field that the data is to be return for.</para>
		///	</param>
		/// <param name="value">
		///		<para>An <see langword="object"/> that contains the data to set the field to.</para>
		///	</param>
		///	<returns>
		///		<para>A <see cref="Result"/> object indicating success, or detailing any errors.</para>
		///	</returns>	
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
					case "APBLDGKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int) value != _requiredLicenseBaseData.APBLDGKEY)
						{
							_requiredLicenseBaseData.SetDirty("APBLDGKEY");
							_requiredLicenseBaseData.APBLDGKEY = (int) value;
							InternalOnPropertyChanged("APBLDGKEY", _requiredLicenseBaseData.APBLDGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("APBLDGKEY");							
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("APBLDGKEY");							
						}
						
						
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						
					}
					break;
					case "APBLDGLICREQKEY":
					if (value is int)
					{
						if ((int) value != _requiredLicenseBaseData.APBLDGLICREQKEY)
						{
							_requiredLicenseBaseData.SetDirty("APBLDGLICREQKEY");
							IsValid = false;
							IsLoaded = false;
							_requiredLicenseBaseData.APBLDGLICREQKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGLICREQKEY", _requiredLicenseBaseData.APBLDGLICREQKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("APBLDGLICREQKEY");							
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("APBLDGLICREQKEY");							
						}
						
						
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						
					}
					break;
					case "LICTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string) value != _requiredLicenseBaseData.LICTYPE)
						{
							_requiredLicenseBaseData.SetDirty("LICTYPE");
							_requiredLicenseBaseData.LICTYPE = (string) value;
							InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("LICTYPE");							
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("LICTYPE");							
						}
						
						
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
						
					}
					break;
					default:
						result = (base.SetDataValue(name, value));
					break;			
			}
			return result;
		}

		/// <summary>
		/// Sets the default values for the collection.
		/// </summary>
		public override void SetDefaultValues()
		{
			_requiredLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requiredLicenseBaseData.APBLDGKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.APBLDGLICREQKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
			_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
            
			base.SetDefaultValues();
		}
		#endregion
    }
}
#endregion
#region RequiredLicenseCollection
namespace Welririx.CDR.Building
{
	/// <summary>
	/// The collection class representing a collection of RequiredLicense.
	/// </summary>
    [Serializable()]
	public class RequiredLicenseCollection : RequiredLicenseCollectionBase, IRequiredLicenseCollection

	{
		#region Serialization
		/// <summary>
		/// Serializes this instance into the provided serialization information.
		/// </summary>
		/// <param name="info" type="System.Runtime.Serialization.SerializationInfo">
		///		<para>
		/// An object that holds all the data needed to serialize or deserialize the specified <see cref="RequiredLicenseCollectionBase"/>
		/// </para>
		/// </param>
		/// <param name="context" type="System.Runtime.Serialization.StreamingContext">
		///		<para>
		/// The context for the serialization.
		/// </para>
		/// </param>
        public RequiredLicenseCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:RequiredLicenseCollection"/> class.
        /// </summary>
        public RequiredLicenseCollection() : base()
		{
		}
		#endregion
    }
}
#endregion
