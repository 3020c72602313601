using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	/// <summary>The ComponentCollection for ApplicationDetailLog components, loaded by their detail.</summary>
	[Serializable]
	public class ApplicationDetailLogCollectionBase : ComponentCollection, IApplicationDetailLogCollectionBase
	{
		/// <summary>The underlying typed datastore.</summary>
		private ApplicationDetailLogBase.ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBase.ApplicationDetailLogBaseData();

		/// <summary>Construct an empty component</summary>
		public ApplicationDetailLogCollectionBase() : base()
		{
			m_sTableName = "BLDGAPPLDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGAPPLDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGAPPLDTLKEY", "APBLDGAPPLDTLKEY", "BLDGAPPLDETAIL"));
			SetDefaultValues();
		}

		/// <summary>The constructor used when component implements ISerializable.</summary>
		public ApplicationDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGAPPLDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGAPPLDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGAPPLDTLKEY", "APBLDGAPPLDTLKEY", "BLDGAPPLDETAIL"));
			SetDefaultValues();
		}

		/// <summary>This property returns the ChildMoniker for this ComponentCollection.</summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Building.ApplicationDetailLog"; }
		}

		/// <summary>The detail whose logs are loaded (column BLDGAPPLDETAILLOG.APBLDGAPPLDTLKEY).</summary>
		public virtual int ApplicationDetail
		{
			get
			{
				return _applicationDetailLogBaseData.APBLDGAPPLDTLKEY;
			}
			set
			{
				SetDataValue("APBLDGAPPLDTLKEY", value);
			}
		}

		/// <summary>Returns the license that the component belongs to.</summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

		/// <summary>Returns the component's underlying data store.</summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationDetailLogBaseData; }
		}

		/// <summary>This method returns the value of a field in the underlying datastore.</summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "APBLDGAPPLDTLKEY":
					return _applicationDetailLogBaseData.APBLDGAPPLDTLKEY;
				default:
					return base.GetDataValue(name);
			}
		}

		/// <summary>This method sets the value of a field in the underlying datastore.</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APBLDGAPPLDTLKEY":
					if (value is Int32)
					{
						if ((int)value != _applicationDetailLogBaseData.APBLDGAPPLDTLKEY)
						{
							_applicationDetailLogBaseData.SetDirty("APBLDGAPPLDTLKEY");
							_applicationDetailLogBaseData.APBLDGAPPLDTLKEY = (int)value;
							InternalOnPropertyChanged("APBLDGAPPLDTLKEY", _applicationDetailLogBaseData.APBLDGAPPLDTLKEY);
						}
						if (Component.IsEmptyValue(value) == true)
						{
							_applicationDetailLogBaseData.SetNull("APBLDGAPPLDTLKEY");
						}
						else
						{
							_applicationDetailLogBaseData.SetNotNull("APBLDGAPPLDTLKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>This method exists to help centralize the GetSchemaTable call</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return ApplicationDetailLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>This method sets all data values in the underlying store to empty/null.</summary>
		public override void SetDefaultValues()
		{
			_applicationDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.APBLDGAPPLDTLKEY = NullDefault.IntDefault;
			_applicationDetailLogBaseData.BLDGAPPLDETAILLOGKEY = NullDefault.IntDefault;
			_applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}

	/// <summary>The collection of an application detail's audit logs.</summary>
	[Serializable]
	public class ApplicationDetailLogCollection : ApplicationDetailLogCollectionBase, IApplicationDetailLogCollection
	{
		/// <summary>The constructor used when component implements ISerializable.</summary>
		public ApplicationDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Construct an empty component</summary>
		public ApplicationDetailLogCollection() : base() {}
	}
}
