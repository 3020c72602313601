namespace Welririx.CDR.Building
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;


	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationDetailCollectionBase : 
		Welririx.Core.Business.ComponentCollection , 
		IValuationDetailCollectionBase 
	{
		ValuationDetailBase.ValuationDetailBaseData _valuationDetailBaseData = new ValuationDetailBase.ValuationDetailBaseData();
		public ValuationDetailCollectionBase()
		{
			m_sTableName = "BLDGVLTNDT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGVLTNDTLKEY"));
			SetDefaultValues();
		}
		public ValuationDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "BLDGVLTNDT";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGVLTNDTLKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ValuationDetail";
			}
		}

		public virtual int Valuation
		{
			get
			{
				if (CanAutoLoad("APBLDGVLTNKEY"))
				{
					LoadByKey();
				}
				
				return _valuationDetailBaseData.APBLDGVLTNKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGVLTNKEY"))
				{
					LoadByKey();
				}

				bool isDirty = false;
				if (_valuationDetailBaseData.APBLDGVLTNKEY != value)
				{
					_valuationDetailBaseData.SetDirty("APBLDGVLTNKEY");
					isDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("APBLDGVLTNKEY");
					_valuationDetailBaseData.APBLDGVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("APBLDGVLTNKEY");
				
					_valuationDetailBaseData.APBLDGVLTNKEY = value;
				}

				if (isDirty)
				{
					InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationDetailBaseData.APBLDGVLTNKEY);
				}
			}
		}

		public virtual int ValuationDetailKey
		{
			get
			{
				return _valuationDetailBaseData.APBLDGVLTNDTLKEY;

			}
			set
			{
				bool isDirty = false;
				bool notifyParent = false;
				if (_valuationDetailBaseData.APBLDGVLTNDTLKEY != value)
				{
					_valuationDetailBaseData.SetDirty("APBLDGVLTNDTLKEY");
					notifyParent = true;

					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("APBLDGVLTNDTLKEY");
					_valuationDetailBaseData.APBLDGVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("APBLDGVLTNDTLKEY");
					
					_valuationDetailBaseData.APBLDGVLTNDTLKEY = value;
				}

				if (isDirty)
				{
					NotifyParent();
				}

				if (notifyParent)
				{
					InternalOnPropertyChanged("APBLDGVLTNDTLKEY", _valuationDetailBaseData.APBLDGVLTNDTLKEY);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _valuationDetailBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "APBLDGVLTNDTLKEY"	:
					retValue = _valuationDetailBaseData.APBLDGVLTNDTLKEY;
					break;
				case "APBLDGVLTNKEY"	:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _valuationDetailBaseData.APBLDGVLTNKEY;
					break;
				default	:
					retValue = base.GetDataValue(name);
					break;
			}
			return retValue;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
            return ValuationDetailBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
            return ValuationDetailBase.GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result retValue = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "APBLDGVLTNDTLKEY"	:
					if (value is int)
					{
						if ((int)value != _valuationDetailBaseData.APBLDGVLTNDTLKEY)
						{
							_valuationDetailBaseData.SetDirty("APBLDGVLTNDTLKEY");

							IsValid = false;
							IsLoaded = false;
						
							_valuationDetailBaseData.APBLDGVLTNDTLKEY = (int)value;
							
							NotifyParent();
							InternalOnPropertyChanged("APBLDGVLTNDTLKEY", _valuationDetailBaseData.APBLDGVLTNDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("APBLDGVLTNDTLKEY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("APBLDGVLTNDTLKEY");
						}
					}
					else
					{
						retValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APBLDGVLTNKEY"	:
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationDetailBaseData.APBLDGVLTNKEY)
						{
							_valuationDetailBaseData.SetDirty("APBLDGVLTNKEY");
						
							_valuationDetailBaseData.APBLDGVLTNKEY = (int)value;
							InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationDetailBaseData.APBLDGVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("APBLDGVLTNKEY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("APBLDGVLTNKEY");
						}
					}
					else
					{
						retValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				default	:
					retValue = base.SetDataValue(name, value);
					break;
			}
			return retValue;
		}

        public override void SetDefaultValues()
		{
			_valuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_valuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationDetailBaseData.APBLDGVLTNDTLKEY = NullDefault.IntDefault;
			_valuationDetailBaseData.APBLDGVLTNKEY = NullDefault.IntDefault;
			_valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
			_valuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_valuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
			_valuationDetailBaseData.TYPE = NullDefault.StringDefault;
			
			
			base.SetDefaultValues();
		}
	}


	[Serializable()]
	public class ValuationDetailCollection : 
		ValuationDetailCollectionBase , 
		IValuationDetailCollection 
	{
		public ValuationDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

		public ValuationDetailCollection() {}
	}
}
