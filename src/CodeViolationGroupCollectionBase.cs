using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Contains a list of CodeViolationGroup objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CodeViolationGroupCollectionBase : ComponentCodeCollection, ICodeViolationGroupCollectionBase
	{
		#region internal variables
		private CodeViolationGroupBase.CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBase.CodeViolationGroupBaseData();
		#endregion

		#region constructor
		/// <summary>
		/// Default constructor
		/// </summary>
		public CodeViolationGroupCollectionBase() : base()
		{			
			m_sTableName = "BLDGCODEVIOLGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			          SetDefaultValues();
		}
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public CodeViolationGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{			
			m_sTableName = "BLDGCODEVIOLGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
             SetDefaultValues();
		}
		#endregion

		#region ComponentCollection overrides
		/// <summary>
		/// Declares the type of list stored in this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get {return "Welririx.CDR.Building.CodeViolationGroup";}
		}
		#endregion

		#region Properties
		/// <summary>
		///A free form field used for identifying the Code.
		///</summary>
		public virtual System.String Code
		{
			get { return _codeViolationGroupBaseData.CODE; }
			set
			{
				bool isStateChanging = false;
				bool raise_CODE = false;
				if (_codeViolationGroupBaseData.CODE != value)
				{
					_codeViolationGroupBaseData.SetDirty("CODE");
                    raise_CODE = true;
                    
					IsValid = false;
					IsLoaded = false;
					isStateChanging = true;
				}

				if (IsEmptyValue(value))
				{
                    _codeViolationGroupBaseData.SetNull("CODE");	
					_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
                    _codeViolationGroupBaseData.SetNotNull("CODE");                    
					_codeViolationGroupBaseData.CODE = value;
				}
                if (isStateChanging) 
                  NotifyParent();
                
                if (raise_CODE)
                  InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
                
            }
		}
		#endregion

		#region Abstract Properties
		/// <summary>
        /// The system license that this component belongs to. DO NOT MODIFY THIS CODE BLOCK.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		#endregion

		#region Database Properties
		/// <summary>
		/// A data value that is acted upon when making common data requests 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.General)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _codeViolationGroupBaseData;
			}
		}
		#endregion

		#region Generic Component methods
		/// <summary>
		/// Generic method for returning a data value that is stored in this CodeViolationGroup
		/// </summary>
		/// <param name="name">the name of the field that data is needed for</param>
        /// <returns>The value of the field specified</returns> 
		public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
			case ("CODE") :
			{
				retVal = _codeViolationGroupBaseData.CODE;
				break;
			}
			default :
			{
				retVal = base.GetDataValue(name);
				break;
			}
			}

			return retVal;
		}

		/// <summary>
		/// Gets the SchemaTable describing the underlying table.
		/// </summary>
		/// <param name="oTable">A SchemaTable describing the underlying table</param>
		/// <returns>A result describing success or failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CodeViolationGroupBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Gets the SchemaTable.
		/// </summary>
		/// <param name="oTable">An output SchemaTable object</param>
		/// <returns>A result describing success or failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return CodeViolationGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Generic method for setting a data value that is stored in this CodeViolationGroup
		/// </summary>
		/// <param name="name">name of the value to set</param>
		/// <param name="value">value to set</param>
		/// <returns>A Result describing the success/fail of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
					#region Field access
			case ("CODE"):
				if (value is System.String)
				{
					if (((System.String) value) != _codeViolationGroupBaseData.CODE)
					{
						_codeViolationGroupBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_codeViolationGroupBaseData.CODE = (System.String) value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
					}
					
					if (IsEmptyValue(value))
					{
                        _codeViolationGroupBaseData.SetNull("CODE");
					}
					else
					{
						_codeViolationGroupBaseData.SetNotNull("CODE");
					}
				}
				else
				{
					result = new Result((long) 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
					#endregion
			default:
				result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}

		/// <summary>
		/// Sets default values for the component
		/// </summary>
		public override void SetDefaultValues()
		{

			_codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
			_codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
	}
}
