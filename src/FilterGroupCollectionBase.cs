using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Example Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FilterGroupCollectionBase : ComponentCollection, IFilterGroupCollectionBase
	{
		private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData = new FilterGroupBase.FilterGroupBaseData();

	//========================================
	// Constructors and Destructor
	//========================================

		public FilterGroupCollectionBase() : base()
    	{
			m_sTableName = "BLDGFILTERGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGFILTERGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
    	}

		public FilterGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    	{
			m_sTableName = "BLDGFILTERGRP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGFILTERGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}
	//========================================
	// Conceptual public Properties
	//========================================
		protected override string ChildMoniker
		{
			get
			{
				return ("Welririx.CDR.Building.FilterGroup");
			}
		}

		/// <summary>
		/// Object attribute that represents the property FilterGroupKey
		/// </summary>
		public virtual int FilterGroupKey
		{
			get
			{
				return _filterGroupBaseData.BLDGFILTERGRPKEY;
			}
		
			set
			{
				bool bNotify = false;
				bool bInternalChange = false;
				if(_filterGroupBaseData.BLDGFILTERGRPKEY != value)
				{
		
					_filterGroupBaseData.SetDirty("BLDGFILTERGRPKEY");
					bInternalChange = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("BLDGFILTERGRPKEY");
					_filterGroupBaseData.BLDGFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("BLDGFILTERGRPKEY");
					_filterGroupBaseData.BLDGFILTERGRPKEY = value;
						
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if(bInternalChange)
				{
					InternalOnPropertyChanged("BLDGFILTERGRPKEY", _filterGroupBaseData.BLDGFILTERGRPKEY);
				}
			}
    	}
		public override string SystemLicense
		{
			get
			{
				return ("CDR Building Permits");
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{ 
			get
			{
				return _filterGroupBaseData;
			}
		}
	//========================================    
	// Methods
	//========================================    
		public override Object GetDataValue(String name)
		{
			Object oResult = null;
			switch (name.ToUpper())
			{
				case "BLDGFILTERGRPKEY":
					oResult = _filterGroupBaseData.BLDGFILTERGRPKEY;
					break;
				
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable) 
		{
			return FilterGroupBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FilterGroupBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(String name, Object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "BLDGFILTERGRPKEY":
					if (value is Int32)
					{
						if((Int32)value != _filterGroupBaseData.BLDGFILTERGRPKEY)
						{
							_filterGroupBaseData.SetDirty("BLDGFILTERGRPKEY");
			
							this.IsValid = false;
							this.IsLoaded = false;
							_filterGroupBaseData.BLDGFILTERGRPKEY = (Int32)value;
			
							NotifyParent();
			
							InternalOnPropertyChanged("BLDGFILTERGRPKEY", _filterGroupBaseData.BLDGFILTERGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("BLDGFILTERGRPKEY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("BLDGFILTERGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}), "This information is only used by the system for proper function of the application.  Please inform Example Vendor as to how you got this message.");
					}
					break;
				
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
	//========================================    
	// Internal Methods
	//========================================    
		public override void SetDefaultValues()
	    {
			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.BLDGFILTERGRPKEY = NullDefault.IntDefault;
			_filterGroupBaseData.GRPTYPE = 0;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.NAME = NullDefault.StringDefault;
			_filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
