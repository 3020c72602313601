using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.Building
{
	#region "FeeGroupCollectionBase Class"


	/// <summary>
	/// The base class for FeeGroupCollection that represents the BO.FeeGroupCollection Business Object.
	/// </summary>
	[GeneratedCode("Contoso Tools - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FeeGroupCollectionBase : ComponentCodeCollection, IFeeGroupCollectionBase
	{
		private FeeGroupBase.FeeGroupBaseData _feeGroupBaseData = new FeeGroupBase.FeeGroupBaseData();

		
		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the FeeGroupCollectionBase class.
		/// </summary>
		public FeeGroupCollectionBase()
		{
			m_sTableName = "BLDGFEEGROUP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			SetDefaultValues();
		}

		
		/// <summary>
		/// Initializes a new instance of the FeeGroupCollectionBase class.
		/// </summary>
		/// <param name="info">The streaming information.</param>
		/// <param name="context">The streaming context</param>
		public FeeGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGFEEGROUP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
			SetDefaultValues();
		}
		#endregion // Constructors

		#region "Business Object Properties"
		
		#region "ChildMoniker"
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.FeeGroup";
			}
		}
		
		#endregion // ChildMoniker

		#region "Code"
		
		/// <summary>
		/// Gets or sets the value of the Code for the collection.
		/// </summary>
		/// <value>The unique identifier that identifies the code in the collection.</value>
		public virtual System.String Code
		{
			get
			{
				return _feeGroupBaseData.CODE;
			}
			set 
			{
				bool bCommitChild = false;
				bool bIsDirty = false;
				
				// Set the IsDirty Flag
				if (_feeGroupBaseData.CODE != value)
				{
					_feeGroupBaseData.SetDirty("CODE");
					bIsDirty  = true;
				
					this.IsValid = false;
					this.IsLoaded = false;
					
					bCommitChild = true;
				}
				
				// Assign the new value to the CODE field.
				if(Component.IsEmptyValue(value))
				{
					_feeGroupBaseData.SetNull("CODE");
					_feeGroupBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_feeGroupBaseData.SetNotNull("CODE");
					_feeGroupBaseData.CODE = value;
				}

				// Commit the child if the Collection is dirty.
				if (bCommitChild)
				{
					this.NotifyParent();
				}

				// Raise the property changed event.
				if (bIsDirty == true)
				{
					InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
				}
			}
		}
		#endregion // Code
		#endregion //Business Object Properties

		#region "Core Methods"
		
		#region "SystemLicense"
		
		public override string SystemLicense
		{
			get	{ return "CDR Building Permits"; }
		}
		#endregion // SystemLicense

		#region "UnderlyingDataStore"
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.RestrictedClient)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _feeGroupBaseData; }
		}
		#endregion // UnderlyingDataStore
		#region "GetDataValue"

		/// <summary>
		/// Returns the value of the specific property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <returns>Returns a <see langword="null" /> value if error; otherwise returns the value of the specified property.</returns>
		public override Object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "CODE":
					oValue = _feeGroupBaseData.CODE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		#endregion // GetDataValue
		#region "GetSchemaTable"

		/// <summary>
		/// Retrieves a <see cref="Welririx.Core.Data.SchemaTable"/> instance for the current component.
		/// </summary>
		/// <param name="oTable">The <see cref="Welririx.Core.Data.SchemaTable"/> object to which to populate this component's schema information field ids.</param>
		/// <returns>A successful <see cref="Welririx.Core.Result"/> populated with the information related to this component instance's primary table. Unsuccessful Result otherwise.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves a <see cref="Welririx.Core.Data.SchemaTable"/> instance for the current component.
		/// </summary>
		/// <param name="oTable">The <see cref="Welririx.Core.Data.SchemaTable"/> object to which to populate this component's schema information field ids.</param>
		/// <returns>A successful <see cref="Welririx.Core.Result"/> populated with the information related to this component instance's primary table. Unsuccessful Result otherwise.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return (FeeGroupBase.GetSchemaTable(out oTable));
		}
		#endregion // GetSchemaTable
		#region "SetDataValue"

		/// <summary>
		/// Sets the value for the specified property.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The property value to set.</param>
		/// <returns>The <see cref="Welririx.Core.Result" /> object that represents the result of the action.</returns>
		public override Result SetDataValue(string name,object value)
		{
			Result setResult = Result.Success;
				
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((System.String) value != _feeGroupBaseData.CODE)
						{
							_feeGroupBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							
							// Set the new value.
							_feeGroupBaseData.CODE = (System.String) value;
						
							// Notify the parent does our bubbling for us
							this.NotifyParent();

							this.InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_feeGroupBaseData.SetNull("CODE");
						}
						else
						{
							_feeGroupBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						setResult = new Result(28011,ResultSeverity.Error);
						setResult.Messages.Add(LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				default:
					setResult = base.SetDataValue(name,value);
					break;
			}
			return setResult;
		}
		#endregion // SetDataValue
		#region "SetDefaultValues"

		/// <summary>
		/// Sets all the values in this collection to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_feeGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeGroupBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_feeGroupBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_feeGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_feeGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_feeGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion // SetDefaultValues
		#endregion // Core Methods
		
	}
	#endregion // FeeGroupCollectionBase Class
}
