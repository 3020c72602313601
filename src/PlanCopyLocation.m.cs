using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Transactions;
using IsolationLevel = System.Transactions.IsolationLevel;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	#region Class: PlanCopyLocationBase
	/// <summary>
	/// Class  PlanCopyLocationBase : ComponentCode
	/// This class is the Base Class for the Business Component PlanCopyLocation 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyLocationBase : ComponentCode, IPlanCopyLocationBase
	{
		#region Constructors

		/// <summary>
		/// Constructor PlanCopyLocationBase
		/// </summary>
		public PlanCopyLocationBase()
			: base()
		{
			Init("BLDGPLANCOPYLOC", "PlanCopyLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _planCopyLocationBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor PlanCopyLocationBase
		/// </summary>
		public PlanCopyLocationBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("BLDGPLANCOPYLOC", "PlanCopyLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _planCopyLocationBaseData;
			SetDefaultValues();
		}



		#endregion

		#region Data Objects

		private PlanCopyLocationBaseData _planCopyLocationBaseData = new PlanCopyLocationBaseData();



		#endregion

		#region Properties

		/// <summary>
		/// Property IsEffective (Overrides ComponentCode.IsEffective)
		/// </summary> 
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate == NullDefault.DateTimeDefault ||
					 this.ExpireDate.Date >= DateTime.Now.Date) &&
					 (this.EffectiveDate == NullDefault.DateTimeDefault ||
					 this.EffectiveDate.Date <= DateTime.Now.Date))
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Property SystemLicense (Overrides Component.SystemLicense)
		/// </summary> 
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}


		/// <summary>
		/// Property UnderlyingDataStore (Overrides Component.UnderlyingDataStore)
		/// </summary> 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planCopyLocationBaseData; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Method CheckAllRequired (Overrides ComponentCode.CheckAllRequired)
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result resultCheck = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// Method CheckChildrenInDatabase (Overrides ComponentCode.CheckChildrenInDatabase)
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result resultCheck = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		/// <summary>
		/// Method GetDataValue : returns value (Overrides Component.GetDataValue)
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.ADDDTTM;
					break;
				case "CODE":
					value = _planCopyLocationBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planCopyLocationBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		/// <summary>
		/// Method GetFKRelationships   
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}


		/// <summary>
		/// Method GetSchemaTable
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
				oTable.Name = "BLDGPLANCOPYLOC";
				oTable.Owner = "CDR_Building";
				oTable.CommonID = "PlanCopyLocation";
				oTable.ProductFamily = "CDR.Building";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.CDR.Building.PlanCopyLocation";
				oTable.TableType = TableType.STANDARDTABLE | TableType.SETUPTABLE | TableType.CODE;

				SchemaColumn oADDBY = new SchemaColumn();
				oADDBY.Name = "ADDBY";
				oADDBY.CommonID = "AddedBy";
				oADDBY.DataType = "V";
				oADDBY.ParentObject = oTable;
				oADDBY.Length = 30;
				oADDBY.UseSearchOrder = 0;
				oADDBY.ShowSearchOrder = 0;
				oADDBY.DefaultValue = @"";
				oADDBY.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oADDBY);

				SchemaColumn oADDDTTM = new SchemaColumn();
				oADDDTTM.Name = "ADDDTTM";
				oADDDTTM.CommonID = "AddedDateTime";
				oADDDTTM.DataType = "T";
				oADDDTTM.ParentObject = oTable;
				oADDDTTM.Length = 0;
				oADDDTTM.UseSearchOrder = 0;
				oADDDTTM.ShowSearchOrder = 0;
				oADDDTTM.DefaultValue = @"GETDATE()";
				oADDDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oADDDTTM);

				SchemaColumn oCODE = new SchemaColumn();
				oCODE.Name = "CODE";
				oCODE.CommonID = "Code";
				oCODE.DataType = "V";
				oCODE.ParentObject = oTable;
				oCODE.Length = 30;
				oCODE.UseSearchOrder = 1;
				oCODE.ShowSearchOrder = 1;
				oCODE.DefaultValue = @"";
				oCODE.HasCheckConstraint = false;
				oCODE.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add("CODE");
				oTable.Columns.Add("CODE", oCODE);

				SchemaColumn oDESCRIPT = new SchemaColumn();
				oDESCRIPT.Name = "DESCRIPT";
				oDESCRIPT.CommonID = "Description";
				oDESCRIPT.DataType = "V";
				oDESCRIPT.ParentObject = oTable;
				oDESCRIPT.Length = 300;
				oDESCRIPT.UseSearchOrder = 2;
				oDESCRIPT.ShowSearchOrder = 2;
				oDESCRIPT.DefaultValue = @"";
				oDESCRIPT.HasCheckConstraint = false;
				oTable.Columns.Add("DESCRIPT", oDESCRIPT);

				SchemaColumn oEFFDATE = new SchemaColumn();
				oEFFDATE.Name = "EFFDATE";
				oEFFDATE.CommonID = "EffectiveDate";
				oEFFDATE.DataType = "T";
				oEFFDATE.ParentObject = oTable;
				oEFFDATE.Length = 0;
				oEFFDATE.UseSearchOrder = 0;
				oEFFDATE.ShowSearchOrder = 3;
				oEFFDATE.DefaultValue = @"";
				oEFFDATE.HasCheckConstraint = false;
				oTable.Columns.Add("EFFDATE", oEFFDATE);

				SchemaColumn oEXPDATE = new SchemaColumn();
				oEXPDATE.Name = "EXPDATE";
				oEXPDATE.CommonID = "ExpireDate";
				oEXPDATE.DataType = "T";
				oEXPDATE.ParentObject = oTable;
				oEXPDATE.Length = 0;
				oEXPDATE.UseSearchOrder = 0;
				oEXPDATE.ShowSearchOrder = 4;
				oEXPDATE.DefaultValue = @"";
				oEXPDATE.HasCheckConstraint = false;
				oTable.Columns.Add("EXPDATE", oEXPDATE);

				SchemaColumn oMODBY = new SchemaColumn();
				oMODBY.Name = "MODBY";
				oMODBY.CommonID = "LastModifiedBy";
				oMODBY.DataType = "V";
				oMODBY.ParentObject = oTable;
				oMODBY.Length = 30;
				oMODBY.UseSearchOrder = 0;
				oMODBY.ShowSearchOrder = 0;
				oMODBY.DefaultValue = @"";
				oMODBY.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oMODBY);

				SchemaColumn oMODDTTM = new SchemaColumn();
				oMODDTTM.Name = "MODDTTM";
				oMODDTTM.CommonID = "LastModifiedDateTime";
				oMODDTTM.DataType = "T";
				oMODDTTM.ParentObject = oTable;
				oMODDTTM.Length = 0;
				oMODDTTM.UseSearchOrder = 0;
				oMODDTTM.ShowSearchOrder = 0;
				oMODDTTM.DefaultValue = @"";
				oMODDTTM.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oMODDTTM);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Method GetTableNameOfChildCollection
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		

			return null;
		}
		

		/// <summary>
		/// Method GetTheSchemaTable (Overrides ComponentCode.GetTheSchemaTable)
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}	

		/// <summary>
		/// Method SetDataValue directly changes the specified property value (Overrides Component.SetDataValue)
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _planCopyLocationBaseData.ADDBY)
						{
							_planCopyLocationBaseData.SetDirty("ADDBY");
							_planCopyLocationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _planCopyLocationBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("ADDBY");
						else
							_planCopyLocationBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _planCopyLocationBaseData.ADDDTTM)
						{
							_planCopyLocationBaseData.SetDirty("ADDDTTM");
							_planCopyLocationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planCopyLocationBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("ADDDTTM");
						else
							_planCopyLocationBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "CODE":
					if (value is string)
					{
						if ((string)value != _planCopyLocationBaseData.CODE)
						{
							_planCopyLocationBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_planCopyLocationBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _planCopyLocationBaseData.CODE);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("CODE");
						else
							_planCopyLocationBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _planCopyLocationBaseData.DESCRIPT)
						{
							_planCopyLocationBaseData.SetDirty("DESCRIPT");
							_planCopyLocationBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _planCopyLocationBaseData.DESCRIPT);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("DESCRIPT");
						else
							_planCopyLocationBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _planCopyLocationBaseData.EFFDATE)
						{
							_planCopyLocationBaseData.SetDirty("EFFDATE");
							_planCopyLocationBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _planCopyLocationBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("EFFDATE");
						else
							_planCopyLocationBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _planCopyLocationBaseData.EXPDATE)
						{
							_planCopyLocationBaseData.SetDirty("EXPDATE");
							_planCopyLocationBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _planCopyLocationBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("EXPDATE");
						else
							_planCopyLocationBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _planCopyLocationBaseData.MODBY)
						{
							_planCopyLocationBaseData.SetDirty("MODBY");
							_planCopyLocationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _planCopyLocationBaseData.MODBY);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("MODBY");
						else
							_planCopyLocationBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _planCopyLocationBaseData.MODDTTM)
						{
							_planCopyLocationBaseData.SetDirty("MODDTTM");
							_planCopyLocationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planCopyLocationBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
							_planCopyLocationBaseData.SetNull("MODDTTM");
						else
							_planCopyLocationBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Method SetDefaultValues (Overrides ComponentCode.SetDefaultValues)
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyLocationBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyLocationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyLocationBaseData.CODE = NullDefault.StringDefault;
			_planCopyLocationBaseData.DESCRIPT = NullDefault.StringDefault;
			_planCopyLocationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planCopyLocationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planCopyLocationBaseData.MODBY = NullDefault.StringDefault;
			_planCopyLocationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Serializable Class: PlanCopyLocationBaseData
		/// <summary>
		/// Serializable Class  PlanCopyLocationBaseData : ComponentCodeData (Implements IComponentCodeData)
		/// This class is the Data Holder class for PlanCopyLocationBase
		/// </summary>
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyLocationBaseData : ComponentCodeData<PlanCopyLocationBaseData>, IComponentCodeData
		{
			#region Constructors
			/// <summary>
			/// Constructor PlanCopyLocationBaseData
			/// </summary>
			public PlanCopyLocationBaseData()
				: base(8)
			{			
			}
			#endregion

			#region Methods
			/// <summary>
			/// Method GetColumnIndex (Overrides ComponentCodeData.GetColumnIndex) 
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}
				return index;
			}

			/// <summary>
			/// Method Copy (Overrides ComponentCodeData.Copy)
			/// </summary>
			protected override void Copy(PlanCopyLocationBaseData from, PlanCopyLocationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#endregion

			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return ADDDTTM; }
				set { ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return ADDBY; }
				set { ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return MODBY; }
				set { MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return MODDTTM; }
				set { MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return EFFDATE; }
				set { EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return EXPDATE; }
				set { EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return CODE; }
				set { CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return DESCRIPT; }
				set { DESCRIPT = value; }
			}

			#endregion
		}
		#endregion

		/// <summary>
		/// Static Parameter m_SchemaTable
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
	}
	#endregion
} // END Namespace Welririx.CDR.Building
