using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Threading;
using System.Xml.Serialization;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WorkTypeBase : ComponentCode, IWorkTypeBase, IComponentCode, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		[Serializable]
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class WorkTypeBaseData : ComponentCodeData<WorkTypeBase.WorkTypeBaseData>, IComponentCodeData, IComponentData, IOriginator<ComponentDataMemento>
		{
			public WorkTypeBaseData()
				: base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					result = 0;
					break;
				case "ADDDTTM":
					result = 1;
					break;
				case "CODE":
					result = 2;
					break;
				case "DESCRIPT":
					result = 3;
					break;
				case "EFFDATE":
					result = 4;
					break;
				case "EXPDATE":
					result = 5;
					break;
				case "MODBY":
					result = 6;
					break;
				case "MODDTTM":
					result = 7;
					break;
				}
				return result;
			}

			protected override void Copy(WorkTypeBase.WorkTypeBaseData from, WorkTypeBase.WorkTypeBaseData to)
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
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
		}

		private static object m_SchemaTableSync = new object();

		protected static SchemaTable m_SchemaTable;

		private WorkTypeBaseData _workTypeBaseData = new WorkTypeBaseData();

		public override bool IsEffective
		{
			get
			{
				if (base.ExpireDate == NullDefault.DateTimeDefault || base.ExpireDate.Date >= DateTime.Now.Date)
				{
					if (base.EffectiveDate == NullDefault.DateTimeDefault)
					{
						return true;
					}
					if (base.EffectiveDate.Date <= DateTime.Now.Date)
					{
						return true;
					}
				}
				return false;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Class)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._workTypeBaseData;
			}
		}

		public WorkTypeBase()
		{
			base.Init("BLDGWORKTYPE", "WorkType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._workTypeBaseData;
			this.SetDefaultValues();
		}

		public WorkTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			base.Init("BLDGWORKTYPE", "WorkType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._workTypeBaseData;
			this.SetDefaultValues();
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result success = Result.Success;
			result = base.CheckAllRequired();
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result success = Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.ADDDTTM;
				break;
			case "CODE":
				result = this._workTypeBaseData.CODE;
				break;
			case "DESCRIPT":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.EXPDATE;
				break;
			case "MODBY":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				result = this._workTypeBaseData.MODDTTM;
				break;
			default:
				result = base.GetDataValue(name);
				break;
			}
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result success = Result.Success;
			return success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result success = Result.Success;
			if (WorkTypeBase.m_SchemaTable == null)
			{
				bool flag = false;
				try
				{
					Monitor.Enter(WorkTypeBase.m_SchemaTableSync, ref flag);
					if (WorkTypeBase.m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGWORKTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "WorkType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.WorkType";
						oTable.TableType = TableType.Static;
						SchemaColumn schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID = "AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);
						SchemaColumn schemaColumn2 = new SchemaColumn();
						schemaColumn2.Name = "ADDDTTM";
						schemaColumn2.CommonID = "AddedDateTime";
						schemaColumn2.DataType = "T";
						schemaColumn2.ParentObject = oTable;
						schemaColumn2.Length = 0;
						schemaColumn2.UseSearchOrder = 0;
						schemaColumn2.ShowSearchOrder = 0;
						schemaColumn2.DefaultValue = "GETDATE()";
						schemaColumn2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn2);
						SchemaColumn schemaColumn3 = new SchemaColumn();
						schemaColumn3.Name = "CODE";
						schemaColumn3.CommonID = "Code";
						schemaColumn3.DataType = "V";
						schemaColumn3.ParentObject = oTable;
						schemaColumn3.Length = 10;
						schemaColumn3.UseSearchOrder = 1;
						schemaColumn3.ShowSearchOrder = 1;
						schemaColumn3.DefaultValue = "";
						schemaColumn3.HasCheckConstraint = false;
						schemaColumn3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", schemaColumn3);
						SchemaColumn schemaColumn4 = new SchemaColumn();
						schemaColumn4.Name = "DESCRIPT";
						schemaColumn4.CommonID = "Description";
						schemaColumn4.DataType = "V";
						schemaColumn4.ParentObject = oTable;
						schemaColumn4.Length = 300;
						schemaColumn4.UseSearchOrder = 2;
						schemaColumn4.ShowSearchOrder = 2;
						schemaColumn4.DefaultValue = "";
						schemaColumn4.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", schemaColumn4);
						SchemaColumn schemaColumn5 = new SchemaColumn();
						schemaColumn5.Name = "EFFDATE";
						schemaColumn5.CommonID = "EffectiveDate";
						schemaColumn5.DataType = "T";
						schemaColumn5.ParentObject = oTable;
						schemaColumn5.Length = 0;
						schemaColumn5.UseSearchOrder = 0;
						schemaColumn5.ShowSearchOrder = 3;
						schemaColumn5.DefaultValue = "";
						schemaColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", schemaColumn5);
						SchemaColumn schemaColumn6 = new SchemaColumn();
						schemaColumn6.Name = "EXPDATE";
						schemaColumn6.CommonID = "ExpireDate";
						schemaColumn6.DataType = "T";
						schemaColumn6.ParentObject = oTable;
						schemaColumn6.Length = 0;
						schemaColumn6.UseSearchOrder = 0;
						schemaColumn6.ShowSearchOrder = 4;
						schemaColumn6.DefaultValue = "";
						schemaColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", schemaColumn6);
						SchemaColumn schemaColumn7 = new SchemaColumn();
						schemaColumn7.Name = "MODBY";
						schemaColumn7.CommonID = "LastModifiedBy";
						schemaColumn7.DataType = "V";
						schemaColumn7.ParentObject = oTable;
						schemaColumn7.Length = 30;
						schemaColumn7.UseSearchOrder = 0;
						schemaColumn7.ShowSearchOrder = 0;
						schemaColumn7.DefaultValue = "";
						schemaColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn7);
						SchemaColumn schemaColumn8 = new SchemaColumn();
						schemaColumn8.Name = "MODDTTM";
						schemaColumn8.CommonID = "LastModifiedDateTime";
						schemaColumn8.DataType = "T";
						schemaColumn8.ParentObject = oTable;
						schemaColumn8.Length = 0;
						schemaColumn8.UseSearchOrder = 0;
						schemaColumn8.ShowSearchOrder = 0;
						schemaColumn8.DefaultValue = "";
						schemaColumn8.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn8);
						WorkTypeBase.m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (flag)
					{
						Monitor.Exit(WorkTypeBase.m_SchemaTableSync);
					}
				}
			}
			oTable = WorkTypeBase.m_SchemaTable;
			return success;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = WorkTypeBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != this._workTypeBaseData.ADDBY)
					{
						this._workTypeBaseData.SetDirty("ADDBY");
						this._workTypeBaseData.ADDBY = (string)value;
						base.InternalOnPropertyChanged("ADDBY", this._workTypeBaseData.ADDBY);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("ADDBY");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.String",
						Convert.ToString(value)
					}));
				}
				break;
			case "ADDDTTM":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != this._workTypeBaseData.ADDDTTM)
					{
						this._workTypeBaseData.SetDirty("ADDDTTM");
						this._workTypeBaseData.ADDDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("ADDDTTM", this._workTypeBaseData.ADDDTTM);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.DateTime",
						Convert.ToString(value)
					}));
				}
				break;
			case "CODE":
				if (value is string)
				{
					if ((string)value != this._workTypeBaseData.CODE)
					{
						this._workTypeBaseData.SetDirty("CODE");
						base.IsValid = false;
						base.IsLoaded = false;
						this._workTypeBaseData.CODE = (string)value;
						base.NotifyParent();
						base.InternalOnPropertyChanged("CODE", this._workTypeBaseData.CODE);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("CODE");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("CODE");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.String",
						Convert.ToString(value)
					}));
				}
				break;
			case "DESCRIPT":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != this._workTypeBaseData.DESCRIPT)
					{
						this._workTypeBaseData.SetDirty("DESCRIPT");
						this._workTypeBaseData.DESCRIPT = (string)value;
						base.InternalOnPropertyChanged("DESCRIPT", this._workTypeBaseData.DESCRIPT);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.String",
						Convert.ToString(value)
					}));
				}
				break;
			case "EFFDATE":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != this._workTypeBaseData.EFFDATE)
					{
						this._workTypeBaseData.SetDirty("EFFDATE");
						this._workTypeBaseData.EFFDATE = (DateTime)value;
						base.InternalOnPropertyChanged("EFFDATE", this._workTypeBaseData.EFFDATE);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("EFFDATE");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.DateTime",
						Convert.ToString(value)
					}));
				}
				break;
			case "EXPDATE":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != this._workTypeBaseData.EXPDATE)
					{
						this._workTypeBaseData.SetDirty("EXPDATE");
						this._workTypeBaseData.EXPDATE = (DateTime)value;
						base.InternalOnPropertyChanged("EXPDATE", this._workTypeBaseData.EXPDATE);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("EXPDATE");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.DateTime",
						Convert.ToString(value)
					}));
				}
				break;
			case "MODBY":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != this._workTypeBaseData.MODBY)
					{
						this._workTypeBaseData.SetDirty("MODBY");
						this._workTypeBaseData.MODBY = (string)value;
						base.InternalOnPropertyChanged("MODBY", this._workTypeBaseData.MODBY);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("MODBY");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("MODBY");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.String",
						Convert.ToString(value)
					}));
				}
				break;
			case "MODDTTM":
				if (base.CanAutoLoad(name))
				{
					base.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != this._workTypeBaseData.MODDTTM)
					{
						this._workTypeBaseData.SetDirty("MODDTTM");
						this._workTypeBaseData.MODDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("MODDTTM", this._workTypeBaseData.MODDTTM);
						if (Component.IsEmptyValue(value))
						{
							this._workTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._workTypeBaseData.SetNotNull("MODDTTM");
						}
					}
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
					{
						name,
						"System.DateTime",
						Convert.ToString(value)
					}));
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
			this._workTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._workTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._workTypeBaseData.CODE = NullDefault.StringDefault;
			this._workTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._workTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._workTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._workTypeBaseData.MODBY = NullDefault.StringDefault;
			this._workTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
