using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Representing a <c>TimePreference</c> object.
	/// <para>
	/// If you want to extend this class, use the partner class <see cref="TimePreference"/>.
	/// <br>
	/// Use <see cref="Component.SetBusinessRule">Component.SetBusinessRule</see>
	/// for plugging in specific business rules.</br>
	/// </para>
	/// </summary>
	/// <remarks>
	/// This class is used to do add, read, update, and delete operations
	/// on the <b>CDR_Building.BLDGTIMEPREF</b> table.
	/// </remarks>
	/// <example>
	/// <code>
	/// // This example shows how to instantiate the <c>TimePreference</c> object and read information.
	/// public Result DemoTimePreference()
	/// {
	///		TimePreference oTimePreference = new TimePreference();
	///		oTimePreference.Code = "CODERQST";
	///		return oTimePreference.Read();
	/// }
	/// </code>
	/// </example>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class TimePreferenceBase : ComponentCode, ITimePreferenceBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBaseData();

		/// <summary>
		/// <para>
		/// Welririx.CDR.Building.TimePreferenceBase default constructor.
		///</para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// This constructor will initialize the defaults for all the fields and call the Component OnCreate()
		/// method when it is called.
		///</para>
		/// </remarks>
		/// <example>
		/// <code>
		/// // This example shows how to instantiate the <c>TimePreference</c> object and read information.
		/// public Result DemoTimePreference()
		/// {
		/// 	TimePreference oTimePreference = new TimePreference();
		/// 	oTimePreference.Code = "CODERQST";
		/// 	return oTimePreference.Read();
		/// }
		/// </code>
		/// </example>
		public TimePreferenceBase()
		{
			Init("BLDGTIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _timePreferenceBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// The Welririx.CDR.Building.TimePreference specialized constructor.
		///</summary>
		public TimePreferenceBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			Init("BLDGTIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _timePreferenceBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Gets whether the underlying component is effective.
		/// </summary>
		public override bool IsEffective
		{
			get 
			{
				//
				// Component is effective if Expire date is NullDateTimeDefault, or greater than current date
				// and Effective date is NullDateTimeDefault, or lesser than current date.
				//
				if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
					if (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date)
						return true;

				return false;
			}
		}

		/// <summary>
		/// The software product that this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return ("CDR Building Permits"); }
		}

		#region Properties

		#region UnderlyingDataStore
		/// <summary>
		/// Retrieves the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get { return (_timePreferenceBaseData); }
		}
		#endregion

		#endregion

		#region Non Search Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return (oResult);
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			return (oResult);
		}

		/// <summary>
		/// Get data value of the component by the name. A name is either a property name or an alias name.
		/// </summary>
		/// <param name="name"><para>a property name or an alias name.</para></param>
		/// <returns>
		/// <para>data value for the input property name or alias name;</para>
		/// <para>null if no matched data value found.</para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
	        switch (name.ToUpper())
	        {				
				default:
					oValue = base.GetDataValue(name);
					break;

				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.ADDDTTM;
					break;
				case "CODE":
					oValue = _timePreferenceBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _timePreferenceBaseData.MODDTTM;
					break;
	        }
	        return (oValue);
		}

        /// <summary>
        /// Gets the FK relationships for this table. 
        /// </summary>
        /// <param name="oFKRelationships">Collection of relationship objects, by reference, that are set by this method.</param>
        /// <returns>Result status.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			return (oResult);
		}

		/// <summary>
		/// Returns the schema table for this object.
		/// </summary>
		/// <param name="oTable">Schema table reference, by reference, to be returned.</param>
		/// <returns>Result status.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 
					{
						// Instantiate the schema table
						oTable = new SchemaTable();

						// Set the values into the schema table
						oTable.Name = "BLDGTIMEPREF";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "TimePreference";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.TimePreference";
						oTable.TableType = TableType.DataTable;

				SchemaColumn ADDBY = new SchemaColumn();
				ADDBY.Name = "ADDBY";
				ADDBY.CommonID = "AddedBy";
				ADDBY.DataType = "V";
				ADDBY.ParentObject = oTable;
				ADDBY.Length = (short)30;
				ADDBY.UseSearchOrder = (short)0;
				ADDBY.ShowSearchOrder = (short)0;
				ADDBY.DefaultValue = "";
				ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add(ADDBY.Name, ADDBY);

				SchemaColumn ADDDTTM = new SchemaColumn();
				ADDDTTM.Name = "ADDDTTM";
				ADDDTTM.CommonID = "AddedDateTime";
				ADDDTTM.DataType = "T";
				ADDDTTM.ParentObject = oTable;
				ADDDTTM.Length = (short)0;
				ADDDTTM.UseSearchOrder = (short)0;
				ADDDTTM.ShowSearchOrder = (short)0;
				ADDDTTM.DefaultValue = "GETDATE()";
				ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(ADDDTTM.Name, ADDDTTM);

				SchemaColumn CODE = new SchemaColumn();
				CODE.Name = "CODE";
				CODE.CommonID = "Code";
				CODE.DataType = "V";
				CODE.ParentObject = oTable;
				CODE.Length = (short)10;
				CODE.UseSearchOrder = (short)1;
				CODE.ShowSearchOrder = (short)1;
				CODE.DefaultValue = "";
				CODE.HasCheckConstraint = false;
			   CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add(CODE.Name, CODE);

				SchemaColumn DESCRIPT = new SchemaColumn();
				DESCRIPT.Name = "DESCRIPT";
				DESCRIPT.CommonID = "Description";
				DESCRIPT.DataType = "V";
				DESCRIPT.ParentObject = oTable;
				DESCRIPT.Length = (short)300;
				DESCRIPT.UseSearchOrder = (short)2;
				DESCRIPT.ShowSearchOrder = (short)2;
				DESCRIPT.DefaultValue = "";
				DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add(DESCRIPT.Name, DESCRIPT);

				SchemaColumn EFFDATE = new SchemaColumn();
				EFFDATE.Name = "EFFDATE";
				EFFDATE.CommonID = "EffectiveDate";
				EFFDATE.DataType = "T";
				EFFDATE.ParentObject = oTable;
				EFFDATE.Length = (short)0;
				EFFDATE.UseSearchOrder = (short)0;
				EFFDATE.ShowSearchOrder = (short)3;
				EFFDATE.DefaultValue = "";
				EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add(EFFDATE.Name, EFFDATE);

				SchemaColumn EXPDATE = new SchemaColumn();
				EXPDATE.Name = "EXPDATE";
				EXPDATE.CommonID = "ExpireDate";
				EXPDATE.DataType = "T";
				EXPDATE.ParentObject = oTable;
				EXPDATE.Length = (short)0;
				EXPDATE.UseSearchOrder = (short)0;
				EXPDATE.ShowSearchOrder = (short)4;
				EXPDATE.DefaultValue = "";
				EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add(EXPDATE.Name, EXPDATE);

				SchemaColumn MODBY = new SchemaColumn();
				MODBY.Name = "MODBY";
				MODBY.CommonID = "LastModifiedBy";
				MODBY.DataType = "V";
				MODBY.ParentObject = oTable;
				MODBY.Length = (short)30;
				MODBY.UseSearchOrder = (short)0;
				MODBY.ShowSearchOrder = (short)0;
				MODBY.DefaultValue = "";
				MODBY.HasCheckConstraint = false;
						oTable.Columns.Add(MODBY.Name, MODBY);

				SchemaColumn MODDTTM = new SchemaColumn();
				MODDTTM.Name = "MODDTTM";
				MODDTTM.CommonID = "LastModifiedDateTime";
				MODDTTM.DataType = "T";
				MODDTTM.ParentObject = oTable;
				MODDTTM.Length = (short)0;
				MODDTTM.UseSearchOrder = (short)0;
				MODDTTM.ShowSearchOrder = (short)0;
				MODDTTM.DefaultValue = "";
				MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(MODDTTM.Name, MODDTTM);

						// Cache the local copy of the schema table
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			
	        return (oResult);
		}

        /// <summary>
        /// Returns the name of the child collection containing objects that has the same FK component code.
        /// </summary>
        /// <param name="sFKCommonID">Format is [SchemaPlus].[CommonID of . 
        /// Eg MaintTable.RelatedInspection can be used to retrieve all work orders related to an inspection</param>
        /// <returns>The name of the collection, Null if this child collection does not exist.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Returns the schema table for this object.
		/// </summary>
		/// <param name="oTable">Schema table reference, by reference, to be returned.</param>
		/// <returns>Result status.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return(oResult);
		}
		#endregion

		/// <summary>
		/// Set a property value by the name. A name is either a property name or an alias name.
		/// </summary>
		/// <param name="name"><para>a property name or an alias name.</para></param>
		/// <param name="value">value to be set to.</param>
		/// <returns>a successful status or an error status object.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result	oResult = Result.Success;
	        string sName = name.ToUpper();
	        switch (sName)
	        {
				default:
					oResult = base.SetDataValue(name,value);
					break;

				case "ADDBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _timePreferenceBaseData.ADDBY)
						{
							_timePreferenceBaseData.SetDirty("ADDBY");
							_timePreferenceBaseData.ADDBY = (string)value;
							base.InternalOnPropertyChanged("ADDBY", _timePreferenceBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("ADDBY");
						else
							_timePreferenceBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timePreferenceBaseData.ADDDTTM)
						{
							_timePreferenceBaseData.SetDirty("ADDDTTM");
							_timePreferenceBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", _timePreferenceBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("ADDDTTM");
						else
							_timePreferenceBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",Convert.ToString(value)}));
					break;
				case "CODE" :
					if (value is string)
					{
						if ((string)value != _timePreferenceBaseData.CODE)
						{
							_timePreferenceBaseData.SetDirty("CODE");
							base.IsValid = false;
							base.IsLoaded = false;
							_timePreferenceBaseData.CODE = (string)value;
							NotifyParent();
							base.InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("CODE");
						else
							_timePreferenceBaseData.SetNotNull("CODE");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				case "DESCRIPT" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _timePreferenceBaseData.DESCRIPT)
						{
							_timePreferenceBaseData.SetDirty("DESCRIPT");
							_timePreferenceBaseData.DESCRIPT = (string)value;
							base.InternalOnPropertyChanged("DESCRIPT", _timePreferenceBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("DESCRIPT");
						else
							_timePreferenceBaseData.SetNotNull("DESCRIPT");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				case "EFFDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timePreferenceBaseData.EFFDATE)
						{
							_timePreferenceBaseData.SetDirty("EFFDATE");
							_timePreferenceBaseData.EFFDATE = (DateTime)value;
							base.InternalOnPropertyChanged("EFFDATE", _timePreferenceBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("EFFDATE");
						else
							_timePreferenceBaseData.SetNotNull("EFFDATE");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",Convert.ToString(value)}));
					break;
				case "EXPDATE" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timePreferenceBaseData.EXPDATE)
						{
							_timePreferenceBaseData.SetDirty("EXPDATE");
							_timePreferenceBaseData.EXPDATE = (DateTime)value;
							base.InternalOnPropertyChanged("EXPDATE", _timePreferenceBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("EXPDATE");
						else
							_timePreferenceBaseData.SetNotNull("EXPDATE");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",Convert.ToString(value)}));
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _timePreferenceBaseData.MODBY)
						{
							_timePreferenceBaseData.SetDirty("MODBY");
							_timePreferenceBaseData.MODBY = (string)value;
							base.InternalOnPropertyChanged("MODBY", _timePreferenceBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("MODBY");
						else
							_timePreferenceBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String",Convert.ToString(value)}));
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timePreferenceBaseData.MODDTTM)
						{
							_timePreferenceBaseData.SetDirty("MODDTTM");
							_timePreferenceBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", _timePreferenceBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_timePreferenceBaseData.SetNull("MODDTTM");
						else
							_timePreferenceBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Result((long)MessageId.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime",Convert.ToString(value)}));
					break;
			}
	        return (oResult);
		}

        /// <summary>
        /// Sets the default values for the underlying data store.
        /// </summary>
        public override void SetDefaultValues()
        {
			_timePreferenceBaseData.ADDBY = NullDefault.StringDefault;
			_timePreferenceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.CODE = NullDefault.StringDefault;
			_timePreferenceBaseData.DESCRIPT = NullDefault.StringDefault;
			_timePreferenceBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_timePreferenceBaseData.MODBY = NullDefault.StringDefault;
			_timePreferenceBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#region ComponentDataStorageClass for DataColumn

		/// <summary>
		/// Generated code class represents a <c>TimePreference</c> object in-memory storage.
		/// </summary>
		[Serializable, GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class TimePreferenceBaseData : ComponentCodeData<TimePreferenceBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
/// <summary>
/// Represents a row in the <strong>CDR_Building.BLDGTIMEPREF</strong> table.
/// </summary>
			public TimePreferenceBaseData() : base(8) { }
			/// <summary>
			/// Returns the integer index of the given column.
			/// </summary>
			/// <param name="name">The database table column name.</param>
			/// <returns>The integer index.</returns>
			public override int GetColumnIndex(string name)
			{
				int iColIndex = -1;
				switch(name.ToUpper()) 
				{
					case "ADDBY":
						iColIndex = 0;
						break;
					case "ADDDTTM":
						iColIndex = 1;
						break;
					case "CODE":
						iColIndex = 2;
						break;
					case "DESCRIPT":
						iColIndex = 3;
						break;
					case "EFFDATE":
						iColIndex = 4;
						break;
					case "EXPDATE":
						iColIndex = 5;
						break;
					case "MODBY":
						iColIndex = 6;
						break;
					case "MODDTTM":
						iColIndex = 7;
						break;
				}
				return iColIndex;
			}

        protected override void Copy(TimePreferenceBaseData from, TimePreferenceBaseData to)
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

			#region IComponentCodeData Interface Implementation

        DateTime IComponentCodeData.ADDDTTM
        {
            get{return ADDDTTM;}
            set{ADDDTTM = value;}
        }

        string IComponentCodeData.ADDBY
        {
            get{return ADDBY;}
            set{ADDBY = value;}
        }

        string IComponentCodeData.MODBY
        {
            get{return MODBY;}
            set{MODBY = value;}
        }

        DateTime IComponentCodeData.MODDTTM
        {
            get{return MODDTTM;}
            set{MODDTTM = value;}
        }

        DateTime IComponentCodeData.EFFDATE
        {
            get{return EFFDATE;}
            set{EFFDATE = value;}
        }

        DateTime IComponentCodeData.EXPDATE
        {
            get{return EXPDATE;}
            set{EXPDATE = value;}
        }

        string IComponentCodeData.CODE
        {
            get{return CODE;}
            set{CODE = value;}
        }

        string IComponentCodeData.DESCRIPT
        {
            get{return DESCRIPT;}
            set{DESCRIPT = value;}
        }

			#endregion IComponentCodeData Interface Implementation
	}
		#endregion
	}
}
