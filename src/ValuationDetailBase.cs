using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

#pragma warning disable 1591 

namespace Welririx.CDR.Building
{
	/// <summary>Component - Valuation Detail</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValuationDetailBase : Component, IValuationDetailBase
	{
		protected static SchemaTable m_SchemaTable;
		ValuationDetailBaseData _valuationDetailBaseData = new ValuationDetailBaseData();

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValuationDetailBase()
		{
			m_sTableName = "BLDGVLTNDT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGVLTNDTLKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info">Serialization object</param>
		/// <param name="context">Serialization context</param>
		public ValuationDetailBase(SerializationInfo info, StreamingContext context):base(info,context)
		{
			m_sTableName = "BLDGVLTNDT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBLDGVLTNDTLKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// This is a full access Property for comments.
		/// </summary>
		/// <value>
		/// <para>Name: Comment</para>
		/// <para>Type: String</para>
		/// <para>Max Length: 2000</para>
		/// <para>Precision: 0</para>
		/// <para>Required: N</para>
		/// <para>Key: None</para>
		/// </value>
		public virtual String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _valuationDetailBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool bDirty = false;
				if ( _valuationDetailBaseData.COMMENTS != value )
				{
					_valuationDetailBaseData.SetDirty("COMMENTS");
					bDirty = true;
				}

				if(IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("COMMENTS");
					_valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("COMMENTS");
					_valuationDetailBaseData.COMMENTS = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
			}
		}

		/// <summary>
		/// This is a full access Property for detail_type.
		/// </summary>
		/// <value>
		/// <para>Name: Detail_Type</para>
		/// <para>Type: String</para>
		/// <para>Max Length: 6</para>
		/// <para>Precision: 0</para>
		/// <para>Required: N</para>
		/// <para>Key: None</para>
		/// </value>
		public virtual String DetailType
		{
			get
			{
				if (CanAutoLoad("DTLTYPE"))
					LoadByKey();
				return _valuationDetailBaseData.DTLTYPE;
			}
			set
			{
				if (CanAutoLoad("DTLTYPE"))
					LoadByKey();
				bool bDirty = false;
				if ( _valuationDetailBaseData.DTLTYPE != value )
				{
					_valuationDetailBaseData.SetDirty("DTLTYPE");
					bDirty = true;
				}

				if(IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("DTLTYPE");
					_valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("DTLTYPE");
					_valuationDetailBaseData.DTLTYPE = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("DTLTYPE", _valuationDetailBaseData.DTLTYPE);
			}
		}

		/// <summary>
		/// This is a full access Property for type.
		/// </summary>
		/// <value>
		/// <para>Name: Type</para>
		/// <para>Type: String</para>
		/// <para>Max Length: 10</para>
		/// <para>Precision: 0</para>
		/// <para>Required: N</para>
		/// <para>Key: None</para>
		/// </value>
		public virtual String DetailTypeCode
		{
			get
			{
				if (CanAutoLoad("TYPE"))
					LoadByKey();
				return _valuationDetailBaseData.TYPE;
			}
			set
			{
				if (CanAutoLoad("TYPE"))
					LoadByKey();
				bool bDirty = false;
				if ( _valuationDetailBaseData.TYPE != value )
				{
					_valuationDetailBaseData.SetDirty("TYPE");
					bDirty = true;
				}

				if(IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("TYPE");
					_valuationDetailBaseData.TYPE = NullDefault.StringDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("TYPE");
					_valuationDetailBaseData.TYPE = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("TYPE", _valuationDetailBaseData.TYPE);
			}
		}

		/// <summary>
		/// This is a full access Property for qty.
		/// </summary>
		/// <value>
		/// <para>Name: Qty</para>
		/// <para>Type: Double</para>
		/// <para>Max Length: 0</para>
		/// <para>Precision: 22</para>
		/// <para>Required: N</para>
		/// <para>Key: None</para>
		/// </value>
		public virtual double Quantity
		{
			get
			{
				if (CanAutoLoad("QTY"))
					LoadByKey();
				return _valuationDetailBaseData.QTY;
			}
			set
			{
				if (CanAutoLoad("QTY"))
					LoadByKey();
				bool bDirty = false;
				if ( _valuationDetailBaseData.QTY != value )
				{
					_valuationDetailBaseData.SetDirty("QTY");
					bDirty = true;
				}

				if(IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("QTY");
					_valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("QTY");
					_valuationDetailBaseData.QTY = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("QTY", _valuationDetailBaseData.QTY);
			}
		}

		public virtual IValuation Valuation
		{
			get
			{
				if ( CanAutoLoad("APBLDGVLTNKEY") )
					LoadByKey();
				Result result = null;
				IComponent component = null;
				if(_valuationDetailBaseData.APBLDGVLTNKEY == NullDefault.IntDefault)
				{
					_valuationDetailBaseData.APBLDGVLTNKEY = 1;
					_valuationDetailBaseData.SetNotNull("APBLDGVLTNKEY");
				}
				result = GetChild("Welririx.CDR.Building.Valuation", "Valuation", ref component, true);
				if(result[0].Code == 30)
				{
					((IValuationBase)(IValuation)component).ValuationKey = _valuationDetailBaseData.APBLDGVLTNKEY;
				}
				else if(component != null)
				{
					_valuationDetailBaseData.APBLDGVLTNKEY = ((IValuationBase)(IValuation)component).ValuationKey;
					InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationDetailBaseData.APBLDGVLTNKEY);
				}
				return (IValuation)component;
			}
			set
			{
				if ( CanAutoLoad("APBLDGVLTNKEY") )
					LoadByKey();
				bool bDirty = false;
				if ( ((value == null) && (_valuationDetailBaseData.APBLDGVLTNKEY != NullDefault.IntDefault)) ||
				 ((value != null) && (_valuationDetailBaseData.APBLDGVLTNKEY != ((IValuationBase)value).ValuationKey)))
				{
					_valuationDetailBaseData.SetDirty("APBLDGVLTNKEY");
				 	bDirty = true;
				}
				
				if((value == null) || (((IValuationBase)value).ValuationKey == 0))
				{
					RemoveChild("Welririx.CDR.Building.Valuation", "Valuation");
					_valuationDetailBaseData.APBLDGVLTNKEY = 1;				}
				else
				{
					SetChild("Welririx.CDR.Building.Valuation", "Valuation", value);
					_valuationDetailBaseData.APBLDGVLTNKEY = ((IValuationBase)value).ValuationKey;
				}
				_valuationDetailBaseData.SetNotNull("APBLDGVLTNKEY");
				if (bDirty)
					InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationDetailBaseData.APBLDGVLTNKEY);
			}
		}

		/// <summary>
		/// This is a full access Property for acc_valn_dtl_key.
		/// </summary>
		/// <value>
		/// <para>Name: Acc_Valn_Dtl_Key</para>
		/// <para>Type: Integer</para>
		/// <para>Max Length: 0</para>
		/// <para>Precision: 22</para>
		/// <para>Required: Y</para>
		/// <para>Key: PK</para>
		/// </value>
		public virtual int ValuationDetailKey
		{
			get
			{
				return _valuationDetailBaseData.APBLDGVLTNDTLKEY;
			}
			set
			{	bool bDirty = false;
				bool bKeyChanged = false;
				if ( _valuationDetailBaseData.APBLDGVLTNDTLKEY != value )
				{
					_valuationDetailBaseData.SetDirty("APBLDGVLTNDTLKEY");
					bKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}

				if(IsEmptyValue(value))
				{
					_valuationDetailBaseData.SetNull("APBLDGVLTNDTLKEY");
					_valuationDetailBaseData.APBLDGVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationDetailBaseData.SetNotNull("APBLDGVLTNDTLKEY");
					_valuationDetailBaseData.APBLDGVLTNDTLKEY = value;
				}
				if (bDirty)
					NotifyParent();
				if (bKeyChanged)
					InternalOnPropertyChanged("APBLDGVLTNDTLKEY", _valuationDetailBaseData.APBLDGVLTNDTLKEY);
			}
		}

		/// <summary>Gets the system license.</summary>
		public override String SystemLicense
		{
			get {return "CDR Building Permits";}
		}

		/// <summary>
		/// Gets the value of the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _valuationDetailBaseData;
			}
		}

		/// <summary>
		/// Check to see of all the required fields are filled.
		/// If not filled, returns a Result object.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result check = Result.Success;
			Result childCheck = Result.Success;

			check = base.CheckAllRequired();

			if(Valuation != null)
			{
				childCheck = Valuation.CheckRequiredIDs();
			}
			
			if ((Valuation == null) || (Valuation.IsNullRec) 
			 || (IsNull("APBLDGVLTNKEY")) 
			 || (!childCheck.IsSuccess))
			{
				check = check.Add(childCheck);
				check = check.Add(new Result(2996001, Severities.Fatal, LoadLocalString("Component_ErrorRequired", new string[]{"Valuation","ValuationDetail"})));
			}

			if( (IsNull("APBLDGVLTNDTLKEY")) && ( ComponentStatus != ComponentProcessStatus.AddInitiated) )
			{
				check = check.Add(new Result(2996000, Severities.Fatal, LoadLocalString("Component_ErrorRequired", new string[]{"ValuationDetailKey","ValuationDetail"})));
			}
			return check;
		}

