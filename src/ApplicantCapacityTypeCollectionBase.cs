using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Runtime;
using System.Security.Permissions;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// nonuserclass
	/// This object models a configuration item of the "ApplicantCapacityTypeCollection" business object.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicantCapacityTypeCollectionBase : ComponentCodeCollection, IApplicantCapacityTypeCollectionBase
	{

		#region Fields

		ApplicantCapacityTypeBase.ApplicantCapacityTypeBaseData _applicantCapacityTypeBaseData = new ApplicantCapacityTypeBase.ApplicantCapacityTypeBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor that allows for creation of a non-db ApplicantCapacityTypeBaseData type
		/// </summary>
		/// 
		public ApplicantCapacityTypeCollectionBase()
		{
			// Set the table name
			m_sTableName = "BLDGAPLCAPACITY";

			// Set key columns...
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			//Set defaults for the business rule columns in the base object
			SetDefaultValues();

		}

		//Constructor for Serializer
		public ApplicantCapacityTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set the table name
			m_sTableName = "BLDGAPLCAPACITY";

			// Set key columns...
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			//Set defaults for the business rule columns in the base object
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The child moniker (ClassId) of the objects in this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ApplicantCapacityType";
			}
		}

		/// <summary>
		/// This property gets or sets the value for the 'Code' field.
		/// </summary>
		/// <value>This column is the identifier for the applicant capacity</value>
		public virtual string Code
		{	
			get
			{
				return _applicantCapacityTypeBaseData.CODE;
			}
			set
			{
				bool _SendNotify = false;
				bool _SendChange = false;
				if( _applicantCapacityTypeBaseData.CODE != value )
				{
					_applicantCapacityTypeBaseData.SetDirty("CODE");
					_SendChange = true;
					IsValid = false;
					IsLoaded = false;
					_SendNotify = true;
				}
				if(IsEmptyValue(value))
				{
					_applicantCapacityTypeBaseData.SetNull("CODE");
					_applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_applicantCapacityTypeBaseData.SetNotNull("CODE");
					_applicantCapacityTypeBaseData.CODE = value;
				}
				if(_SendNotify)
				{
					NotifyParent();
				}
				if (_SendChange)
				{
					InternalOnPropertyChanged("CODE", _applicantCapacityTypeBaseData.CODE);
				}
				return;
			}
		}

		/// <summary>
		/// Gets the system license that owns this component
		/// </summary>
		public override string SystemLicense
		{
		  get { return "SELTAVO Building Permits"; }
		}

		/// <summary>
		/// Gets/Sets the data
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.BaseProperty)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicantCapacityTypeBaseData;
			}
		}

		#endregion

		/// <summary>
		/// This method provides access to the column values of the underlying data store by providing the name desired
		/// </summary>
		/// <param name="name">Column name</param>
		/// <returns>Value of the desired column</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
				case "CODE":
					retVal = _applicantCapacityTypeBaseData.CODE;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}

			return retVal;
		}

		/// <summary>
		/// Creates a SchemaTable for the business object.
		/// </summary>    
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicantCapacityTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema table for the underlying object.
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (ApplicantCapacityTypeBase.GetSchemaTable(out oTable));			
		}

		/// <summary>
		/// This method allows for setting of columns based on their name.
		/// </summary>
		/// <param name="name">The name of the column to set.</param>
		/// <param name="value">The value to set</param>
		public override Result SetDataValue(string name, object value)
		{
			Result Result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "CODE":
					if(value is string)
					{
						if ((string) value != _applicantCapacityTypeBaseData.CODE)
						{
							_applicantCapacityTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
				
							_applicantCapacityTypeBaseData.CODE = (string) value;
							
							NotifyParent();
							InternalOnPropertyChanged("CODE", _applicantCapacityTypeBaseData.CODE);
						}
						if(IsEmptyValue(value))
						{
							_applicantCapacityTypeBaseData.SetNull("CODE");
						}
						else
						{
							_applicantCapacityTypeBaseData.SetNotNull("CODE");
						}

					}
					else
						Result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					Result = base.SetDataValue(name, value);
					break;
			}
			return Result;
		}

		/// <summary>
		/// This method is used to set column values to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicantCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

	}
}
