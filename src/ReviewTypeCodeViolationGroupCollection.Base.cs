namespace Welririx.CDR.Building
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	
	/// <summary>Base class providing properties and methods for a collection of ReviewTypeCodeViolationGroupBase.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IReviewTypeCodeViolationGroupCollectionBase
	{
		#region Constructors

		public ReviewTypeCodeViolationGroupCollectionBase() : base()
		{
			m_sTableName = @"BLDGREVIEWTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
			SetDefaultValues();
		}
		
		public ReviewTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = @"BLDGREVIEWTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
			SetDefaultValues();
		}
		
		#endregion | Constructors |

		#region | Attributes & Properties |

		protected override string ChildMoniker
		{
			get { return @"Welririx.CDR.Building.ReviewTypeCodeViolationGroup"; }
		}
		
		/// <summary>Gets or sets the CODEVIOLGRP as a string.</summary>
		/// <value>CodeViolationGroup as a string</value>
		public virtual string CodeViolationGroup
		{
			get
			{
				if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
				return _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
			}
			set
			{
				if (CanAutoLoad("CODEVIOLGRP")) LoadByKey(); 
				bool bChangeOccurred = false;
				if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bChangeOccurred = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.ReviewTypeCodeViolationGroupKey = (int)NullDefault.IntDefault;
					}


				}
				if (IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}
				if (bChangeOccurred)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}
		
		/// <summary>Gets or sets the APBLDGREVIEWTYPEKEY as an int.</summary>
		/// <value>ReviewType as an int</value>
		public virtual int ReviewType
		{
			get 
			{ 
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
					LoadByKey();
				return _reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY; 
			}
			set 
			{
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
					LoadByKey();
				bool bChangeOccurred = false;
				if (_reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
					bChangeOccurred = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.ReviewTypeCodeViolationGroupKey = (int)NullDefault.IntDefault;
					}


				}
				if (IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("APBLDGREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = (int)NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = value;
				}
				if (bChangeOccurred)
				{
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY);
				}
			}
		}
		
		/// <summary>Gets or sets the BLDGREVTYPECODEVIOLGRPKEY as an int.</summary>
		/// <value>ReviewTypeCodeViolationGroupKey as an int</value>
        public virtual int ReviewTypeCodeViolationGroupKey
		{
			get { return _reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY; }
			set
			{
				bool bChangeOccurred = false;
				bool bPropertyChanged = false;
				if (_reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("BLDGREVTYPECODEVIOLGRPKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChangeOccurred = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("BLDGREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = (int) NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("BLDGREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = value;
				}
				if (bChangeOccurred) NotifyParent();
				if (bPropertyChanged) InternalOnPropertyChanged("BLDGREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY);
			}
        }
		
		public override string SystemLicense
		{
			get { return @"CDR Building Permits"; }
		}
		#endregion | Attributes & Properties |
		
		#region | Methods |
		/// <summary>Gets underlying data store used to store and query data.</summary>
		/// <value>An IComponentData object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeCodeViolationGroupBaseData; }
		}
		
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "APBLDGREVIEWTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY;
					break;
				case "BLDGREVTYPECODEVIOLGRPKEY":
					oValue = _reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY;
					break;
				case "CODEVIOLGRP":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>Sets the value of a column</summary>
		/// <param name="name">The name of the column</param>
		/// <param name="value">The value to set the column</param>
		/// <returns>A Result object.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch(name.ToUpper())
			{
				case "APBLDGREVIEWTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = (System.Int32) value;
							InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY);
							if (IsEmptyValue(value))
								SetDataValue("BLDGREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "BLDGREVTYPECODEVIOLGRPKEY":
					if (value is System.Int32)
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("BLDGREVTYPECODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("BLDGREVTYPECODEVIOLGRPKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("BLDGREVTYPECODEVIOLGRPKEY");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CODEVIOLGRP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (System.String) value;
							InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if (IsEmptyValue(value))
								SetDataValue("BLDGREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		
		public override void SetDefaultValues()
		{
			_reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewTypeCodeViolationGroupBaseData.BLDGREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
			_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion | Methods |
		
		#region Data Struct
		
		/// <summary>This struct is used internally to store data associated with this component</summary>
        private ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData();
		#endregion Data Struct
	}
}
