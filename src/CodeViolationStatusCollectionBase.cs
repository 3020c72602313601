using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Contains a collection of CodeViolationStatus business objects for the CDR Building Permits product.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CodeViolationStatusCollectionBase : ComponentCodeCollection, ICodeViolationStatusCollectionBase
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeViolationStatusCollectionBase">CodeViolationStatusCollection</see> class.
		/// </summary>
		public CodeViolationStatusCollectionBase()
			: base()
		{
			m_sTableName = "BLDGCODEVIOLSTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			((Component)this).SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeViolationStatusCollectionBase">CodeViolationStatusCollection</see> class.
		/// </summary>
		/// <param name="info">An object containing the data required to serialize or deserialize a <see cref="CodeViolationStatusCollectionBase">CodeViolationStatusCollection</see> object.</param>
		/// <param name="context">An object which defines the source and destination of a serialized stream.</param>
		public CodeViolationStatusCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "BLDGCODEVIOLSTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			((Component)this).SetDefaultValues();
		}
		#endregion


		#region Public Members

		/// <summary>
		/// The Standard Choice collection name associated with this collection component.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return @"Welririx.CDR.Building.CodeViolationStatus"; }
		}

		/// <summary>
		/// The Standard Choice Code that represents this standard choice item.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _codeViolationStatusBaseData.CODE;
			}
			set
			{

				bool bWasDirty = false; 

				bool bNotifyPropertyChange = false;
				if (_codeViolationStatusBaseData.CODE != value)
				{
					_codeViolationStatusBaseData.SetDirty("CODE");
					bNotifyPropertyChange = true;

					IsValid = false;
					IsLoaded = false;
					bWasDirty = true; 

				}
				if (IsEmptyValue(value))
				{
					_codeViolationStatusBaseData.SetNull("CODE");
					_codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationStatusBaseData.SetNotNull("CODE");
					_codeViolationStatusBaseData.CODE = value;
				}

				if (bWasDirty)
				{
					NotifyParent(); 
				}

				if (bNotifyPropertyChange)
				{
					InternalOnPropertyChanged("CODE", _codeViolationStatusBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// System license for this component. 
		/// </summary>
		public override string SystemLicense 
		{
			get { return "CDR Building Permits"; }
		}

		/// <summary>
		/// The underlying data storage for the component. 
		/// </summary>
		[ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.NonVisibleClient)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _codeViolationStatusBaseData;
			}
		}

		/// <summary>
		/// Return the value associated with the specified field
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			string sLabel = name.ToUpper();

			switch (sLabel)
			{
				case "CODE":
					oReturnValue = _codeViolationStatusBaseData.CODE;
					break;

				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}
		/// <summary>
		/// Get a schema table object that represents the Welririx schema for this component.
		/// </summary>
		/// <param name="oTable">A SchemaTable object that represents this components database schema. </param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CodeViolationStatusBase.GetSchemaTable(out oTable); 
		}

		/// <summary>
		/// Activate the data store to retrieve the schema from the database. 
		/// </summary>
		/// <param name="oTable">A SchemaTable object that represents this components database schema. </param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CodeViolationStatusBase.GetSchemaTable(out oTable); 
		}

		/// <summary>
		/// Set the value to the specified field
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			string sLabel = name.ToUpper();

			switch (sLabel)
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _codeViolationStatusBaseData.CODE)
						{
							_codeViolationStatusBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationStatusBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationStatusBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_codeViolationStatusBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationStatusBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Sets the fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_codeViolationStatusBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
			_codeViolationStatusBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationStatusBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion


		#region Protected Members


		#region Data
		CodeViolationStatusBase.CodeViolationStatusBaseData _codeViolationStatusBaseData = new CodeViolationStatusBase.CodeViolationStatusBaseData();
		#endregion

		#endregion


	}
}