		/// <summary>
		/// Checks to see if the children of the component is in the database.
		/// If any of the children of the component is in memory and is invalid or not present in the database, a result object is returned.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result check = Result.Success;
			Result childCheck = Result.Success;
			
			check = base.CheckChildrenInDatabase();

			if (Valuation != null)
			{
				childCheck = Valuation.CheckInDatabase();
				if (!childCheck.IsSuccess)
				{
					check = check.Add(new Result(2996002, Severities.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[]	{"Valuation"})));
					check = check.Add(childCheck);
				}
				else if (IsDirty("APBLDGVLTNKEY") && !Valuation.IsEffective && Valuation.IsLoaded)
				{
					check = check.Add(new Result(2029, Severities.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[]{"Valuation"})));
				}
				else
				{
					Valuation = Valuation;
				}
			}

			return check;
		}

		/// <summary>
		/// This method is used to obtain data from the component's data fields
		/// </summary>
		/// <param name="name">The case-sensitive name of the requested data field</param>
		/// <returns>Object with the value of the component's data field</returns>
		public override object GetDataValue(string name)
		{ 
			object oValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.ADDDTTM;
					break;
				case "APBLDGVLTNDTLKEY":
					oValue = _valuationDetailBaseData.APBLDGVLTNDTLKEY;
					break;
				case "APBLDGVLTNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.APBLDGVLTNKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oValue = _valuationDetailBaseData.COMMENTS_SEARCH;
					break;
				case "DTLTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.DTLTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.MODDTTM;
					break;
				case "QTY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.QTY;
					break;
				case "TYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _valuationDetailBaseData.TYPE;
					break;
				default:
				oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}

		/// <summary>
		/// Call if a business component needs to manually setup or modify the FK RelationPool at runtime
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGVLTNDT_APBLDGVLTNKEY1"))
			{
				CRelation relation;
				
				relation = new CRelation();
				relation.Name = "FK_BLDGVLTNDT_APBLDGVLTNKEY";
				relation.FromProdFamAndTable = "CDR.Building.BLDGVLTNDT";
				relation.FromKey = "APBLDGVLTNKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGVLTN";
				relation.ToKey = "APBLDGVLTNKEY";
				relation.CommonID = "ApplicationValuationDetails"; 
				oFKRelationships.Add("FK_BLDGVLTNDT_APBLDGVLTNKEY1", relation);
			}
			return result;
		}

    /// <summary>
    /// Returns the schema for a table to which an item for the component is mapped in ORMapping. 
    /// This is automatically generated based on the tables that are defined in ORMapping.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
			object syncObject = null;

			if(m_SchemaTable == null)
			{
				try
				{
				System.Threading.Monitor.Enter(syncObject = m_SchemaTableSync);
				if( m_SchemaTable == null)
				{
			oTable = new SchemaTable();
			oTable.Name = "BLDGVLTNDT";
			oTable.Owner = "CDR_Building";
			oTable.CommonID = "ValuationDetail";
			oTable.ProductFamily = "CDR.Building";
			oTable.HasNullRec = true;
			oTable.Moniker = "Welririx.CDR.Building.ValuationDetail";
			oTable.TableType = TableType.Table;
			SchemaColumn col = new SchemaColumn();
			col.Name = "ADDBY";
			col.CommonID = "AddedBy";
			col.DataType = "V";
			col.ParentObject = oTable;
			col.Length = 30;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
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
			col.ShowSearchOrder = 0;
			col.DefaultValue = "GETDATE()";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", col);
			col = new SchemaColumn();
			col.Name = "COMMENTS";
			col.CommonID = "Comments";
			col.DataType = "L";
			col.ParentObject = oTable;
			col.Length = 0;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS", col);
			col = new SchemaColumn();
			col.Name = "COMMENTS_SEARCH";
			col.CommonID = "";
			col.DataType = "V";
			col.ParentObject = oTable;
			col.Length = 2000;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS_SEARCH", col);
			col = new SchemaColumn();
			col.Name = "DTLTYPE";
			col.CommonID = "DetailType";
			col.DataType = "V";
			col.ParentObject = oTable;
			col.Length = 6;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("DTLTYPE", col);
			col = new SchemaColumn();
			col.Name = "TYPE";
			col.CommonID = "DetailTypeCode";
			col.DataType = "V";
			col.ParentObject = oTable;
			col.Length = 10;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("TYPE", col);
			col = new SchemaColumn();
			col.Name = "MODBY";
			col.CommonID = "LastModifiedBy";
			col.DataType = "V";
			col.ParentObject = oTable;
			col.Length = 30;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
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
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", col);
			col = new SchemaColumn();
			col.Name = "QTY";
			col.CommonID = "Quantity";
			col.DataType = "F";
			col.ParentObject = oTable;
			col.Length = 0;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			oTable.Columns.Add("QTY", col);
			col = new SchemaColumn();
			col.Name = "APBLDGVLTNKEY";
			col.CommonID = "Valuation";
			col.DataType = "I";
			col.ParentObject = oTable;
			col.Length = 0;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "1";
			col.HasCheckConstraint = false;
			col.FKey = "CDR.Building.BLDGVLTN";
			col.FKeyAsCommonID = "CDR.Building.Valuation";
			col.FKeyColName = "APBLDGVLTNKEY";
			oTable.Columns.Add("APBLDGVLTNKEY", col);
			col = new SchemaColumn();
			col.Name = "APBLDGVLTNDTLKEY";
			col.CommonID = "ValuationDetailKey";
			col.DataType = "I";
			col.ParentObject = oTable;
			col.Length = 0;
			col.UseSearchOrder = 0;
			col.ShowSearchOrder = 0;
			col.DefaultValue = "";
			col.HasCheckConstraint = false;
			col.Key = "PRIMARY";
			col.RefTable = "ZEQ_BLDGVLTNDT";
			oTable.PrimaryKeyColl.Add("APBLDGVLTNDTLKEY");
			oTable.Columns.Add("APBLDGVLTNDTLKEY", col);
			m_SchemaTable = oTable;
			}
				}
				finally
				{
					if(syncObject != null)
						System.Threading.Monitor.Exit(syncObject);
				}
			}

			oTable = m_SchemaTable;

      return result;
    }

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Returns the schema for a table, including the columns of the parent class.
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
		/// This method is used to set values to component's data fields.
		/// </summary>
		/// <param name="name">The case-sensitive name of the requested data field.</param>
		/// <param name="value">The Object data to be set as the value of the specified Component data field</param>
		public override Result SetDataValue(string name, object value)
		{
			//set the value
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ( (string)value != _valuationDetailBaseData.ADDBY)
						{
							_valuationDetailBaseData.SetDirty("ADDBY");
							_valuationDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _valuationDetailBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ( (DateTime)value != _valuationDetailBaseData.ADDDTTM)
						{
							_valuationDetailBaseData.SetDirty("ADDDTTM");
							_valuationDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _valuationDetailBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APBLDGVLTNDTLKEY":
					if (value is int)
					{
						if ( (int)value != _valuationDetailBaseData.APBLDGVLTNDTLKEY)
						{
							_valuationDetailBaseData.SetDirty("APBLDGVLTNDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_valuationDetailBaseData.APBLDGVLTNDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGVLTNDTLKEY", _valuationDetailBaseData.APBLDGVLTNDTLKEY);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("APBLDGVLTNDTLKEY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("APBLDGVLTNDTLKEY");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APBLDGVLTNKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ( (int)value != _valuationDetailBaseData.APBLDGVLTNKEY)
						{
							_valuationDetailBaseData.SetDirty("APBLDGVLTNKEY");
							_valuationDetailBaseData.APBLDGVLTNKEY = (int)value;
							InternalOnPropertyChanged("APBLDGVLTNKEY", _valuationDetailBaseData.APBLDGVLTNKEY);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("APBLDGVLTNKEY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("APBLDGVLTNKEY");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ( (string)value != _valuationDetailBaseData.COMMENTS)
						{
							_valuationDetailBaseData.SetDirty("COMMENTS");
							_valuationDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ( (string)value != _valuationDetailBaseData.COMMENTS_SEARCH)
						{
							_valuationDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_valuationDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DTLTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ( (string)value != _valuationDetailBaseData.DTLTYPE)
						{
							_valuationDetailBaseData.SetDirty("DTLTYPE");
							_valuationDetailBaseData.DTLTYPE = (string)value;
							InternalOnPropertyChanged("DTLTYPE", _valuationDetailBaseData.DTLTYPE);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("DTLTYPE");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("DTLTYPE");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ( (string)value != _valuationDetailBaseData.MODBY)
						{
							_valuationDetailBaseData.SetDirty("MODBY");
							_valuationDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _valuationDetailBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ( (DateTime)value != _valuationDetailBaseData.MODDTTM)
						{
							_valuationDetailBaseData.SetDirty("MODDTTM");
							_valuationDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _valuationDetailBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "QTY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is double)
					{
						if ( (double)value != _valuationDetailBaseData.QTY)
						{
							_valuationDetailBaseData.SetDirty("QTY");
							_valuationDetailBaseData.QTY = (double)value;
							InternalOnPropertyChanged("QTY", _valuationDetailBaseData.QTY);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("QTY");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("QTY");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "TYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ( (string)value != _valuationDetailBaseData.TYPE)
						{
							_valuationDetailBaseData.SetDirty("TYPE");
							_valuationDetailBaseData.TYPE = (string)value;
							InternalOnPropertyChanged("TYPE", _valuationDetailBaseData.TYPE);
						}
						if(IsEmptyValue(value))
						{
							_valuationDetailBaseData.SetNull("TYPE");
						}
						else
						{
							_valuationDetailBaseData.SetNotNull("TYPE");
						}
					}
					else
					{
						result = new Result(28011, Severities.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
				result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

	/// <summary>
	/// Method used to reset and initialize data field values to their defaults
	/// </summary>
	public override void SetDefaultValues()
	{
		_valuationDetailBaseData.ADDBY = NullDefault.StringDefault;
		_valuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_valuationDetailBaseData.APBLDGVLTNDTLKEY = NullDefault.IntDefault;
		_valuationDetailBaseData.APBLDGVLTNKEY = NullDefault.IntDefault;
		_valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
		_valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
		_valuationDetailBaseData.MODBY = NullDefault.StringDefault;
		_valuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
		_valuationDetailBaseData.TYPE = NullDefault.StringDefault;
		base.SetDefaultValues();
	}
	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ValuationDetailBaseData : ComponentData<ValuationDetailBaseData>
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public int APBLDGVLTNDTLKEY;
		public int APBLDGVLTNKEY;
		public string COMMENTS;
		public string COMMENTS_SEARCH;
		public string DTLTYPE;
		public string MODBY;
		public DateTime MODDTTM;
		public double QTY;
		public string TYPE;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValuationDetailBaseData() : base(11)
		{
		}

		/// <summary>
		/// This method return the index of the specified property).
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
				case "APBLDGVLTNDTLKEY":
					index = 2;
					break;
				case "APBLDGVLTNKEY":
					index = 3;
					break;
				case "COMMENTS":
					index = 4;
					break;
				case "COMMENTS_SEARCH":
					index = 5;
					break;
				case "DTLTYPE":
					index = 6;
					break;
				case "MODBY":
					index = 7;
					break;
				case "MODDTTM":
					index = 8;
					break;
				case "QTY":
					index = 9;
					break;
				case "TYPE":
					index = 10;
					break;
			}
			return index;
		}


		/// <summary>
		/// Copy all data values from one object to another
		/// </summary>
		protected override void Copy(ValuationDetailBaseData from, ValuationDetailBaseData to) 
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.APBLDGVLTNDTLKEY = from.APBLDGVLTNDTLKEY;
			to.APBLDGVLTNKEY = from.APBLDGVLTNKEY;
			to.COMMENTS = from.COMMENTS;
			to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
			to.DTLTYPE = from.DTLTYPE;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.QTY = from.QTY;
			to.TYPE = from.TYPE;
		}

	} // ValuationDetailBaseData
	
private static object m_SchemaTableSync = new object();
  } // ValuationDetailBase
} // Welririx.CDR.Building

#pragma warning restore 1591
