using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class OccupancyTypeBase : ComponentCode, IOccupancyTypeBase
	{
		#region Properties
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._occupancyTypeBaseData;
			}
		}

		public override string SystemLicense
		{ 
			get
			{ 
				return "CDR Building Permits"; 
			} 
		} 
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
				 && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
					return true;
				
				
				return false;
			}
		}
		#endregion

		#region Methods
		public override object GetDataValue(string name)
		{
			object ret = null;
			switch (name.ToUpper())
			{
				case ("ADDBY"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.ADDBY;
					break;
				case ("ADDDTTM"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.ADDDTTM;
					break;
				case ("CODE"):
					ret = this._occupancyTypeBaseData.CODE;
					break;
				case ("DESCRIPT"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.DESCRIPT;
					break;
				case ("EFFDATE"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.EFFDATE;
					break;
				case ("EXPDATE"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.EXPDATE;
					break;
				case ("MODBY"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.MODBY;
					break;
				case ("MODDTTM"):
					if(CanAutoLoad(name)) LoadByKey();
					ret = this._occupancyTypeBaseData.MODDTTM;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
 			
			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._occupancyTypeBaseData.ADDBY)
						{
							_occupancyTypeBaseData.SetDirty("ADDBY");
							this._occupancyTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._occupancyTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("ADDBY");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
				break;
				}
				case "ADDDTTM":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._occupancyTypeBaseData.ADDDTTM)
						{
							_occupancyTypeBaseData.SetDirty("ADDDTTM");
							this._occupancyTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._occupancyTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
				break;
				}
				case "CODE":
				{ 
					if (value is string)
					{
						if ((string)value != this._occupancyTypeBaseData.CODE)
						{
							IsValid = false;
							IsLoaded = false;
							_occupancyTypeBaseData.SetDirty("CODE");
							this._occupancyTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", this._occupancyTypeBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("CODE");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("CODE");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
				break;
				}
				case "DESCRIPT":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._occupancyTypeBaseData.DESCRIPT)
						{
							_occupancyTypeBaseData.SetDirty("DESCRIPT");
							this._occupancyTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", this._occupancyTypeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
				break;
				}
				case "EFFDATE":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._occupancyTypeBaseData.EFFDATE)
						{
							_occupancyTypeBaseData.SetDirty("EFFDATE");
							this._occupancyTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", this._occupancyTypeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("EFFDATE");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
				break;
				}
				case "EXPDATE":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._occupancyTypeBaseData.EXPDATE)
						{
							_occupancyTypeBaseData.SetDirty("EXPDATE");
							this._occupancyTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", this._occupancyTypeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("EXPDATE");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
				break;
				}
				case "MODBY":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != this._occupancyTypeBaseData.MODBY)
						{
							_occupancyTypeBaseData.SetDirty("MODBY");
							this._occupancyTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._occupancyTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("MODBY");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("MODBY");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
				break;
				}
				case "MODDTTM":
				{ 
					if(CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._occupancyTypeBaseData.MODDTTM)
						{
							_occupancyTypeBaseData.SetDirty("MODDTTM");
							this._occupancyTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._occupancyTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{ 
							_occupancyTypeBaseData.SetNull("MODDTTM");
						}
						else
						{ 
							_occupancyTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else	//Value is the wrong type.
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
				break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
				break;
				}
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			this._occupancyTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._occupancyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._occupancyTypeBaseData.CODE = NullDefault.StringDefault;
			this._occupancyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._occupancyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._occupancyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._occupancyTypeBaseData.MODBY = NullDefault.StringDefault;
			this._occupancyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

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
		
		/// <summary>
		/// Gets foreign key relationships for this component.
		/// </summary>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Result.Success;
			return result;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess == true)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			

			return result;
		}
		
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
						oTable.Name = "BLDGOCCUPANCYTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "OccupancyType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.OccupancyType";
						oTable.TableType = TableType.Single;

						#region Column Declaration
						SchemaColumn columnADDBY = new SchemaColumn();
						columnADDBY.Name = "ADDBY";
						columnADDBY.CommonID = "AddedBy";
						columnADDBY.DataType = "V";
						columnADDBY.ParentObject = oTable;
						columnADDBY.Length = 30;
						columnADDBY.UseSearchOrder = 0;
						columnADDBY.ShowSearchOrder = 0;
						columnADDBY.DefaultValue = "";
						columnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", columnADDBY);

						SchemaColumn columnADDDTTM = new SchemaColumn();
						columnADDDTTM.Name = "ADDDTTM";
						columnADDDTTM.CommonID = "AddedDateTime";
						columnADDDTTM.DataType = "T";
						columnADDDTTM.ParentObject = oTable;
						columnADDDTTM.Length = 0;
						columnADDDTTM.UseSearchOrder = 0;
						columnADDDTTM.ShowSearchOrder = 0;
						columnADDDTTM.DefaultValue = "GETDATE()";
						columnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", columnADDDTTM);

						SchemaColumn columnCODE = new SchemaColumn();
						columnCODE.Name = "CODE";
						columnCODE.CommonID = "Code";
						columnCODE.DataType = "V";
						columnCODE.ParentObject = oTable;
						columnCODE.Length = 10;
						columnCODE.UseSearchOrder = 1;
						columnCODE.ShowSearchOrder = 1;
						columnCODE.DefaultValue = "";
						columnCODE.HasCheckConstraint = false;
						columnCODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", columnCODE);

						SchemaColumn columnDESCRIPT = new SchemaColumn();
						columnDESCRIPT.Name = "DESCRIPT";
						columnDESCRIPT.CommonID = "Description";
						columnDESCRIPT.DataType = "V";
						columnDESCRIPT.ParentObject = oTable;
						columnDESCRIPT.Length = 300;
						columnDESCRIPT.UseSearchOrder = 2;
						columnDESCRIPT.ShowSearchOrder = 2;
						columnDESCRIPT.DefaultValue = "";
						columnDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", columnDESCRIPT);

						SchemaColumn columnEFFDATE = new SchemaColumn();
						columnEFFDATE.Name = "EFFDATE";
						columnEFFDATE.CommonID = "EffectiveDate";
						columnEFFDATE.DataType = "T";
						columnEFFDATE.ParentObject = oTable;
						columnEFFDATE.Length = 0;
						columnEFFDATE.UseSearchOrder = 0;
						columnEFFDATE.ShowSearchOrder = 3;
						columnEFFDATE.DefaultValue = "";
						columnEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", columnEFFDATE);

						SchemaColumn columnEXPDATE = new SchemaColumn();
						columnEXPDATE.Name = "EXPDATE";
						columnEXPDATE.CommonID = "ExpireDate";
						columnEXPDATE.DataType = "T";
						columnEXPDATE.ParentObject = oTable;
						columnEXPDATE.Length = 0;
						columnEXPDATE.UseSearchOrder = 0;
						columnEXPDATE.ShowSearchOrder = 4;
						columnEXPDATE.DefaultValue = "";
						columnEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", columnEXPDATE);

						SchemaColumn columnMODBY = new SchemaColumn();
						columnMODBY.Name = "MODBY";
						columnMODBY.CommonID = "LastModifiedBy";
						columnMODBY.DataType = "V";
						columnMODBY.ParentObject = oTable;
						columnMODBY.Length = 30;
						columnMODBY.UseSearchOrder = 0;
						columnMODBY.ShowSearchOrder = 0;
						columnMODBY.DefaultValue = "";
						columnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", columnMODBY);

						SchemaColumn columnMODDTTM = new SchemaColumn();
						columnMODDTTM.Name = "MODDTTM";
						columnMODDTTM.CommonID = "LastModifiedDateTime";
						columnMODDTTM.DataType = "T";
						columnMODDTTM.ParentObject = oTable;
						columnMODDTTM.Length = 0;
						columnMODDTTM.UseSearchOrder = 0;
						columnMODDTTM.ShowSearchOrder = 0;
						columnMODDTTM.DefaultValue = "";
						columnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", columnMODDTTM);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Datastore of OccupancyTypeBase object that is dedicated to the class OccupancyTypeBase.
		/// </summary>
		/// <remarks>
		/// Exposed properties and fields from base class ComponentCodeData.
		/// 	> ADDBY 		:	String
		/// 	> ADDDTTM 		:	DateTime
		/// 	> CODE 		:	String
		/// 	> DESCRIPT 		:	String
		/// 	> EFFDATE 		:	DateTime
		/// 	> EXPDATE 		:	DateTime
		/// 	> MODBY 		:	String
		/// 	> MODDTTM 		:	DateTime
		/// </remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class OccupancyTypeBaseData : ComponentCodeData<OccupancyTypeBaseData>, IComponentCodeData
		{
			public OccupancyTypeBaseData() : base(8)
			{ 
			} 

			#region ComponentData Members
			public override int GetColumnIndex(string name)
			{
				int ret = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						ret = 0;
						break;
					case "ADDDTTM":
						ret = 1;
						break;
					case "CODE":
						ret = 2;
						break;
					case "DESCRIPT":
						ret = 3;
						break;
					case "EFFDATE":
						ret = 4;
						break;
					case "EXPDATE":
						ret = 5;
						break;
					case "MODBY":
						ret = 6;
						break;
					case "MODDTTM":
						ret = 7;
						break;
					default:
						break;
				}
				return ret;
			}
			#endregion

			protected override void Copy(OccupancyTypeBaseData from, OccupancyTypeBaseData to)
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

			//Interface implemented properties
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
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
			
			String Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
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
			
			String Welririx.Core.ComponentCode.IComponentCodeData.MODBY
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
			
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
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
			
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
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
			
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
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
			
			String Welririx.Core.ComponentCode.IComponentCodeData.CODE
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
			
			String Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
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

		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		#endregion

		public OccupancyTypeBase() 
		{
			Init("BLDGOCCUPANCYTYPE", "OccupancyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._occupancyTypeBaseData; 
 
			SetDefaultValues();
		}

		public OccupancyTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			Init("BLDGOCCUPANCYTYPE", "OccupancyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._occupancyTypeBaseData; 

			SetDefaultValues();
		}
		private OccupancyTypeBaseData _occupancyTypeBaseData = new OccupancyTypeBaseData();
	}
}
