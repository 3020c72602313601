using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Class that represents the collection of InspectionDetailType items.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailTypeCollectionBase : ComponentCollection, IInspectionDetailTypeCollectionBase
	{
		private InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();

		/// <summary>
		/// Constructor - creates a new instance of the Welririx.CDR.Building.InspectionDetailTypeCollection object.
		/// </summary>
		public InspectionDetailTypeCollectionBase()
		{
			m_sTableName = "BLDGINSPDETAILTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPTYPEKEY", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor - creates a new instance of the Welririx.CDR.Building.InspectionDetailTypeCollection object.
		/// </summary>
		/// <param name="info">An object containing all the properties of the object to serialize.</param>
		/// <param name="context">Serialization Context.</param>
		public InspectionDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGINSPDETAILTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPTYPEKEY", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));
			SetDefaultValues();
		}


		/// <summary>
		/// The moniker for the contained type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.InspectionDetailType";
			}
		}

		/// <summary>
		/// This value will be used by the auto-numbering system to create an ID for this object.
		/// </summary>
		public virtual int InspectionDetailTypeKey
		{
			get
			{
				return _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY;
			}
			set
			{
				bool bRaiseKeyValueChanged = false;
				bool bRaiseParentKeyValueChanged = false;

				if (_inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");
					// keys properties have changed
					bRaiseKeyValueChanged = true;
					// clear any validation info
					IsValid = false;
					IsLoaded = false;
					// get the parent to check its children - may invalidate parent as well
					bRaiseParentKeyValueChanged = true;
				}

				
				if(IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = value;
				}

				if (bRaiseParentKeyValueChanged)
				{
					NotifyParent();
				}
				if (bRaiseKeyValueChanged)
				{
					InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Inspection Type
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("APBLDGINSPTYPEKEY"))
				{
					LoadByKey();
				}

				return _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APBLDGINSPTYPEKEY"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;
				
				if(_inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
					bPropertyChanged = true;
				}

	
				if(IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
					_inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
					_inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = value;
				}

				
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY);
				}
			}
		}


		/// <summary>
		/// Gets the system license to use for customization, labels translations in case of translatable products
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}



		/// <summary>
		/// Gets a reference to the data store that represents this component. This property is intended for those writing clients and proxies for synching etc.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AllSerialization)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailTypeBaseData;
			}
		}



		/// <summary>
		/// Gets an objects data value - this implementation should be used only by tool developers.
		/// </summary>
		/// <param name="name">The logical property name like 'Description' or 'Status'.</param>
		/// <returns>The value of the property requested.</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "APBLDGINSPDTLTYPEKEY":
					oReturn = _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY;
					break;

				case "APBLDGINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY;
					break;


				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			
			return oReturn;
		}

		/// <summary>
		/// This method will return a SchemaTable object representing the schema of the InspectionDetailTypeCollection components.
		/// </summary>
		/// <param name="oTable">out SchemaTable - A SchemaTable object representing the schema of the InspectionDetailTypeCollection components.</param>
		/// <returns>Result object indicating the outcome of the method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method will return a SchemaTable object representing the schema of the InspectionDetailTypeCollection components.
		/// </summary>
		/// <param name="oTable">out SchemaTable - A SchemaTable object representing the schema of the InspectionDetailTypeCollection components.</param>
		/// <returns>Result object indicating the outcome of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This implementation should be used only by tool developers. It returns a value indicating the success of the assignment.
		/// </summary>
		/// <param name="name">The logical property name like 'Description' or 'Status'.</param>
		/// <param name="value">The value to be assigned.</param>
		/// <returns>A Result value indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APBLDGINSPDTLTYPEKEY":
					if (value is Int32)
					{
						if((Int32)value != _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");
							_inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = (Int32)value;
							// Internal, won't actually set
							SetInternalKeyValue("APBLDGINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY);
							// force reload when needed
							IsValid = false;
							IsLoaded = false;
							// get the parent to check its children - may invalidate parent as well
							NotifyParent();
							InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY);
						}

						if(IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
						}
						else
						{
							_inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
						}
					}
					else
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).ToString(), Convert.ToString(value)));
					break;

				case "APBLDGINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
							_inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY);
						}

						if(IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
						}
						else
						{
							_inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
						}
					}
					else
						theResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).ToString(), Convert.ToString(value)));
					break;


				default:
					theResult = base.SetDataValue(name, value);
					break;
			}
			return theResult;
		}

		/// <summary>
		/// This method will set all properties of a component to DBNull.Value. Required by the web services.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailTypeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.PAGEPATH = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}

	/// <summary>
	/// Class that represents the collection of InspectionDetailType items.
	/// </summary>
	[Serializable]
	public class InspectionDetailTypeCollection : InspectionDetailTypeCollectionBase, IInspectionDetailTypeCollection
	{
		
		/// <summary>
		/// Constructor - creates a new instance of the Welririx.CDR.Building.InspectionDetailTypeCollection object.
		/// </summary>
		/// <param name="info">An object containing all the properties of the object to serialize.</param>
		/// <param name="context">Serialization Context.</param>
		public InspectionDetailTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Constructor - creates a new instance of the Welririx.CDR.Building.InspectionDetailTypeCollection object.
		/// </summary>
		public InspectionDetailTypeCollection() : base() {}
	}
}
