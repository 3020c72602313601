using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	///<summary>
	///Building Application Capacity Type
	///</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicantCapacityTypeBase : ComponentCode , IApplicantCapacityTypeBase
	{
		#region Static SchemaTable

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Events

		#endregion

		#region Data
		private ApplicantCapacityTypeBaseData _applicantCapacityTypeBaseData = new ApplicantCapacityTypeBaseData();

		/// <summary>
		/// Manage the underlying data for Building Application Capacity Type
		/// </summary>
		[Serializable, GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantCapacityTypeBaseData
			: ComponentCodeData<ApplicantCapacityTypeBaseData>,
				IComponentCodeData
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="ApplicantCapacityTypeBaseData" /> class.
			/// </summary>
			public ApplicantCapacityTypeBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int nReturn = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						nReturn = 0;
						break;
					case "ADDDTTM":
						nReturn = 1;
						break;
					case "CODE":
						nReturn = 2;
						break;
					case "DESCRIPT":
						nReturn = 3;
						break;
					case "EFFDATE":
						nReturn = 4;
						break;
					case "EXPDATE":
						nReturn = 5;
						break;
					case "MODBY":
						nReturn = 6;
						break;
					case "MODDTTM":
						nReturn = 7;
						break;
				}

				return nReturn;
			}

			///<summary>
			///Copy a data object
			///</summary>
			///<param name="from">From data</param>
			///<param name="to">To data</param>
			protected override void Copy(ApplicantCapacityTypeBaseData from, ApplicantCapacityTypeBaseData to)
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
			#region Interface Methods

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


			#endregion
		}
		#endregion

		///<summary>
		///Base component Constructor
		///</summary>
		public ApplicantCapacityTypeBase() : base()
		{
			this.Init("BLDGAPLCAPACITY", "ApplicantCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._applicantCapacityTypeBaseData;

			SetDefaultValues();
		}

		///<summary>
		///Deserialization constructor
		///</summary>
		///<param name="info">serialization info</param>
		///<param name="context">serialization context</param>
		public ApplicantCapacityTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("BLDGAPLCAPACITY", "ApplicantCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = this._applicantCapacityTypeBaseData;

			SetDefaultValues();
		}

		///<summary>
		///Specify whether the component code is currently effective
		/// Returns True if it is effective, False if not
		///</summary>
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date) && (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}

				return false;
			}
		}

		///<summary>
		///Gets the module under which this code is available
		///For example Cashiering when its Cash.Cashiering
		///Returns System. for base codes
		///</summary>
		public override String SystemLicense
		{
			get
			{ 
				return "CDR Building Permits";
			}
		}

		///<summary>
		///Gets the underlying component data store. This is the store to which the component
		///will synd its internal values. You may use this object to mirror the component
		///data to your own object model.
		///</summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ExtensionMethods)]
		public override IComponentData UnderlyingDataStore 
		{
			get 
			{ 
				return this._applicantCapacityTypeBaseData;
			}
		}
		#region Protected/Private Methods


		///<summary>
		///This method is used by the CheckRequired() method to enforcing
		///all required pieces of data.
		///</summary>
		///<returns></returns>
		protected override Result CheckAllRequired()
		{
			Result rReturn = Result.Success;

			Result resSub = Result.Success;

			rReturn = base.CheckAllRequired();

			return rReturn;
		}


		///<summary>
		///Verify that the needed child object are loaded from the database.
		/// This is where you will enforce uniqueness constraints on the object
		/// by checking if the identifying data has already existed.
		///</summary>
		///<returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result rReturn = Result.Success;

			Result resSub = Result.Success;

			rReturn = base.CheckChildrenInDatabase();

			return rReturn;
		}

		///<summary>
		///Gets the value associated by a particular key
		/// If the data hasn't been loaded, it will not automatically load it.
		/// Check <see cref="Welririx.Core.Business.IComponent.IsLoaded">IsLoaded</see> and/or call <see cref="Welririx.Core.Business.IComponent.Load">Load</see>
		///to ensure that the component has been loaded.
		///You may also have the object load automatically be setting LoadOnDataChange on the component or in the config file
		///</summary>
		///<param name="name">The value to get. The name is not case sensitive</param>
		///<returns>The value associated with the name parameter.</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					oReturn = (object)this._applicantCapacityTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) { LoadByKey(); }
					oReturn = (object)this._applicantCapacityTypeBaseData.MODDTTM;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}

			return oReturn;
		}

		///<summary>
		///Returns the list of foriegn keys into this table
		///</summary>
		///<param name="oFKRelationships">Collection with holds the foriegn key defintions</param>
		///<returns>success / failure of retrieving the foriegn keys</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result rReturn = Result.Success;

			return rReturn;
		}

		/// <summary>
		/// Gets the static schema for this object.
		/// </summary>
		/// <param name="oTable">The resulting schema</param>
		///<returns>The success of failure of the operation, check this value before using the object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable )
		{
			Result rReturn = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "BLDGAPLCAPACITY";
						oTable.Owner = @"CDR_Building";
						oTable.CommonID = "ApplicantCapacityType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ApplicantCapacityType";
						oTable.TableType = (TableType)67;

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "ADDBY";
							oCol.CommonID = "AddedBy";
							oCol.DataType = "V";
							oCol.ParentObject = oTable;
							oCol.Length = (short)30;
							oCol.UseSearchOrder = (short)0;
							oCol.ShowSearchOrder = (short)0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "ADDDTTM";
							oCol.CommonID = "AddedDateTime";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = (short)0;
							oCol.UseSearchOrder = (short)0;
							oCol.ShowSearchOrder = (short)0;
							oCol.DefaultValue = "GETDATE()";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "CODE";
							oCol.CommonID = "Code";
							oCol.DataType = "V";
							oCol.ParentObject = oTable;
							oCol.Length = (short)10;
							oCol.UseSearchOrder = (short)1;
							oCol.ShowSearchOrder = (short)1;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oCol.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("CODE");
							oTable.Columns.Add("CODE", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "DESCRIPT";
							oCol.CommonID = "Description";
							oCol.DataType = "V";
							oCol.ParentObject = oTable;
							oCol.Length = (short)300;
							oCol.UseSearchOrder = (short)2;
							oCol.ShowSearchOrder = (short)2;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("DESCRIPT", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "EFFDATE";
							oCol.CommonID = "EffectiveDate";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = (short)0;
							oCol.UseSearchOrder = (short)0;
							oCol.ShowSearchOrder = (short)3;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("EFFDATE", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "EXPDATE";
							oCol.CommonID = "ExpireDate";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = (short)0;
							oCol.UseSearchOrder = (short)0;
							oCol.ShowSearchOrder = (short)4;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "MODBY";
							oCol.CommonID = "LastModifiedBy";
							oCol.DataType = "V";
							oCol.ParentObject = oTable;
							oCol.Length = (short)30;
							oCol.UseSearchOrder = (short)0;
							oCol.ShowSearchOrder = (short)0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oCol);
						}

						{
							SchemaColumn oCol = new SchemaColumn();
							oCol.Name = "MODDTTM";
							oCol.CommonID = "LastModifiedDateTime";
							oCol.DataType = "T";
							oCol.ParentObject = oTable;
							oCol.Length = (short)0;
							oCol.UseSearchOrder = (short)0;
							oCol.ShowSearchOrder = (short)0;
							oCol.DefaultValue = "";
							oCol.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oCol);
						}

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return rReturn;
		}

		/// <summary>
		/// Gets the name of the table that houses the data for a Child Collection
		/// </summary>
		/// <param name="sFKCommonID">CommonID of the Child collection</param>
		/// <returns>The Table Name or null if there is no Child Collection for the given FK CommonID</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sReturn = null;

			return sReturn;
		}

		/// <summary>
		/// Gets the static(determines values based on underlying SchemaTable) schema for this component instance.
		/// </summary>
		/// <param name="oTable">The resulting schema</param>
		///<returns>The success of failure of the operation, check this value before using the object.</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result rReturn = Result.Success;

			oTable = null;

			rReturn = GetSchemaTable( out oTable );
			if ( rReturn.IsSuccess )
			{
				rReturn = this.AppendParentClassColumnsToSchema( ref oTable ); 
			}

			return rReturn;
		}

		///<summary>
		///Sets a value associated with a particular key.
		/// If the data hasn't been loaded, it will not automatically load it.
		/// Check <see cref="Welririx.Core.Business.IComponent.IsLoaded">IsLoaded</see> and/or call <see cref="Welririx.Core.Business.IComponent.Load">Load</see>
		/// to ensure that the component has been loaded in order to get the original values.
		///You may also have the object load automatically be setting LoadOnDataChange on the component or in the config file
		///</summary>
		///<param name="name">The value to set. The name is not case sensitive</param>
		///<param name="value">The value to associate with the name parameter</param>
		///<returns>The success of failure of the operation, check this value before using the object.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result rReturn = Result.Success;

			switch (name.ToUpper())
			{
					case "ADDBY":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is string)
						{
							if ((string)value != this._applicantCapacityTypeBaseData.ADDBY)
							{
								this._applicantCapacityTypeBaseData.SetDirty("ADDBY");
								this._applicantCapacityTypeBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", this._applicantCapacityTypeBaseData.ADDBY);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("ADDBY");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("ADDBY");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;

					case "ADDDTTM":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is DateTime)
						{
							if ((DateTime)value != this._applicantCapacityTypeBaseData.ADDDTTM)
							{
								this._applicantCapacityTypeBaseData.SetDirty("ADDDTTM");
								this._applicantCapacityTypeBaseData.ADDDTTM = (DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", this._applicantCapacityTypeBaseData.ADDDTTM);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("ADDDTTM");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("ADDDTTM");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;

					case "CODE":
						if (value is string)
						{
							if ((string)value != this._applicantCapacityTypeBaseData.CODE)
							{
								this._applicantCapacityTypeBaseData.SetDirty("CODE");
								this.IsValid = false;
								this.IsLoaded = false;
								this._applicantCapacityTypeBaseData.CODE = (string)value;
								NotifyParent();
								InternalOnPropertyChanged("CODE", this._applicantCapacityTypeBaseData.CODE);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("CODE");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("CODE");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;

					case "DESCRIPT":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is string)
						{
							if ((string)value != this._applicantCapacityTypeBaseData.DESCRIPT)
							{
								this._applicantCapacityTypeBaseData.SetDirty("DESCRIPT");
								this._applicantCapacityTypeBaseData.DESCRIPT = (string)value;
								InternalOnPropertyChanged("DESCRIPT", this._applicantCapacityTypeBaseData.DESCRIPT);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("DESCRIPT");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("DESCRIPT");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;

					case "EFFDATE":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is DateTime)
						{
							if ((DateTime)value != this._applicantCapacityTypeBaseData.EFFDATE)
							{
								this._applicantCapacityTypeBaseData.SetDirty("EFFDATE");
								this._applicantCapacityTypeBaseData.EFFDATE = (DateTime)value;
								InternalOnPropertyChanged("EFFDATE", this._applicantCapacityTypeBaseData.EFFDATE);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("EFFDATE");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("EFFDATE");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;

					case "EXPDATE":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is DateTime)
						{
							if ((DateTime)value != this._applicantCapacityTypeBaseData.EXPDATE)
							{
								this._applicantCapacityTypeBaseData.SetDirty("EXPDATE");
								this._applicantCapacityTypeBaseData.EXPDATE = (DateTime)value;
								InternalOnPropertyChanged("EXPDATE", this._applicantCapacityTypeBaseData.EXPDATE);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("EXPDATE");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("EXPDATE");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;

					case "MODBY":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is string)
						{
							if ((string)value != this._applicantCapacityTypeBaseData.MODBY)
							{
								this._applicantCapacityTypeBaseData.SetDirty("MODBY");
								this._applicantCapacityTypeBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", this._applicantCapacityTypeBaseData.MODBY);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("MODBY");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("MODBY");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;

					case "MODDTTM":
						if(CanAutoLoad(name)) { LoadByKey(); }
						if (value is DateTime)
						{
							if ((DateTime)value != this._applicantCapacityTypeBaseData.MODDTTM)
							{
								this._applicantCapacityTypeBaseData.SetDirty("MODDTTM");
								this._applicantCapacityTypeBaseData.MODDTTM = (DateTime)value;
								InternalOnPropertyChanged("MODDTTM", this._applicantCapacityTypeBaseData.MODDTTM);
							}
							
							if(IsEmptyValue(value)) 
							{
								this._applicantCapacityTypeBaseData.SetNull("MODDTTM");
							}
							else
							{
								this._applicantCapacityTypeBaseData.SetNotNull("MODDTTM");
							}

					}
					else
					{
						rReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}

					break;

				default:
					rReturn = base.SetDataValue(name, value);
					break;
			}

			return rReturn;
		}


		///<summary>
		///Set the object to the default values as defined in the schema.
		///</summary>
		public override void SetDefaultValues()
		{
			this._applicantCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._applicantCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
			this._applicantCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._applicantCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._applicantCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._applicantCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
			this._applicantCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			//  Set the defaults of any object we contain (children, component codes, fields, etc.)
			base.SetDefaultValues();
		}
		#endregion
		#region Events

		#endregion
	}
}
