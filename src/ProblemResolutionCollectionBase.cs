using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
	///<summary>
	/// The ProblemResolutionCollectionBase component class provides the base type for the ProblemResolutionCollection component class.
	/// </summary>
	[GeneratedCode("Contoso Software - Contoso Suite Rev 8.4.0.0", "8.4.0.0")] 
	public class ProblemResolutionCollectionBase : Welririx.Core.ComponentCodeCollection, IProblemResolutionCollectionBase
	{
		private ProblemResolutionBase.ProblemResolutionBaseData _problemResolutionBaseData = new ProblemResolutionBase.ProblemResolutionBaseData();

		/// <summary>
		/// Public constructor for component.
		/// </summary>
		public ProblemResolutionCollectionBase() : base()
		{
			this.m_sTableName = "BLDGPROBRES";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		///  Constructor for the ProblemResolutionCollectionBase taking a serialized state bag. 
		/// </summary>
		/// <param name="info">Serialized state bag</param>
		/// <param name="context">Serialization context</param>
		public ProblemResolutionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "BLDGPROBRES";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		/// <summary>
		///  Child Entity type in this child collection component.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ProblemResolution";
			}
		}

		/// <summary>
		/// A unique identification code for this Problem Resolution record.
		/// </summary>
		public virtual string Code
		{
			get
			{
				return this._problemResolutionBaseData.CODE;
			}

			set
			{
				bool bOnPropertyNotify = false;
				bool bOnPropertyChanged = false;

				if (this._problemResolutionBaseData.CODE != value)
				{
					this._problemResolutionBaseData.SetDirty("CODE");
					bOnPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bOnPropertyNotify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._problemResolutionBaseData.SetNull("CODE");
					this._problemResolutionBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._problemResolutionBaseData.SetNotNull("CODE");
					this._problemResolutionBaseData.CODE = value;
				}

				if (bOnPropertyNotify)
				{
					this.NotifyParent();
				}

				if (bOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("CODE", this._problemResolutionBaseData.CODE);
				}
			}
		}
		
		/// <summary>
		/// This property stores the System License that the class belongs too.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		
		/// <summary>
		/// This property gives you direct access to your component's data object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._problemResolutionBaseData;
			}
		}

		/// <summary>
		/// Get value by data property name.
		/// </summary>
		/// <returns>
		///  The value of the data property
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch(name.ToUpper())
			{
				case "CODE":
				oValue = this._problemResolutionBaseData.CODE;
				break;
				default:
				oValue = base.GetDataValue(name);
				break;
			}

			return oValue;
		}

		/// <summary>
		/// Creates a schema table for this component.
		/// </summary>
		/// <returns>
		///  Success if okay, otherwise the error that occured.
		/// </returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProblemResolutionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Creates a schema table for this component.
		/// </summary>
		/// <returns>
		///  Success if okay, otherwise the error that occured.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProblemResolutionCollectionBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets a value by the data property name.
		/// </summary>
		/// <returns>
		///  Returns a result indicating the success or failure of the operation.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "CODE":
				if (value == null || value is string)
				{
					if ((string)value != this._problemResolutionBaseData.CODE)
					{
						this._problemResolutionBaseData.SetDirty("CODE");
						this.IsValid = false;
						this.IsLoaded = false;
						this._problemResolutionBaseData.CODE = (string)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("CODE", this._problemResolutionBaseData.CODE);
					}

					if (Component.IsEmptyValue(value))
					{
						this._problemResolutionBaseData.SetNull("CODE");
					}
					else
					{
						this._problemResolutionBaseData.SetNotNull("CODE");
					}
				}
				else
				{
					result = new Result(3511L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
				default:
				result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}

		/// <summary>
		/// This method can be called to set the default values when the object is first instantiated.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._problemResolutionBaseData.ADDBY = NullDefault.StringDefault;
			this._problemResolutionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._problemResolutionBaseData.CODE = NullDefault.StringDefault;
			this._problemResolutionBaseData.DESCRIPT = NullDefault.StringDefault;
			this._problemResolutionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._problemResolutionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._problemResolutionBaseData.MODBY = NullDefault.StringDefault;
			this._problemResolutionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
    }
}
