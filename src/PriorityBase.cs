#region Imports

using System;
using System.CodeDom.Compiler;

using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

#endregion

namespace Welririx.CDR.Building	
{
	/// <summary>
	/// A class that represents the schema table BLDGPRIORITY
	/// </summary>
	/// <para>
	/// PRIORITY is used to categorize Building applications, Land applications, and Building inspections. 
	/// </para>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PriorityBase: Welririx.Core.ComponentCode, IPriorityBase
	{
		#region declarations

		#region class parts declarations


		[Serializable()]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PriorityBaseData : Welririx.Core.ComponentCode.ComponentCodeData<PriorityBaseData>, IComponentCodeData
		{
			public PriorityBaseData()
				: base(8)
			{}

			#region implementation of 'interface IComponentCodeData'
			DateTime IComponentCodeData.ADDDTTM
			{
				get{ return this.ADDDTTM;}
				set{ this.ADDDTTM = value;}
			}

			string IComponentCodeData.ADDBY
			{
				get{ return this.ADDBY;}
				set{ this.ADDBY = value;}
			}

			string IComponentCodeData.MODBY
			{
				get{ return this.MODBY;}
				set{ this.MODBY = value;}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get{ return this.MODDTTM;}
				set{ this.MODDTTM = value;}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get{ return this.EFFDATE;}
				set{ this.EFFDATE = value;}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get{ return this.EXPDATE;}
				set{ this.EXPDATE = value;}
			}

			string IComponentCodeData.CODE
			{
				get{ return this.CODE;}
				set{ this.CODE = value;}
			}

			string IComponentCodeData.DESCRIPT
			{
				get{ return this.DESCRIPT;}
				set{ this.DESCRIPT = value;}
			}
			#endregion

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					retVal = 0;
					break;
				case "ADDDTTM":
					retVal = 1;
					break;
				case "CODE":
					retVal = 2;
					break;
				case "DESCRIPT":
					retVal = 3;
					break;
				case "EFFDATE":
					retVal = 4;
					break;
				case "EXPDATE":
					retVal = 5;
					break;
				case "MODBY":
					retVal = 6;
					break;
				case "MODDTTM":
					retVal = 7;
					break;
				}
				return retVal;
			}

