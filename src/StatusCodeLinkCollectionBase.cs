using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{       
	/// <summary>
    ///Business Logic for BLDGSTATUSLINK
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class  StatusCodeLinkCollectionBase : LinkComponentCollection, IStatusCodeLinkCollectionBase
	{
		private StatusCodeLinkBase.StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBase.StatusCodeLinkBaseData();

		///<summary>
		/// Constructor for StatusCodeLinkCollectionBase	
		/// </summary>
		public StatusCodeLinkCollectionBase()
		{
			m_sTableName = "BLDGSTATUSLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for deserializaiton
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public StatusCodeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{    
			m_sTableName = "BLDGSTATUSLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY", "BLDGAPPLTYPE"));
			SetDefaultValues();
		}

        // override ChildMoniker since linkcollections do not have _Detail moniker
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.StatusCodeLink"; } }

		/// <summary>
		///Application Type Key
		/// </summary>
		 public virtual int BuildingTypeKey
		{
			get
			{
				return _statusCodeLinkBaseData.APBLDGDEFNKEY;
			}
			set
			{
				Boolean parentNotify = false;   // avoid multiple notifications for multiple column values
				Boolean dirtyNotify = false;

				if (_statusCodeLinkBaseData.APBLDGDEFNKEY != value)
				{
					// The underlying value has been changed
					_statusCodeLinkBaseData.SetDirty("APBLDGDEFNKEY");
					dirtyNotify = true;            // Always only once for this column
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotify = true;    // Avoid multiple notifications
				}
				if (Component.IsEmptyValue(value))
				{
					_statusCodeLinkBaseData.SetNull("APBLDGDEFNKEY");
					_statusCodeLinkBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusCodeLinkBaseData.SetNotNull("APBLDGDEFNKEY");
					_statusCodeLinkBaseData.APBLDGDEFNKEY = value;
				}
				if (parentNotify)
				{
					NotifyParent();
				}
				if (dirtyNotify)
				{
					// Notify Dirty only once regardless of one of more columns changed
					InternalOnPropertyChanged( "APBLDGDEFNKEY", _statusCodeLinkBaseData.APBLDGDEFNKEY);
				}
			}
		}

		/// <summary>
		///Status Code
		/// </summary>
		 public virtual string StatusCode
		{
			get
			{
				return _statusCodeLinkBaseData.STATUSCODE;
			}
			set
			{
				Boolean parentNotify = false;   // avoid multiple notifications for multiple column values
				Boolean dirtyNotify = false;

				if (_statusCodeLinkBaseData.STATUSCODE != value)
				{
					// The underlying value has been changed
					_statusCodeLinkBaseData.SetDirty("STATUSCODE");
					dirtyNotify = true;            // Always only once for this column
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotify = true;    // Avoid multiple notifications
				}
				if (Component.IsEmptyValue(value))
				{
					_statusCodeLinkBaseData.SetNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
				}
				else
				{
					_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = value;
				}
				if (parentNotify)
				{
					NotifyParent();
				}
				if (dirtyNotify)
				{
					// Notify Dirty only once regardless of one of more columns changed
					InternalOnPropertyChanged( "STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				}
			}
		}

        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

		/// <summary>
		/// This property used for client-side serialization
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _statusCodeLinkBaseData;
			}
		}


		/// <summary>
		/// get method for data, user can get data by mapped name
		/// </summary>
		/// <param name="name">the attribute/column name</param>
		/// <returns>the value for the input name</returns>
		public override Object GetDataValue(string name)
		{
			Object oValue = null;
			switch (name.ToUpper())
			{
				case "APBLDGDEFNKEY":
					oValue = _statusCodeLinkBaseData.APBLDGDEFNKEY;
					break;
				case "STATUSCODE":
					oValue = _statusCodeLinkBaseData.STATUSCODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Get the schema table for StatusCodeLinkCollection
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return StatusCodeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Default implementation for GetTheSchemaTable calls the static version.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StatusCodeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// implementation of  IComponent SetDataValue
		/// </summary>
		/// <param name="name">the attribute/coumn name</param>
		/// <param name="value">the value used to set the attrute</param>
		/// <returns>the result of setting the attribute</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result iRes = Result.Success;
			switch (name.ToUpper())
			{
				case "APBLDGDEFNKEY":
					if (value is Int32)
					{
						// Set Dirty flag
						if ((Int32)value != _statusCodeLinkBaseData.APBLDGDEFNKEY)
						{
							_statusCodeLinkBaseData.SetDirty("APBLDGDEFNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_statusCodeLinkBaseData.APBLDGDEFNKEY = (Int32)value;
							NotifyParent(); InternalOnPropertyChanged("APBLDGDEFNKEY", _statusCodeLinkBaseData.APBLDGDEFNKEY);
						}

						// Set Null flag
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						iRes = new Result((Int32)ComponentEvents.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "STATUSCODE":
					if (value is String)
					{
						// Set Dirty flag
						if ((String)value != _statusCodeLinkBaseData.STATUSCODE)
						{
							_statusCodeLinkBaseData.SetDirty("STATUSCODE");
							this.IsValid = false;
							this.IsLoaded = false;
							_statusCodeLinkBaseData.STATUSCODE = (String)value;
							NotifyParent(); InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
						}

						// Set Null flag
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("STATUSCODE");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
						}
					}
					else
					{
						iRes = new Result((Int32)ComponentEvents.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					iRes = base.SetDataValue(name, value);
					break;
			}
			return iRes;
		}
		
		/// <summary>
        ///  Set the default value for all field.
		/// </summary>
        public override void SetDefaultValues()
        {
			// Set column defaults
			_statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;

			// Now call base
			base.SetDefaultValues();
        }
	}
}
