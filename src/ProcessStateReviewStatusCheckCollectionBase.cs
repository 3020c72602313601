using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
 
namespace Welririx.CDR.Building
{
	/// <summary>
	/// ProcessStateReviewStatusCheckCollectionBase Collection Class
	/// Supports Dorveren Public Sector Rev 8.4.0
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateReviewStatusCheckCollectionBase : ComponentCollection, IProcessStateReviewStatusCheckCollectionBase
	{
		// Constructors

		/// <summary>
		/// Default Constructor of a Collection Component
		/// </summary>
		public ProcessStateReviewStatusCheckCollectionBase()
		{
			// Set the child component class, the table name, key columns and 
			// parent linking properties which will be used to link a collection to 
			// it's parent
			m_sTableName = "BLDGPROCSTATECHKREVIEW";

			// Add Primary Keys
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKREVKEY"));

			// Add Parent link
			ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>
		/// This Constructor should only be used for deserialization of a Collection Component via .NET Remoting
		/// </summary>
		/// <param name="info">Serialization data</param>
		/// <param name="context">Serialization context</param>
		public ProcessStateReviewStatusCheckCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Set the child component class, the table name, key columns and 
			// parent linking properties which will be used to link a collection to 
			// it's parent
			m_sTableName = "BLDGPROCSTATECHKREVIEW";

			// Add Primary Keys
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKREVKEY"));

			// Add Parent link
			ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
			SetDefaultValues();
		}

		private ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData();


		/// <summary>
		/// The child class type to be used when creating a child class
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ProcessStateReviewStatusCheck";
			}
		}

		/// <summary>
		/// Property specifying a unique key column
		/// </summary>
		/// <value>A default value will be returned if unable to access the Key Ordinal</value>
		public virtual int ProcessStateReviewStatusCheckKey
		{
			get
			{
				return _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY;
			}
			set
			{
				bool needParentRefresh = false;
				bool propertyNotify = false;
				if (_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY != value)
				{
					// Mark this property as dirty
					_processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKREVKEY");
					propertyNotify = true;
					// Invalidate the component and ready it to be reloaded via the Key column property
					IsValid = false;
					IsLoaded = false;
					// Update the child link keys with the parent updated value
					needParentRefresh = true;
				}
				// Set the value, either sql null object or cast the parameter to an Int type
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = value;
				}
				// Update parent component with new child keys if necessary
				if (needParentRefresh)	NotifyParent();
				if (propertyNotify) InternalOnPropertyChanged("APBLDGPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY);
			}
		}


		/// <summary>
		/// Property specifying the parent linking key column
		/// </summary>
		/// <value>A default value will be returned if unable to access the ParentLinkKey Ordinal</value>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				// Refresh the component if the component allows autoload and has not yet been loaded.
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					// Load the component
					LoadByKey();
				}
				return _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
			}
			set
			{
				// Refresh the component if the component allows autoload and has not yet been loaded.
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					// Load the component
					LoadByKey();
				}
				bool propertyNotify = false;
				if (_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value)
				{
					// Mark this property as dirty
					_processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
					propertyNotify = true;
				}
				// Set the value, either sql null object or cast the parameter to an Int type
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
				}
				if (propertyNotify) InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
			}
		}


		/// <summary>
		/// Property for the ReviewResult (table BLDGPROCSTATECHKREVIEW, column RESULT)
		/// </summary>
		/// <value>Null indicates a 'NULL' value for property. Empty string indicates no value.; The Cached value will be returned if unable to directly access the property</value>
		public virtual string ReviewResult
		{
			get
			{
				// Refresh the component if the component allows autoload and has not yet been loaded.
				if (CanAutoLoad("RESULT"))
				{
					// Load the component
					LoadByKey();
				}
				return _processStateReviewStatusCheckBaseData.RESULT;
			}
			set
			{
				// Refresh the component if the component allows autoload and has not yet been loaded.
				if (CanAutoLoad("RESULT"))
				{
					// Load the component
					LoadByKey();
				}
				bool propertyNotify = false;
				if (_processStateReviewStatusCheckBaseData.RESULT != value)
				{
					// Mark this property as dirty
					_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
					propertyNotify = true;

				}
				// Set the value, either DBNull or assign updated value
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = value;
				}
				if (propertyNotify) InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
			}
		}


		/// <summary>
		/// Property for the ReviewType (table BLDGPROCSTATECHKREVIEW, column APBLDGREVIEWTYPEKEY)
		/// </summary>
		/// <value>A default value will be returned if unable to directly access the property</value>
		public virtual int ReviewType
		{
			get
			{
				// Refresh the component if the component allows autoload and has not yet been loaded.
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					// Load the component
					LoadByKey();
				}
				return _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY;
			}
			set
			{
				// Refresh the component if the component allows autoload and has not yet been loaded.
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					// Load the component
					LoadByKey();
				}
				bool propertyNotify = false;
				if (_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY != value)
				{
					// Mark this property as dirty
					_processStateReviewStatusCheckBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
					propertyNotify = true;
				}
				// Set the value, either sql null object or cast the parameter to an Int type
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APBLDGREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = value;
				}
				if (propertyNotify) InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY);
			}
		}


		/// <summary>
		/// Component License property
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

		/// <summary>
		/// Property which returns underlying data object used to represent this component
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _processStateReviewStatusCheckBaseData; }
		}

		/// <summary>
		/// Base helper method to retrieve data using just the property name. 
		/// This method will attempt to load the component if the component property allows autoload and has not yet been loaded.
		/// </summary>
		/// <param name="name">Name of the property to get the data value for.</param>
		/// <returns>Object containing data of property.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch(name.ToUpper())
			{
				case "APBLDGPROCSTATECHKKEY":
				{
					// Refresh the component if the component allows autoload and has not yet been loaded.
					if (CanAutoLoad(name))
					{
						// Load the component
						LoadByKey();
					}
					result = _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
					break;
				}

				case "APBLDGPROCSTATECHKREVKEY":
				{
					result = _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY;
					break;
				}

				case "APBLDGREVIEWTYPEKEY":
				{
					// Refresh the component if the component allows autoload and has not yet been loaded.
					if (CanAutoLoad(name))
					{
						// Load the component
						LoadByKey();
					}
					result = _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY;
					break;
				}

				case "RESULT":
				{
					// Refresh the component if the component allows autoload and has not yet been loaded.
					if (CanAutoLoad(name))
					{
						// Load the component
						LoadByKey();
					}
					result = _processStateReviewStatusCheckBaseData.RESULT;
					break;
				}

				default:
				{
					result = base.GetDataValue(name);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Retrieves the SchemaTable property of this component
		/// </summary>
		/// <param name="oTable">[Out] Schema table for this component</param>
		/// <returns>A result object that indicates if the method executed successfully or if there were problems</returns>
		/// <seealso cref="Welririx.Core.Result"/>
		/// <seealso cref="Welririx.Core.Result.IsSuccess"/>
		/// <seealso cref="Welririx.Core.Data.SchemaTable"/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the SchemaTable property of this component
		/// </summary>
		/// <param name="oTable">[Out] Schema table for this component</param>
		/// <returns>A result object that indicates if the method executed successfully or if there were problems</returns>
		/// <seealso cref="Welririx.Core.Result"/>
		/// <seealso cref="Welririx.Core.Result.IsSuccess"/>
		/// <seealso cref="Welririx.Core.Data.SchemaTable"/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Base helper method to set a property value using just the property key name. 
		/// This method will attempt to load the component if the component property allows autoload and has not yet been loaded.
		/// </summary>
		/// <param name="name">Name of the data property.</param>
		/// <param name="value">Object containing data of property.</param>
		/// <returns>A result object that indicates if the method executed successfully or if there were problems</returns>
		/// <seealso cref="Welririx.Core.Result"/>
		/// <seealso cref="Welririx.Core.Result.IsSuccess"/>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APBLDGPROCSTATECHKKEY":
				{
					// Refresh the component if the component allows autoload and has not yet been loaded.
					if (CanAutoLoad(name))
					{
						// Load the component
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
						{
							// Mark this property as dirty
							_processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
							_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case "APBLDGPROCSTATECHKREVKEY":
				{
					if (value is int)
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY)
						{
							// Mark this property as dirty
							_processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKREVKEY");

							// Since this it a primary key, set the key fields dirty and the component as invalid
							IsValid = false;
							IsLoaded = false;
							_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = (int)value;
							// Update parent component with new child keys
							NotifyParent();
							InternalOnPropertyChanged("APBLDGPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKREVKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKREVKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case "APBLDGREVIEWTYPEKEY":
				{
					// Refresh the component if the component allows autoload and has not yet been loaded.
					if (CanAutoLoad(name))
					{
						// Load the component
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY)
						{
							// Mark this property as dirty
							_processStateReviewStatusCheckBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
							_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}

				case "RESULT":
				{
					// Refresh the component if the component allows autoload and has not yet been loaded.
					if (CanAutoLoad(name))
					{
						// Load the component
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _processStateReviewStatusCheckBaseData.RESULT)
						{
							// Mark this property as dirty
							_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
							_processStateReviewStatusCheckBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
						}
						if (Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("RESULT");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}

				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Set the default values for the object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			// Default values for collection
			base.SetDefaultValues();
		}
	}
}