			protected override void Copy(PriorityBaseData from, PriorityBaseData to)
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
		}
		#endregion class parts declarations

		private PriorityBaseData _priorityBaseData = new PriorityBaseData();
		#endregion

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
					if (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date)
						return true;

				return false;
			}
		}

		#region construction
		public PriorityBase()
			: base()
		{
			base.Init("BLDGPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._priorityBaseData;
			this.SetDefaultValues();
		}

		public PriorityBase(SerializationInfo info, StreamingContext context)
			: base( info, context)
		{
			base.Init("BLDGPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._priorityBaseData;
			this.SetDefaultValues();
		}
		#endregion construction

		#region implementation of 'interface IComponent'

		public override string SystemLicense{get{return "CDR Building Permits";}}
		#endregion


		#region internal data

		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return this._priorityBaseData;}
		}

		#endregion internal data

		#region internal logic

		/// <summary>
		/// A method that checks the mandatory rules on members which BLDGPRIORITY inherited from parent class (if any).
		/// </summary>
		/// <returns>
		/// If a member is null a fail result is returned otherwise a success result.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			
			result = base.CheckAllRequired();
			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			
			result = base.CheckChildrenInDatabase();
			
			return result;
		}
		#endregion internal logic

		#region public methods
		public override object GetDataValue(string name)
		{
			object retVal=null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.ADDDTTM;
					break;
				case "CODE":
					retVal = this._priorityBaseData.CODE;
					break;
				case "DESCRIPT":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.EXPDATE;
					break;
				case "MODBY":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.MODBY;
					break;
				case "MODDTTM":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					retVal = this._priorityBaseData.MODDTTM;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		
	public static Result GetFKRelationships(ref RelationPool oFKRelationships )
	{
		Result rsRet = Result.Success;
		
		return rsRet;
	}

		/// <summary>
		/// Uses the schema definition attributes assigned to the members of this class
		/// to create a SchemaTable object which reflects the structure of the database table.
		/// </summary>
		/// <returns>Result object indicating failure or success</returns>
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
						oTable.Name="BLDGPRIORITY";
						oTable.Owner="CDR_Building";
						oTable.CommonID="Priority";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker= "Welririx.CDR.Building.Priority";
						oTable.TableType = TableType.VALIDSET;
				
						SchemaColumn col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder =0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder =0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						col = new SchemaColumn();
						col.Name = "CODE";
						col.CommonID = "Code";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 1;
						col.ShowSearchOrder =1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", col);

						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 2;
						col.ShowSearchOrder =2;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col);

						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder =3;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col);

						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder =4;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col);

						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder =0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder =0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);



						m_SchemaTable = oTable;


					}
				}
			}
			oTable = m_SchemaTable;

			return (result);
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;
			oTable = null;
			result = PriorityBase.GetSchemaTable( out oTable );
			if( true == result.IsSuccess )
			{
				result = AppendParentClassColumnsToSchema( ref oTable );
			}
			
			return result;
		}

		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._priorityBaseData.ADDBY)
						{
							this._priorityBaseData.SetDirty("ADDBY");
							this._priorityBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged( "ADDBY", this._priorityBaseData.ADDBY );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("ADDBY");
						}
						else
						{
							this._priorityBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._priorityBaseData.ADDDTTM)
						{
							this._priorityBaseData.SetDirty("ADDDTTM");
							this._priorityBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged( "ADDDTTM", this._priorityBaseData.ADDDTTM );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._priorityBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((string)value != this._priorityBaseData.CODE)
						{
							this._priorityBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._priorityBaseData.CODE = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged( "CODE", this._priorityBaseData.CODE );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("CODE");
						}
						else
						{
							this._priorityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._priorityBaseData.DESCRIPT)
						{
							this._priorityBaseData.SetDirty("DESCRIPT");
							this._priorityBaseData.DESCRIPT = (string)value;
							this.InternalOnPropertyChanged( "DESCRIPT", this._priorityBaseData.DESCRIPT );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._priorityBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._priorityBaseData.EFFDATE)
						{
							this._priorityBaseData.SetDirty("EFFDATE");
							this._priorityBaseData.EFFDATE = (DateTime)value;
							this.InternalOnPropertyChanged( "EFFDATE", this._priorityBaseData.EFFDATE );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._priorityBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._priorityBaseData.EXPDATE)
						{
							this._priorityBaseData.SetDirty("EXPDATE");
							this._priorityBaseData.EXPDATE = (DateTime)value;
							this.InternalOnPropertyChanged( "EXPDATE", this._priorityBaseData.EXPDATE );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._priorityBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._priorityBaseData.MODBY)
						{
							this._priorityBaseData.SetDirty("MODBY");
							this._priorityBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged( "MODBY", this._priorityBaseData.MODBY );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("MODBY");
						}
						else
						{
							this._priorityBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if( this.CanAutoLoad(name)) this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._priorityBaseData.MODDTTM)
						{
							this._priorityBaseData.SetDirty("MODDTTM");
							this._priorityBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged( "MODDTTM", this._priorityBaseData.MODDTTM );
						}
						if (IsEmptyValue(value))
						{
							this._priorityBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._priorityBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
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
			this._priorityBaseData.ADDBY = NullDefault.StringDefault;
			this._priorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._priorityBaseData.CODE = NullDefault.StringDefault;
			this._priorityBaseData.DESCRIPT = NullDefault.StringDefault;
			this._priorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._priorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._priorityBaseData.MODBY = NullDefault.StringDefault;
			this._priorityBaseData.MODDTTM = NullDefault.DateTimeDefault;
		base.SetDefaultValues();
		}

		#endregion public methods

		#region schema object

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#endregion schema object
		
		
	}
}
