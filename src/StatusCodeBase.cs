using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Abstract StatusCodeBase class that provides a basic CRUD implementation of the StatusCode object.
	/// </summary>
	[GeneratedCode("Template Engine Rev 8.4.0.0", "8.4.0.0")]
	public abstract class StatusCodeBase : ComponentCode, IStatusCodeBase
	{
		/// <summary>
		/// StatusCodeBaseData collection class.
		/// </summary>
		[Serializable]
		[GeneratedCode("Template Engine Rev 8.4.0.0", "8.4.0.0")]
		public class StatusCodeBaseData : ComponentCodeData<StatusCodeBaseData>, IComponentCodeData
		{
			public   int ACCESSID;
			
			public   string SYSTEMLICENSE;


			/// <summary>
			/// StatusCode data constructor.
			/// </summary>
			public StatusCodeBaseData() : base(10)
			{
			}


			/// <summary>
			/// Gets the index of the column for the specified column name.
			/// </summary>
			/// <param name="name">Column name.</param>
			/// <returns>Column index.</returns>
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;				
				switch (name.ToUpper())
				{
					case "ACCESSID":  
						returnValue = 0; 
						break;
					case "ADDBY":  
						returnValue = 1; 
						break;
					case "ADDDTTM":  
						returnValue = 2; 
						break;
					case "CODE":  
						returnValue = 3; 
						break;
					case "DESCRIPT":  
						returnValue = 4; 
						break;
					case "EFFDATE":  
						returnValue = 5; 
						break;
					case "EXPDATE":  
						returnValue = 6; 
						break;
					case "MODBY":  
						returnValue = 7; 
						break;
					case "MODDTTM":  
						returnValue = 8; 
						break;
					case "SYSTEMLICENSE":  
						returnValue = 9; 
						break;
				}
				return returnValue;
			}

			/// <summary>
			/// Copies one StatusCodeBaseData to the other.
			/// </summary>
			protected override void Copy(StatusCodeBaseData from, StatusCodeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SYSTEMLICENSE = from.SYSTEMLICENSE;
			}
        	
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}
		}
		protected static SchemaTable m_SchemaTable;
		private StatusCodeBaseData _statusCodeBaseData = new StatusCodeBaseData();
		/// <summary>
		/// Standard constructor for StatusCode that calls Init and SetDefaultValues.
		/// </summary>
		public StatusCodeBase() : base()
		{
			Init("BLDGSTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _statusCodeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Standard constructor for StatusCode that calls Init and SetDefaultValues.  This constructor must be included in order for the serialization to work.
		/// </summary>
		/// <param name="info">The SerializationInfo to use.</param>
		/// <param name="context">The StreamingContext to use.</param>
		public StatusCodeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("BLDGSTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _statusCodeBaseData;
			SetDefaultValues();
		}


		/// <summary>
		/// Returns a Component that contains the related record from the ACCESSITEMS table.
		/// </summary>
		/// <exception cref="ComponentException">Thrown when there is problem getting the record for the current value of the ACCESSID property.</exception>
		/// <value>Returns an AccessItem element</value>
		public virtual IAccessItem AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID")) this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (_statusCodeBaseData.ACCESSID == NullDefault.IntDefault)
				{	
					_statusCodeBaseData.ACCESSID = 1;
					_statusCodeBaseData.SetNotNull("ACCESSID");
				}
				result = base.GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref component, true);
					
				if (result[0].Code == Welririx.Core.ResultCode.COMPONENT_ChildNotFound)
				{
					(component as IAccessItemBase).AccessId = this._statusCodeBaseData.ACCESSID;
				}
				else if (component != null)
				{
			
					this._statusCodeBaseData.ACCESSID = (component as IAccessItemBase).AccessId;							
					this.InternalOnPropertyChanged("ACCESSID", this._statusCodeBaseData.ACCESSID);
				}			

				return component as IAccessItem;
			}
			set
			{
				if (CanAutoLoad("ACCESSID")) this.LoadByKey();

				bool wasDirty = false;
				if ((value == null && _statusCodeBaseData.ACCESSID != NullDefault.IntDefault)
					|| (value != null && _statusCodeBaseData.ACCESSID != value.AccessId))
				{					
					this._statusCodeBaseData.SetDirty("ACCESSID");					
					wasDirty = true;
				}
				if (value == null || (value as IAccessItemBase).AccessId == 0)
				{
					this.RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");					
					this._statusCodeBaseData.ACCESSID = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					this._statusCodeBaseData.ACCESSID = (value as IAccessItemBase).AccessId;
				}
				this._statusCodeBaseData.SetNotNull("ACCESSID");
				if (wasDirty) this.InternalOnPropertyChanged("ACCESSID", this._statusCodeBaseData.ACCESSID);
			}
		}


		/// <summary>
		/// The system license to which this record belongs.
		/// </summary>
		/// <exception cref="ComponentException">Thrown when there is a problem getting the value.</exception>
		/// <value>Returns a string of StatusCode element.</value>
		public virtual string SystemLicenseValue
		{
			get 
			{
				if (CanAutoLoad("SYSTEMLICENSE")) this.LoadByKey();
				
				return _statusCodeBaseData.SYSTEMLICENSE;
			}
			set
			{
				if (CanAutoLoad("SYSTEMLICENSE")) this.LoadByKey();

				bool wasDirty = false;
				if (_statusCodeBaseData.SYSTEMLICENSE != value)
				{
					this._statusCodeBaseData.SetDirty("SYSTEMLICENSE");

					wasDirty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._statusCodeBaseData.SetNull("SYSTEMLICENSE");
					_statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
				}
				else
				{
					this._statusCodeBaseData.SetNotNull("SYSTEMLICENSE");
					_statusCodeBaseData.SYSTEMLICENSE = value;
				}
				if (wasDirty) this.InternalOnPropertyChanged("SYSTEMLICENSE", this._statusCodeBaseData.SYSTEMLICENSE);
			}
		}
		/// <summary>
		///  Whether or not the record is currently effective (within effect and expiration date range).
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				return ((base.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || base.ExpireDate.Date >= DateTime.Now.Date) && (base.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || base.EffectiveDate.Date <= DateTime.Now.Date));
			}
		}
		/// <summary>
		/// The license to which this StatusCode object belongs.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _statusCodeBaseData;
			}
		}


		/// <summary>
		/// Checks all required StatusCode elements.
		/// </summary>
		/// <returns>A Result indicating success or failure and providing error messages when returning failure.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// Checks any child components that have been created or loaded to see if they
		/// exist in the database when they are saved.
		/// </summary>
		/// <returns>A Result indicating success or failure and providing error messages when returning failure.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;

			result = base.CheckChildrenInDatabase();			
			if (this.AccessItem != null)
			{
				tempResult = (this.AccessItem as IComponent).CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					result = result.Add(new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidRecord, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
					result = result.Add(tempResult);
				}
				else if (this.IsDirty("ACCESSID") && !(this.AccessItem as IComponent).IsEffective && (this.AccessItem as IReadOnlyComponent).IsLoaded)
				{
					result = result.Add(new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorNotEffective, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", "AccessItem")));
				}
				else
				{
					this.AccessItem = this.AccessItem; // Performs in-memory cache check and replacement (if in the cache).
					
				}
			}
			return result;

		}

		/// <summary>
		/// Retrieves the value for a given parameter name.
		/// </summary>
		/// <param name="name">The name of the StatusCode element to retrieve.</param>
		/// <returns>The value of the StatusCode parameter.  Returns an empty string if the name is not found.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{							
				case "ACCESSID":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.ACCESSID;
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.ADDDTTM;
					break;
				case "CODE":
					returnValue = this._statusCodeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.MODDTTM;
					break;
				case "SYSTEMLICENSE":
					if (CanAutoLoad(name))
						LoadByKey();

					returnValue = this._statusCodeBaseData.SYSTEMLICENSE;
					break;
				
				
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the FK Relationships for the StatusCodeBase.
		/// </summary>
		/// <param name="oFKRelationships">A RelationPool whose schema table is loaded from the database. Passed by reference.</param>
		/// <returns>A Result indicating success or failure and providing error messages when returning failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			 if (!oFKRelationships.ContainsKey("FK_BLDGSTATUSCODE_ACCESS1")) { CRelation rel = new CRelation(); rel.Name = "FK_BLDGSTATUSCODE_ACCESS"; rel.FromProdFamAndTable = "CDR.Building.BLDGSTATUSCODE"; rel.FromKey = "ACCESSID"; rel.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS"; rel.ToKey = "ACCESSID"; rel.CommonID = "STATUSACCESS"; oFKRelationships.Add("FK_BLDGSTATUSCODE_ACCESS1", rel);}
			return result;
		}
		
		/// <summary>
		/// Gets the schema table detailing the format of StatusCode records in the database.
		/// </summary>
		/// <param name="oTable">The returned table. Passed by reference.</param>
		/// <returns>A Result indicating success or failure and providing error messages when returning failure.</returns>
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
                	  oTable.Name = "BLDGSTATUSCODE";
                	  oTable.Owner = "CDR_Building";
                	  oTable.CommonID = "StatusCode";
                	  oTable.ProductFamily = "CDR.Building";
                	  oTable.HasNullRec = true;
                	  oTable.Moniker = "Welririx.CDR.Building.StatusCode";
                	  oTable.TableType = TableType.Validate;

                	  SchemaColumn c0 = new SchemaColumn();
                	  c0.Name = "ACCESSID";
                	  c0.CommonID = "AccessItem";
                	  c0.DataType = "I";
                	  c0.ParentObject = oTable;
                	  c0.Length = 0;
                	  c0.UseSearchOrder = 0;
                	  c0.ShowSearchOrder = 0;
                	  c0.DefaultValue = "1";
                	  c0.HasCheckConstraint = false;
                	  c0.FKey = "Core.AccessControl.ACCESSITEMS";
                	  c0.FKeyAsCommonID = "Core.AccessControl.AccessItem";
                	  c0.FKeyColName = "ACCESSID";
                	  oTable.Columns.Add("ACCESSID", c0);
                	  SchemaColumn c1 = new SchemaColumn();
                	  c1.Name = "ADDBY";
                	  c1.CommonID = "AddedBy";
                	  c1.DataType = "V";
                	  c1.ParentObject = oTable;
                	  c1.Length = 30;
                	  c1.UseSearchOrder = 0;
                	  c1.ShowSearchOrder = 0;
                	  c1.DefaultValue = "";
                	  c1.HasCheckConstraint = false;
                	  oTable.Columns.Add("ADDBY", c1);
                	  SchemaColumn c2 = new SchemaColumn();
                	  c2.Name = "ADDDTTM";
                	  c2.CommonID = "AddedDateTime";
                	  c2.DataType = "T";
                	  c2.ParentObject = oTable;
                	  c2.Length = 0;
                	  c2.UseSearchOrder = 0;
                	  c2.ShowSearchOrder = 0;
                	  c2.DefaultValue = "GETDATE()";
                	  c2.HasCheckConstraint = false;
                	  oTable.Columns.Add("ADDDTTM", c2);
                	  SchemaColumn c3 = new SchemaColumn();
                	  c3.Name = "CODE";
                	  c3.CommonID = "Code";
                	  c3.DataType = "V";
                	  c3.ParentObject = oTable;
                	  c3.Length = 10;
                	  c3.UseSearchOrder = 1;
                	  c3.ShowSearchOrder = 1;
                	  c3.DefaultValue = "";
                	  c3.HasCheckConstraint = false;
                	  c3.Key = "PRIMARY";
                	  oTable.PrimaryKeyColl.Add("CODE");
                	  oTable.Columns.Add("CODE", c3);
                	  SchemaColumn c4 = new SchemaColumn();
                	  c4.Name = "DESCRIPT";
                	  c4.CommonID = "Description";
                	  c4.DataType = "V";
                	  c4.ParentObject = oTable;
                	  c4.Length = 300;
                	  c4.UseSearchOrder = 2;
                	  c4.ShowSearchOrder = 2;
                	  c4.DefaultValue = "";
                	  c4.HasCheckConstraint = false;
                	  oTable.Columns.Add("DESCRIPT", c4);
                	  SchemaColumn c5 = new SchemaColumn();
                	  c5.Name = "EFFDATE";
                	  c5.CommonID = "EffectiveDate";
                	  c5.DataType = "T";
                	  c5.ParentObject = oTable;
                	  c5.Length = 0;
                	  c5.UseSearchOrder = 0;
                	  c5.ShowSearchOrder = 3;
                	  c5.DefaultValue = "";
                	  c5.HasCheckConstraint = false;
                	  oTable.Columns.Add("EFFDATE", c5);
                	  SchemaColumn c6 = new SchemaColumn();
                	  c6.Name = "EXPDATE";
                	  c6.CommonID = "ExpireDate";
                	  c6.DataType = "T";
                	  c6.ParentObject = oTable;
                	  c6.Length = 0;
                	  c6.UseSearchOrder = 0;
                	  c6.ShowSearchOrder = 4;
                	  c6.DefaultValue = "";
                	  c6.HasCheckConstraint = false;
                	  oTable.Columns.Add("EXPDATE", c6);
                	  SchemaColumn c7 = new SchemaColumn();
                	  c7.Name = "MODBY";
                	  c7.CommonID = "LastModifiedBy";
                	  c7.DataType = "V";
                	  c7.ParentObject = oTable;
                	  c7.Length = 30;
                	  c7.UseSearchOrder = 0;
                	  c7.ShowSearchOrder = 0;
                	  c7.DefaultValue = "";
                	  c7.HasCheckConstraint = false;
                	  oTable.Columns.Add("MODBY", c7);
                	  SchemaColumn c8 = new SchemaColumn();
                	  c8.Name = "MODDTTM";
                	  c8.CommonID = "LastModifiedDateTime";
                	  c8.DataType = "T";
                	  c8.ParentObject = oTable;
                	  c8.Length = 0;
                	  c8.UseSearchOrder = 0;
                	  c8.ShowSearchOrder = 0;
                	  c8.DefaultValue = "";
                	  c8.HasCheckConstraint = false;
                	  oTable.Columns.Add("MODDTTM", c8);
                	  SchemaColumn c9 = new SchemaColumn();
                	  c9.Name = "SYSTEMLICENSE";
                	  c9.CommonID = "SystemLicenseValue";
                	  c9.DataType = "V";
                	  c9.ParentObject = oTable;
                	  c9.Length = 500;
                	  c9.UseSearchOrder = 0;
                	  c9.ShowSearchOrder = 0;
                	  c9.DefaultValue = "";
                	  c9.HasCheckConstraint = false;
                	  oTable.Columns.Add("SYSTEMLICENSE", c9);

                	  m_SchemaTable = oTable;
                	}
                }
            }
            oTable = m_SchemaTable;
			return result;		
		}

		/// <summary>
		/// Gets the table name of the child collection.
		/// </summary>
		/// <param name="sFKCommonID">CommonID of the foreign key relationship.</param>
		/// <returns>The table name of the child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		private static Object m_SchemaTableSync = new Object();

		/// <summary>
		/// Gets the schema table detailing the format of StatusCode records in the database.
		/// </summary>
		/// <param name="oTable">The returned table. Passed by reference.</param>
		/// <returns>A Result indicating success or failure and providing error messages when returning failure.</returns>		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
				
			return result;
		}

		/// <summary>
		/// Sets the value for the given parameter name.
		/// </summary>
		/// <param name="name">The name of the StatusCode parameter to be set.</param>
		/// <param name="value">The value to be set for the StatusCode property.</param>
		/// <returns>A Result indicating success or failure and providing error messages when returning failure.</returns>
		/// <exception cref="ComponentException">Thrown when the property cannot be set.</exception>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string nameUpper = name.ToUpper();
			switch (nameUpper)
			{
						
				case "ACCESSID":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int) 
					{
						if ((int)value != this._statusCodeBaseData.ACCESSID)
						{
							this._statusCodeBaseData.SetDirty("ACCESSID");
							this._statusCodeBaseData.ACCESSID = (int)value;
                            InternalOnPropertyChanged("ACCESSID", this._statusCodeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("ACCESSID");
						else
							this._statusCodeBaseData.SetNotNull("ACCESSID");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;

				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string)value != this._statusCodeBaseData.ADDBY)
						{
							this._statusCodeBaseData.SetDirty("ADDBY");
							this._statusCodeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", this._statusCodeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("ADDBY");
						else
							this._statusCodeBaseData.SetNotNull("ADDBY");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) 
					{
						if ((DateTime)value != this._statusCodeBaseData.ADDDTTM)
						{
							this._statusCodeBaseData.SetDirty("ADDDTTM");
							this._statusCodeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._statusCodeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("ADDDTTM");
						else
							this._statusCodeBaseData.SetNotNull("ADDDTTM");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "CODE":

					if (value is string) 
					{
						if ((string)value != this._statusCodeBaseData.CODE)
						{
							this._statusCodeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							this._statusCodeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", this._statusCodeBaseData.CODE);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("CODE");
						else
							this._statusCodeBaseData.SetNotNull("CODE");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string)value != this._statusCodeBaseData.DESCRIPT)
						{
							this._statusCodeBaseData.SetDirty("DESCRIPT");
							this._statusCodeBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", this._statusCodeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("DESCRIPT");
						else
							this._statusCodeBaseData.SetNotNull("DESCRIPT");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) 
					{
						if ((DateTime)value != this._statusCodeBaseData.EFFDATE)
						{
							this._statusCodeBaseData.SetDirty("EFFDATE");
							this._statusCodeBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", this._statusCodeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("EFFDATE");
						else
							this._statusCodeBaseData.SetNotNull("EFFDATE");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) 
					{
						if ((DateTime)value != this._statusCodeBaseData.EXPDATE)
						{
							this._statusCodeBaseData.SetDirty("EXPDATE");
							this._statusCodeBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", this._statusCodeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("EXPDATE");
						else
							this._statusCodeBaseData.SetNotNull("EXPDATE");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string)value != this._statusCodeBaseData.MODBY)
						{
							this._statusCodeBaseData.SetDirty("MODBY");
							this._statusCodeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", this._statusCodeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("MODBY");
						else
							this._statusCodeBaseData.SetNotNull("MODBY");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime) 
					{
						if ((DateTime)value != this._statusCodeBaseData.MODDTTM)
						{
							this._statusCodeBaseData.SetDirty("MODDTTM");
							this._statusCodeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._statusCodeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("MODDTTM");
						else
							this._statusCodeBaseData.SetNotNull("MODDTTM");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;

				case "SYSTEMLICENSE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string) 
					{
						if ((string)value != this._statusCodeBaseData.SYSTEMLICENSE)
						{
							this._statusCodeBaseData.SetDirty("SYSTEMLICENSE");
							this._statusCodeBaseData.SYSTEMLICENSE = (string)value;
                            InternalOnPropertyChanged("SYSTEMLICENSE", this._statusCodeBaseData.SYSTEMLICENSE);
						}
						if (IsEmptyValue(value))
							this._statusCodeBaseData.SetNull("SYSTEMLICENSE");
						else
							this._statusCodeBaseData.SetNotNull("SYSTEMLICENSE");

					}
					else
						result = new Result(Welririx.Core.Messages.CoreMessages.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;

				
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets all elements to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_statusCodeBaseData.ACCESSID= NullDefault.IntDefault;
			_statusCodeBaseData.ADDBY= NullDefault.StringDefault;
			_statusCodeBaseData.ADDDTTM= NullDefault.DateTimeDefault;
			_statusCodeBaseData.CODE= NullDefault.StringDefault;
			_statusCodeBaseData.DESCRIPT= NullDefault.StringDefault;
			_statusCodeBaseData.EFFDATE= NullDefault.DateTimeDefault;
			_statusCodeBaseData.EXPDATE= NullDefault.DateTimeDefault;
			_statusCodeBaseData.MODBY= NullDefault.StringDefault;
			_statusCodeBaseData.MODDTTM= NullDefault.DateTimeDefault;
			_statusCodeBaseData.SYSTEMLICENSE= NullDefault.StringDefault;

			base.SetDefaultValues();
		}

	}
}
