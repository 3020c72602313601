using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
#region User Property Definitions
#endregion
namespace Welririx.CDR.Building
{
	#region WorkTypeBase Class
	[GeneratedCode("Contoso Works - Contoso Permit Suite Rev 8.4.0.0", "8.4.0.0")]
	public class WorkTypeCollectionBase : ComponentCodeCollection, IWorkTypeCollectionBase
	{
		#region WorkTypeBase Member Variables

		WorkTypeBase.WorkTypeBaseData _workTypeBaseData = new WorkTypeBase.WorkTypeBaseData(); 
		#endregion // End of Member Variables
		#region WorkTypeBase Constructors

		public WorkTypeCollectionBase() : base()
		{
			m_sTableName = @"BLDGWORKTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));
			SetDefaultValues();
		}

		public WorkTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"BLDGWORKTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, @"CODE"));
			SetDefaultValues();
		}
		#endregion

		protected override string ChildMoniker { get { return @"Welririx.CDR.Building.WorkType"; } }
		#region WorkTypeBase Public Properties
		public virtual string Code
		{
			get 
			{
				return _workTypeBaseData.CODE; 
			}

			set 
			{
				bool bModified = false;
				bool bShouldMarkParentAsDirty = false;
				if (_workTypeBaseData.CODE != value)
				{
					_workTypeBaseData.SetDirty(@"CODE");
					bShouldMarkParentAsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bModified = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_workTypeBaseData.SetNull(@"CODE");
					_workTypeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_workTypeBaseData.SetNotNull(@"CODE");
					_workTypeBaseData.CODE = value;
				}
				if (bModified)
				{
					NotifyParent(); //Notify the parent component that it has been modified
				}
				if (bShouldMarkParentAsDirty)
				{
					this.InternalOnPropertyChanged(@"CODE", _workTypeBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Returns the product license that this component is associated with.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return @"CDR Building Permits";
			}
		}

		/// <summary>
		/// Returns the underlying data store that contains fields of the component. 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _workTypeBaseData;
			}
		}
		#endregion

		#region WorkTypeBase Public Functions
		/// <summary>
		/// Retrieves the value of the specified field. 
		/// </summary>
		/// <param name="name">Name of the field whose value needs to be retrieved.</param>
		/// <returns>The value of the specified field</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case @"CODE":
					oValue = _workTypeBaseData.CODE;
					break;

				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return WorkTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return WorkTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value and data type of the field.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">The value of the field.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case @"CODE":
					if (value is string)
					{
						if ((string)value != _workTypeBaseData.CODE)
						{
							_workTypeBaseData.SetDirty(@"CODE");
							IsValid = false;
							IsLoaded = false;
							_workTypeBaseData.CODE = (string)value;
							NotifyParent(); //Notify the parent component that it has been modified
							this.InternalOnPropertyChanged(@"CODE", _workTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_workTypeBaseData.SetNull(@"CODE");
						}
						else
						{
							_workTypeBaseData.SetNotNull(@"CODE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_workTypeBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_workTypeBaseData.CODE = NullDefault.StringDefault;
			_workTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_workTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_workTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_workTypeBaseData.MODBY = NullDefault.StringDefault;
			_workTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion // End of Public Functions
	}
	#endregion // End WorkTypeBase Class
}

#region WorkTypeCollection Class
namespace Welririx.CDR.Building
{
	/// <summary>
	/// The collection class for storing WorkType objects.
	/// </summary>
	[Serializable()]
	public class WorkTypeCollection : WorkTypeCollectionBase, IWorkTypeCollection
	{

		#region WorkTypeCollection Constructors
		public WorkTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public WorkTypeCollection() : base()
		{
		}
		#endregion

	}
	#endregion // End of WorkTypeCollection Class
}
