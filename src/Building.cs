using System;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
  /// Represents a collection of ApplicationType objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationTypeCollectionBase : Welririx.Core.Business.ComponentCollection,	IApplicationTypeCollectionBase
	{
		
		private ApplicationTypeBase.ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBase.ApplicationTypeBaseData();
		
		public ApplicationTypeCollectionBase() : base ()
		{
			m_sTableName = @"BLDGAPPLTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGDEFNKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}

		
		public ApplicationTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = @"BLDGAPPLTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGDEFNKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.ApplicationType"; }
		}

		/// <summary>
		/// Gets or sets the ApplicationTypeCategory property.
		/// </summary>
		
		public virtual int ApplicationTypeCategory
		{
			get 
			{
				if(CanAutoLoad("APAPPLTYPECATKEY"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.APAPPLTYPECATKEY;
			}
			set 
			{
				if(CanAutoLoad("APAPPLTYPECATKEY"))
				{
					LoadByKey();
				}
				bool changedFlag = false;
				if (_applicationTypeBaseData.APAPPLTYPECATKEY != value)
				{
					_applicationTypeBaseData.SetDirty(@"APAPPLTYPECATKEY");
					changedFlag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull(@"APAPPLTYPECATKEY");
					_applicationTypeBaseData.APAPPLTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull(@"APAPPLTYPECATKEY");
					_applicationTypeBaseData.APAPPLTYPECATKEY = value;
				}
				if (changedFlag)
				{
					InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
				}
			}
		}

		
		/// <summary>
		/// Gets or sets the ApplicationTypeKey property.
		/// </summary>
		
		public virtual int ApplicationTypeKey
		{
			get 
			{
				return _applicationTypeBaseData.APBLDGDEFNKEY;
			}
			set 
			{
				bool changedFlag = false;
				bool notifyFlag = false;
				if (_applicationTypeBaseData.APBLDGDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty(@"APBLDGDEFNKEY");
					notifyFlag = true;
					IsValid = false;
					IsLoaded = false;
					changedFlag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull(@"APBLDGDEFNKEY");
					_applicationTypeBaseData.APBLDGDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull(@"APBLDGDEFNKEY");
					_applicationTypeBaseData.APBLDGDEFNKEY = value;
				}
				if (changedFlag)
				{
					NotifyParent();
				}
				if (notifyFlag)
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationTypeBaseData.APBLDGDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the ExpirationDateFormula property.
		/// </summary>
		
		public virtual int ExpirationDateFormula
		{
			get 
			{
				if(CanAutoLoad("EXPDATEFRMLA"))
				{
					LoadByKey();
				}
				return _applicationTypeBaseData.EXPDATEFRMLA;
			}
			set 
			{
				if(CanAutoLoad("EXPDATEFRMLA"))
				{
					LoadByKey();
				}
				bool changedFlag = false;
				if (_applicationTypeBaseData.EXPDATEFRMLA != value)
				{
					_applicationTypeBaseData.SetDirty(@"EXPDATEFRMLA");
					changedFlag = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull(@"EXPDATEFRMLA");
					_applicationTypeBaseData.EXPDATEFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull(@"EXPDATEFRMLA");
					_applicationTypeBaseData.EXPDATEFRMLA = value;
				}
				if (changedFlag)
				{
					InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
				}
			}
		}

		
		/// <summary>
		/// Returns the system license required to use this object
		/// </summary>
		public override string SystemLicense
		{
			get { return @"CDR Building Permits"; }
		}
		
		/// <summary>
		/// Gets the underlying 'Data Store' object
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NONECLIENT)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _applicationTypeBaseData; }
		}
		
		
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
			case "APAPPLTYPECATKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturn = _applicationTypeBaseData.APAPPLTYPECATKEY;
				break;
			case "APBLDGDEFNKEY":
				oReturn = _applicationTypeBaseData.APBLDGDEFNKEY;
				break;
			case "EXPDATEFRMLA":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				oReturn = _applicationTypeBaseData.EXPDATEFRMLA;
				break;
			default:
				oReturn = base.GetDataValue(name);
				break;
			}
			return oReturn;
		}

		
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}
			
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result h = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
			case "APAPPLTYPECATKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				
				if (value is int)
				{
					if((int)value != _applicationTypeBaseData.APAPPLTYPECATKEY)
					{
						_applicationTypeBaseData.SetDirty(@"APAPPLTYPECATKEY");
						_applicationTypeBaseData.APAPPLTYPECATKEY = (int)value;
						InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
						_applicationTypeBaseData.SetNull(@"APAPPLTYPECATKEY");
				}
					else
				{
						_applicationTypeBaseData.SetNotNull(@"APAPPLTYPECATKEY");
				}
				}
				else
				{
					h = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.Int32", System.Convert.ToString(value)}));
				}
				break;
			case "APBLDGDEFNKEY":
				
				if (value is int)
				{
					if((int)value != _applicationTypeBaseData.APBLDGDEFNKEY)
					{
						_applicationTypeBaseData.SetDirty(@"APBLDGDEFNKEY");
						IsValid = false;
						IsLoaded = false;
						_applicationTypeBaseData.APBLDGDEFNKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationTypeBaseData.APBLDGDEFNKEY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
						_applicationTypeBaseData.SetNull(@"APBLDGDEFNKEY");
				}
					else
				{
						_applicationTypeBaseData.SetNotNull(@"APBLDGDEFNKEY");
				}
				}
				else
				{
					h = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.Int32", System.Convert.ToString(value)}));
				}
				break;
			case "EXPDATEFRMLA":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				
				if (value is int)
				{
					if((int)value != _applicationTypeBaseData.EXPDATEFRMLA)
					{
						_applicationTypeBaseData.SetDirty(@"EXPDATEFRMLA");
						_applicationTypeBaseData.EXPDATEFRMLA = (int)value;
						InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
						_applicationTypeBaseData.SetNull(@"EXPDATEFRMLA");
				}
					else
				{
						_applicationTypeBaseData.SetNotNull(@"EXPDATEFRMLA");
				}
				}
				else
				{
					h = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, @"System.Int32", System.Convert.ToString(value)}));
				}
				break;
			default:
				h = base.SetDataValue(name, value);
				break;
			}
			return h;
		}

		public override void SetDefaultValues()
		{
			_applicationTypeBaseData.ACCID = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (int)1;
			_applicationTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationTypeBaseData.APAPPLTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationTypeBaseData.APBLDGDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationTypeBaseData.APDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.APNOPREFIX = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.APTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.AUTOFILL = @"Y";
			_applicationTypeBaseData.BILLTYPEKEY = (int)1;
			_applicationTypeBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.DPLEVEL = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATEFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationTypeBaseData.GISICON = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.HASSUPROVR = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.INTERNALONLYFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationTypeBaseData.MODELHOMEFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.RESPACCOUNTHOLDER = (int)1;
			_applicationTypeBaseData.STDOPPROC = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationTypeBaseData.USEEST = @"Y";
			base.SetDefaultValues();
		}
	}
	
	/// <summary>
  /// Represents a collection of ApplicationType objects.
	/// </summary>
	[Serializable()]
	public class ApplicationTypeCollection : ApplicationTypeCollectionBase, IApplicationTypeCollection
	{

		public ApplicationTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}
		public ApplicationTypeCollection() : base ()
		{
		}
	}
}
