using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attachments;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Collection of Inspection Detail objects
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailCollectionBase : ComponentCollection, IInspectionDetailCollectionBase
	{
		private InspectionDetailBase.InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBase.InspectionDetailBaseData();

		public InspectionDetailCollectionBase() : base()
		{
			m_sTableName = "BLDGINSPDETAIL";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY","APBLDGINSPKEY","BLDGINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLTYPEKEY","APBLDGINSPDTLTYPEKEY","BLDGINSPDETAILTYPE"));

			SetDefaultValues(); // ensure default values
		}
		
			/// <summary>
		/// This constructor is added to support Serialization/Deserialization of the object for cross-AppDomain calls.
		/// This is only called during deserialization.
		/// </summary>
		/// <param name="info">The SerializationInfo object containing the serialized data for this object.</param>
		/// <param name="context">The StreamingContext for the object.</param>
		public InspectionDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			m_sTableName = "BLDGINSPDETAIL";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY","APBLDGINSPKEY","BLDGINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLTYPEKEY","APBLDGINSPDTLTYPEKEY","BLDGINSPDETAILTYPE"));

			SetDefaultValues(); // ensure default values
		}
		
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.InspectionDetail"; } }

		public virtual int Inspection
		{
			get 
			{
				if (CanAutoLoad("APBLDGINSPKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailBaseData.APBLDGINSPKEY; 
			}
			set 
			{ 
				if (CanAutoLoad("APBLDGINSPKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_inspectionDetailBaseData.APBLDGINSPKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APBLDGINSPKEY");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
				  _inspectionDetailBaseData.SetNull("APBLDGINSPKEY");
				  _inspectionDetailBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
				}
				else
				{
				  _inspectionDetailBaseData.SetNotNull("APBLDGINSPKEY");
				  _inspectionDetailBaseData.APBLDGINSPKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionDetailBaseData.APBLDGINSPKEY);
				}
			}
		}
		public virtual int InspectionDetailKey
		{
			get { return _inspectionDetailBaseData.APBLDGINSPDTLKEY; }
			set 
			{ 
				bool notifyParent = false;
				bool changed = false;

				if (_inspectionDetailBaseData.APBLDGINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLKEY");
					changed = true;
					IsValid = false; 
					IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
				  _inspectionDetailBaseData.SetNull("APBLDGINSPDTLKEY");
				  _inspectionDetailBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
				  _inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLKEY");
				  _inspectionDetailBaseData.APBLDGINSPDTLKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailBaseData.APBLDGINSPDTLKEY);
				}
			}
		}
		public virtual int InspectionDetailType
		{
			get 
			{
				if (CanAutoLoad("APBLDGINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY; 
			}
			set 
			{ 
				if (CanAutoLoad("APBLDGINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
				  _inspectionDetailBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
				  _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
				  _inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
				  _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY);
				}
			}
		}
		#region Misc

		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore { get { return _inspectionDetailBaseData; } }
		#endregion

		#region DataStore Manipulation Methods
		public override object GetDataValue(string name)
		{
			object myReturnValue = null;
			switch(name.ToUpper())
			{
				case "APBLDGINSPDTLKEY":
					myReturnValue = _inspectionDetailBaseData.APBLDGINSPDTLKEY;
					break;
				case "APBLDGINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					myReturnValue = _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY;
					break;
				case "APBLDGINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					myReturnValue = _inspectionDetailBaseData.APBLDGINSPKEY;
					break;
				default:
					myReturnValue = base.GetDataValue(name);
					break;
			}
			return myReturnValue;
		}
		
		/// <summary>
		/// Retrieves the schema table that corresponds to the structure of this collection object. 
		/// This table that is returned is not populated with any data.
		/// </summary>
		/// <param name="oTable"> the schema table being retrieved</param>
		/// <returns>
		/// A Result indicating success or failure
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionDetailBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailBase.GetSchemaTable(out oTable);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result myResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APBLDGINSPDTLKEY":
					if (value is int) 
					{
						if ((int) value != _inspectionDetailBaseData.APBLDGINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionDetailBaseData.APBLDGINSPDTLKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailBaseData.APBLDGINSPDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APBLDGINSPDTLKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APBLDGINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int) 
					{
						if ((int) value != _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = (int) value;
							InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APBLDGINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int) 
					{
						if ((int) value != _inspectionDetailBaseData.APBLDGINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APBLDGINSPKEY");
							_inspectionDetailBaseData.APBLDGINSPKEY = (int) value;
							InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionDetailBaseData.APBLDGINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APBLDGINSPKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APBLDGINSPKEY");
						}
					}
					else
					{
						myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				default:
					myResult = base.SetDataValue(name, value);
					break;
			}
			return myResult;
		}
		#endregion

		public override void SetDefaultValues()
		{

			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			
			base.SetDefaultValues();
		}
	}
}
