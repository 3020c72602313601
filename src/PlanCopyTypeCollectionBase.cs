namespace Welririx.CDR.Building
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using System.Runtime.Serialization;
	using System.ComponentModel;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Code Generator Rev 8.4.0.0"  , "8.4.0.0" )]
	public class PlanCopyTypeCollectionBase : Welririx.Core.ComponentCodeCollection, Welririx.CDR.Building.IPlanCopyTypeCollectionBase 
	{ 
		PlanCopyTypeBase.PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBase.PlanCopyTypeBaseData(); 

		public PlanCopyTypeCollectionBase() : base()
		{
			 m_sTableName = "BLDGPLANCOPYTYPE";
			 this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		public PlanCopyTypeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			 m_sTableName = "BLDGPLANCOPYTYPE";
			 this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.PlanCopyType";
			}
		}
		
		///<summary>The PlanCopyType code.</summary> 
		public virtual string Code 
		{ 
			get			{ return _planCopyTypeBaseData.CODE; }
			set {
				bool changed = false;
				bool notify = false;
				#region Standard setter
				if (_planCopyTypeBaseData.CODE != value)
				{
					_planCopyTypeBaseData.SetDirty("CODE");
					notify = true;

					IsValid = false;
					IsLoaded = false;
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_planCopyTypeBaseData.SetNull("CODE");
					_planCopyTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_planCopyTypeBaseData.SetNotNull("CODE");
					_planCopyTypeBaseData.CODE = value;
				}			 
				#endregion
				if (changed)
				{
					NotifyParent();
				}
				if (notify)
				{
					InternalOnPropertyChanged("CODE", (object)_planCopyTypeBaseData.CODE);
				}
			}
		}

	
		public override string SystemLicense 
		{
			get {return "CDR Building Permits";}
		}
	
		[ClientVisibility(ClientVisibility.VisibilityLevel.Local)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{
			get
			{
				return _planCopyTypeBaseData;
			}
		}	

		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "CODE" :
					oRet = _planCopyTypeBaseData.CODE;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}


		/// <summary>Gets schema data.</summary>
		/// <param name="oTable">Returns the schema.</param>
		/// <returns>A Result object. Success indicates that the method succeeded or a warning may be returned.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets schema information for the Component
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanCopyTypeBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE" :
					if (value is string)
					{
						if ((string) value != _planCopyTypeBaseData.CODE)
						{
							_planCopyTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							
							_planCopyTypeBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _planCopyTypeBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_planCopyTypeBaseData.SetNull("CODE");
						}
						else
						{
							_planCopyTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oRes = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString(value) }));
					}
					break;
				default :
					oRes = base.SetDataValue(name, value);
					break;
			}
			return oRes;
		}

		///<summary>Sets properties to stored default values.</summary> 
		public override void SetDefaultValues()
		{
			_planCopyTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.CODE = NullDefault.StringDefault;
			_planCopyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_planCopyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planCopyTypeBaseData.MODBY = NullDefault.StringDefault;
			_planCopyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		} 


	} 
}
