using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	///<summary>The back-end implementation of ProcessStateConditionStatusCheck</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateConditionStatusCheckBase : Component , IProcessStateConditionStatusCheckBase
	{
		#region Constructors

		/// <summary>Constructor for ProcessStateConditionStatusCheckBase.</summary>
		/// <returns>An empty BLL ProcessStateConditionStatusCheckBase component.</returns>
		public ProcessStateConditionStatusCheckBase() : base()
		{
			m_sTableName = "BLDGPROCSTATECHKCOND";
			KeyColumns.Add(new DBRef (m_sTableName, "APBLDGPROCSTATECHKCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage ("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>Constructor for ProcessStateConditionStatusCheckBase.</summary>
		/// <param name="info">For internal use only.</param>
		/// <param name="context">For internal use only.</param>
		/// <remarks>For internal use only.</remarks>
		/// <returns>A ProcessStateConditionStatusCheckBase component.</returns>
		public ProcessStateConditionStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGPROCSTATECHKCOND";
			KeyColumns.Add(new DBRef (m_sTableName, "APBLDGPROCSTATECHKCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage ("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
			SetDefaultValues();
		}

		#endregion

		#region Back-end member variables

		///<summary>Buffer containing the class data</summary>
		private ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBaseData();

		///<summary>Metadata describing the database table this class maps to</summary>
		protected static SchemaTable m_SchemaTable;

		///<summary>Lock object guarding the schema table initialization</summary>
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Back-end class generation methods

		/// <summary>Returns the schema table object describing the table this component maps to</summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>Result status object</returns>
		new public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;
			// test if schema has already been built
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// once we have the synclock see if someone else initialized the schema
					if (m_SchemaTable == null)
					{
oTable = new SchemaTable();
oTable.Name = "BLDGPROCSTATECHKCOND";
oTable.Owner = "CDR_Building";
oTable.CommonID = "ProcessStateConditionStatusCheck";
oTable.ProductFamily = "CDR.Building";
oTable.HasNullRec = false;
oTable.Moniker = "Welririx.CDR.Building.ProcessStateConditionStatusCheck";
oTable.TableType = TableType.CustomBO;
// Add Columns
SchemaColumn column1 = new SchemaColumn();
column1.Name = "ADDBY";
column1.CommonID = "AddedBy";
column1.DataType = "V";
column1.ParentObject = oTable;
column1.Length = 30;
column1.UseSearchOrder = 0;
column1.ShowSearchOrder = 0;
column1.DefaultValue = "";
column1.HasCheckConstraint = false;
oTable.Columns.Add ("ADDBY", column1);
SchemaColumn column2 = new SchemaColumn();
column2.Name = "ADDDTTM";
column2.CommonID = "AddedDateTime";
column2.DataType = "T";
column2.ParentObject = oTable;
column2.Length = 0;
column2.UseSearchOrder = 0;
column2.ShowSearchOrder = 0;
column2.DefaultValue = "GETDATE()";
column2.HasCheckConstraint = false;
oTable.Columns.Add ("ADDDTTM", column2);
SchemaColumn column3 = new SchemaColumn();
column3.Name = "APRV";
column3.CommonID = "ApprovalCode";
column3.DataType = "V";
column3.ParentObject = oTable;
column3.Length = 10;
column3.UseSearchOrder = 0;
column3.ShowSearchOrder = 0;
column3.DefaultValue = " ";
column3.HasCheckConstraint = false;
column3.FKey = "CDR.Building.BLDGCONDAPPROVAL";
column3.FKeyAsCommonID = "CDR.Building.ConditionApproval";
column3.FKeyColName = "CODE";
oTable.Columns.Add ("APRV", column3);
SchemaColumn column4 = new SchemaColumn();
column4.Name = "APBLDGCONDTYPEKEY";
column4.CommonID = "ConditionType";
column4.DataType = "I";
column4.ParentObject = oTable;
column4.Length = 0;
column4.UseSearchOrder = 0;
column4.ShowSearchOrder = 0;
column4.DefaultValue = "1";
column4.HasCheckConstraint = false;
column4.FKey = "CDR.Building.BLDGCONDTYPE";
column4.FKeyAsCommonID = "CDR.Building.ConditionType";
column4.FKeyColName = "APBLDGCONDTYPEKEY";
oTable.Columns.Add ("APBLDGCONDTYPEKEY", column4);
SchemaColumn column5 = new SchemaColumn();
column5.Name = "MODBY";
column5.CommonID = "LastModifiedBy";
column5.DataType = "V";
column5.ParentObject = oTable;
column5.Length = 30;
column5.UseSearchOrder = 0;
column5.ShowSearchOrder = 0;
column5.DefaultValue = "";
column5.HasCheckConstraint = false;
oTable.Columns.Add ("MODBY", column5);
SchemaColumn column6 = new SchemaColumn();
column6.Name = "MODDTTM";
column6.CommonID = "LastModifiedDateTime";
column6.DataType = "T";
column6.ParentObject = oTable;
column6.Length = 0;
column6.UseSearchOrder = 0;
column6.ShowSearchOrder = 0;
column6.DefaultValue = "";
column6.HasCheckConstraint = false;
oTable.Columns.Add ("MODDTTM", column6);
SchemaColumn column7 = new SchemaColumn();
column7.Name = "APBLDGPROCSTATECHKCONDKEY";
column7.CommonID = "ProcessStateConditionStatusCheckKey";
column7.DataType = "I";
column7.ParentObject = oTable;
column7.Length = 0;
column7.UseSearchOrder = 0;
column7.ShowSearchOrder = 0;
column7.DefaultValue = "";
column7.HasCheckConstraint = false;
column7.Key = "PRIMARY";
column7.RefTable = "ZEQ_BLDGPROCSTATECHKCOND";
oTable.PrimaryKeyColl.Add ("APBLDGPROCSTATECHKCONDKEY");
oTable.Columns.Add ("APBLDGPROCSTATECHKCONDKEY", column7);
SchemaColumn column8 = new SchemaColumn();
column8.Name = "APBLDGPROCSTATECHKKEY";
column8.CommonID = "ProcessStateStatusCheck";
column8.DataType = "I";
column8.ParentObject = oTable;
column8.Length = 0;
column8.UseSearchOrder = 0;
column8.ShowSearchOrder = 0;
column8.DefaultValue = "1";
column8.HasCheckConstraint = false;
column8.FKey = "CDR.Building.BLDGPROCSTATECHECK";
column8.FKeyAsCommonID = "CDR.Building.ProcessStateStatusCheck";
column8.FKeyColName = "APBLDGPROCSTATECHKKEY";
oTable.Columns.Add ("APBLDGPROCSTATECHKKEY", column8);

				// assign local static.
				m_SchemaTable = oTable;
			}
			} 
			}
			// return member schema
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>Returns all FK relationships that this component supports</summary>
		/// <param name="oFKRelationships">The array of FK relationship objects</param>
		/// <returns>Result status object</returns>
		new public static Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKCOND_RESULT1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BLDGPROCSTATECHKCOND_RESULT";
				oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKCOND";
				oFKRelation.FromKey = "APRV";
				oFKRelation.ToProdFamAndTable = "CDR.Building.BLDGCONDAPPROVAL";
				oFKRelation.ToKey = "CODE";
				oFKRelation.CommonID = "ProcessStateConditionStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHKCOND_RESULT1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKCND_CONDTY1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BLDGPROCSTATECHKCND_CONDTY";
				oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKCOND";
				oFKRelation.FromKey = "APBLDGCONDTYPEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Building.BLDGCONDTYPE";
				oFKRelation.ToKey = "APBLDGCONDTYPEKEY";
				oFKRelation.CommonID = "ProcessStateConditionStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHKCND_CONDTY1", oFKRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKCOND_CHKKEY1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BLDGPROCSTATECHKCOND_CHKKEY";
				oFKRelation.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKCOND";
				oFKRelation.FromKey = "APBLDGPROCSTATECHKKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
				oFKRelation.ToKey = "APBLDGPROCSTATECHKKEY";
				oFKRelation.CommonID = "ProcessStateConditionStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHKCOND_CHKKEY1", oFKRelation);
			}
			return result;
		}

		/// <summary>Returns the schema table object describing the table this component maps to</summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>Result status object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		/// <summary>Returns table name of the child collection given the common id</summary>
		/// <param name="sFKCommonID">The common id</param>
		/// <returns>Returns the table name</returns>
		new public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion

		#region Column names and values helper methods

		/// <summary>Check to make sure that all required FK properties are filled in</summary>
		/// <returns>Result status object</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result fkResult = Result.Success;
			result = base.CheckAllRequired();
			if (IsNull("APBLDGPROCSTATECHKCONDKEY") && ComponentStatus != ComponentProcessStatus.NotInitialized)
			{
				result = result.Add(new Result(3530001, ResultSeverity.Error, LoadLocalString ("Component_ErrorRequired", "ProcessStateConditionStatusCheckKey", "ProcessStateConditionStatusCheck")));
			}

			if (ProcessStateStatusCheck != null)
			{
				fkResult = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();
			}
			if (ProcessStateStatusCheck == null || ((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APBLDGPROCSTATECHKKEY") || !fkResult.IsSuccess) 
			{
				result = result.Add(fkResult);
				result = result.Add(new Result(3530002, ResultSeverity.Error, LoadLocalString ("Component_ErrorRequired", "ProcessStateStatusCheck", "ProcessStateConditionStatusCheck")));
			}
			return result;
		}

		/// <summary>Check to see if related table data being pointed to exists in the database or not</summary>
		/// <returns>Result status object</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result fkResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (ApprovalCode != null)
			{
				fkResult = ((IComponent)ApprovalCode).CheckInDatabase();
				if (!fkResult.IsSuccess)
				{
					result = result.Add(new Result(3530004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApprovalCode")));
					result = result.Add(fkResult);
				}
				else if (IsDirty("APRV") && !((IComponent)ApprovalCode).IsEffective && 
					((IReadOnlyComponent)ApprovalCode).IsLoaded)
					result = result.Add(new Result (2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","ApprovalCode")));
				else
				{
					ApprovalCode = ApprovalCode;
				}
			}

			if (ConditionType != null)
			{
				fkResult = ((IComponent)ConditionType).CheckInDatabase();
				if (!fkResult.IsSuccess)
				{
					result = result.Add(new Result(3530000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ConditionType")));
					result = result.Add(fkResult);
				}
				else if (IsDirty("APBLDGCONDTYPEKEY") && !((IComponent)ConditionType).IsEffective && 
					((IReadOnlyComponent)ConditionType).IsLoaded)
					result = result.Add(new Result (2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","ConditionType")));
				else
				{
					ConditionType = ConditionType;
				}
			}

			if (ProcessStateStatusCheck != null)
			{
				fkResult = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();
				if (!fkResult.IsSuccess)
				{
					result = result.Add(new Result(3530003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheck")));
					result = result.Add(fkResult);
				}
				else if (IsDirty("APBLDGPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheck).IsEffective && 
					((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
					result = result.Add(new Result (2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","ProcessStateStatusCheck")));
				else
				{
					ProcessStateStatusCheck = ProcessStateStatusCheck;
				}
			}
			return result;
		}

		/// <summary>Returns value of a column in a component</summary>
		/// <param name="name">The column name to look up</param>
		/// <returns>The value of the column</returns>
		/// <remarks>For derived classes, please call this base version before attempting to get the information yourself</remarks>
		public override object GetDataValue(string name)
		{
			object oValue;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.ADDDTTM;
					break;
				}
				case "APBLDGCONDTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY;
					break;
				}
				case "APBLDGPROCSTATECHKCONDKEY":
				{
					oValue = _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY;
					break;
				}
				case "APBLDGPROCSTATECHKKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
					break;
				}
				case "APRV":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.APRV;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _processStateConditionStatusCheckBaseData.MODDTTM;
					break;
				}
				default:
				{
					//The original name may be case sensitive - don't upper case this!
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		/// <summary>Sets a value in a column in this component</summary>
		/// <param name="name">The column name to set</param>
		/// <param name="value">The new value of the column</param>
		/// <returns>Result status object</returns>
		/// <remarks>For derived classes, please call this base version before attempting to set information yourself</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string dataName = name.ToUpper();
			switch (dataName)
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
					if ((string)value != _processStateConditionStatusCheckBaseData.ADDBY)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("ADDBY");
						_processStateConditionStatusCheckBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _processStateConditionStatusCheckBaseData.ADDBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("ADDBY");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("ADDBY");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString (value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
					if ((DateTime)value != _processStateConditionStatusCheckBaseData.ADDDTTM)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("ADDDTTM");
						_processStateConditionStatusCheckBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _processStateConditionStatusCheckBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("ADDDTTM");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("ADDDTTM");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString (value)));
					}
					break;
				}
				case "APBLDGCONDTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
					if ((int)value != _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("APBLDGCONDTYPEKEY");
						_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = (int)value;
						InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("APBLDGCONDTYPEKEY");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGCONDTYPEKEY");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString (value)));
					}
					break;
				}
				case "APBLDGPROCSTATECHKCONDKEY":
				{
					if (value is int)
					{
					if ((int)value != _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKCONDKEY");
						IsValid = false;
						IsLoaded = false;
						_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APBLDGPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKCONDKEY");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKCONDKEY");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString (value)));
					}
					break;
				}
				case "APBLDGPROCSTATECHKKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
					if ((int)value != _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
						_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int)value;
						InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString (value)));
					}
					break;
				}
				case "APRV":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
					if ((string)value != _processStateConditionStatusCheckBaseData.APRV)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("APRV");
						_processStateConditionStatusCheckBaseData.APRV = (string)value;
						InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("APRV");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString (value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
					if ((string)value != _processStateConditionStatusCheckBaseData.MODBY)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("MODBY");
						_processStateConditionStatusCheckBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _processStateConditionStatusCheckBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("MODBY");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("MODBY");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.String", Convert.ToString (value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
					if ((DateTime)value != _processStateConditionStatusCheckBaseData.MODDTTM)
					{
						_processStateConditionStatusCheckBaseData.SetDirty("MODDTTM");
						_processStateConditionStatusCheckBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _processStateConditionStatusCheckBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_processStateConditionStatusCheckBaseData.SetNull("MODDTTM");
					} 
					else
					{
						_processStateConditionStatusCheckBaseData.SetNotNull("MODDTTM");
					}
					} 
					else
					{
						result = new Result (28011, ResultSeverity.Critical, LoadLocalString ("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString (value)));
					}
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

		#endregion

		/// <summary>Retrieves or assigns value to IConditionApproval Foreign Key Object</summary>
		/// <value>A <see cref="T:Welririx.CDR.Building.IConditionApproval">IConditionApproval</see> object</value>
		/// <returns>An IConditionApproval object</returns>
		public virtual IConditionApproval ApprovalCode
		{
			get
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}
				Result loadingFKResult = null;
				IComponent theFKRecord = null;
				if (_processStateConditionStatusCheckBaseData.APRV == NullDefault.StringDefault)
				{
					_processStateConditionStatusCheckBaseData.APRV = " ";
					_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
				}
				loadingFKResult = GetChild("Welririx.CDR.Building.ConditionApproval", "ApprovalCode", ref theFKRecord , true);
				if (loadingFKResult[0].Code == 30)
				{ //not in database
					((IConditionApproval)theFKRecord).Code = _processStateConditionStatusCheckBaseData.APRV;
				}
				else
				{
					if (theFKRecord != null)
					{
						_processStateConditionStatusCheckBaseData.APRV = ((IConditionApproval)theFKRecord).Code;
						InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
					}
				}
				return (IConditionApproval)theFKRecord;
			}
			set
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _processStateConditionStatusCheckBaseData.APRV != NullDefault.StringDefault) 
					|| (value != null && _processStateConditionStatusCheckBaseData.APRV !=
			((IConditionApproval)value).Code))
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APRV");
					changed = true;
				}
				if (value == null || ((IConditionApproval)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Building.ConditionApproval", "ApprovalCode");
					_processStateConditionStatusCheckBaseData.APRV = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Building.ConditionApproval", "ApprovalCode", (IComponent)value);
					_processStateConditionStatusCheckBaseData.APRV = ((IConditionApproval)value).Code;
				}
				_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
				if (changed)
				{
					InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
				}
			}
		}

		/// <summary>Retrieves or assigns value to IConditionType Foreign Key Object</summary>
		/// <value>A <see cref="T:Welririx.CDR.Building.IConditionType">IConditionType</see> object</value>
		/// <returns>An IConditionType object</returns>
		public virtual IConditionType ConditionType
		{
			get
			{
				if (CanAutoLoad("APBLDGCONDTYPEKEY"))
				{
					LoadByKey();
				}
				Result loadingFKResult = null;
				IComponent theFKRecord = null;
				if (_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY == NullDefault.IntDefault)
				{
					_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = 1;
					_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGCONDTYPEKEY");
				}
				loadingFKResult = GetChild("Welririx.CDR.Building.ConditionType", "ConditionType", ref theFKRecord , true);
				if (loadingFKResult[0].Code == 30)
				{ //not in database
					((IConditionTypeBase)theFKRecord).ConditionTypeKey = _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY;
				}
				else
				{
					if (theFKRecord != null)
					{
						_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = ((IConditionTypeBase)theFKRecord).ConditionTypeKey;
						InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY);
					}
				}
				return (IConditionType)theFKRecord;
			}
			set
			{
				if (CanAutoLoad("APBLDGCONDTYPEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY != NullDefault.IntDefault) 
					|| (value != null && _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY !=
			((IConditionTypeBase)value).ConditionTypeKey))
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APBLDGCONDTYPEKEY");
					changed = true;
				}
				if (value == null || ((IConditionTypeBase)value).ConditionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ConditionType", "ConditionType");
					_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ConditionType", "ConditionType", (IComponent)value);
					_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = ((IConditionTypeBase)value).ConditionTypeKey;
				}
				_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGCONDTYPEKEY");
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY);
				}
			}
		}

		/// <summary>Retrieves or assigns value to ProcessStateConditionStatusCheckKey property</summary>
		/// <value>An int value</value>
		/// <returns>An int object</returns>
		public virtual int ProcessStateConditionStatusCheckKey
		{
			get
			{
				return _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY;
			}
			set
			{
				bool doNotify = false;
				bool notify = false;
				if (_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKCONDKEY");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					doNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = NullDefault.IntDefault;
				} 
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = value;
				}
				if (doNotify)
				{
					NotifyParent();
				}
				if (notify)
				{
					InternalOnPropertyChanged("APBLDGPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY);
				}
			}
		}

		/// <summary>Retrieves or assigns value to IProcessStateStatusCheck Foreign Key Object</summary>
		/// <value>A <see cref="T:Welririx.CDR.Building.IProcessStateStatusCheck">IProcessStateStatusCheck</see> object</value>
		/// <returns>An IProcessStateStatusCheck object</returns>
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				Result loadingFKResult = null;
				IComponent theFKRecord = null;
				if (_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY == NullDefault.IntDefault)
				{
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
					_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
				}
				loadingFKResult = GetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref theFKRecord , true);
				if (loadingFKResult[0].Code == 30)
				{ //not in database
					((IProcessStateStatusCheckBase)theFKRecord).ProcessStateStatusCheckKey = _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
				}
				else
				{
					if (theFKRecord != null)
					{
						_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)theFKRecord).ProcessStateStatusCheckKey;
						InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
					}
				}
				return (IProcessStateStatusCheck)theFKRecord;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY != NullDefault.IntDefault) 
					|| (value != null && _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY !=
			((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
					changed = true;
				}
				if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck");
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
					_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}
				_processStateConditionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
				if (changed)
				{
					InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
				}
			}
		}

		#region Base class overrides

		/// <summary>The system license ID for this component</summary>
		/// <returns>The license string</returns>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>Returns back-end back-end data store for this component</summary>
		/// <value>A <see cref="T:Welririx.Core.Business.IComponentData">IComponentData</see> object</value>
		/// <returns>A back-end data store object of type IComponent</returns>
		[Welririx.Core.Attributes.ClientVisibility (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateConditionStatusCheckBaseData;
			}
		}

		/// <summary>Sets this object to default values</summary>
		public override void SetDefaultValues()
		{
			_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateConditionStatusCheckBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKCONDKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Nested data buffer class declaration

		/// <summary>protected class ProcessStateConditionStatusCheckBaseData. Stores all non-static data for the ProcessStateConditionStatusCheck component</summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ProcessStateConditionStatusCheckBaseData : ComponentData <ProcessStateConditionStatusCheckBaseData>
		{
			#region Public member variables

			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGCONDTYPEKEY;
			public int APBLDGPROCSTATECHKCONDKEY;
			public int APBLDGPROCSTATECHKKEY;
			public string APRV;
			public string MODBY;
			public DateTime MODDTTM;
			#endregion

			#region Create/Restore

			/// <summary>Constructor for ProcessStateConditionStatusCheckBase data buffer</summary>
			/// <returns>A ProcessStateConditionStatusCheckBase data buffer</returns>
			public ProcessStateConditionStatusCheckBaseData() : base (8)
			{
			}

			#endregion

			#region Column setters and accessors

			/// <summary>Converts a column name into an ordinal number representing its location in the table</summary>
			/// <param name="name">The column name to retrieve the ordinal for</param>
			/// <returns>The column ordinal</returns>
			public override int GetColumnIndex(string name)
			{
				int ret = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						ret = 0;
						break;
					}
					case "ADDDTTM":
					{
						ret = 1;
						break;
					}
					case "APBLDGCONDTYPEKEY":
					{
						ret = 2;
						break;
					}
					case "APBLDGPROCSTATECHKCONDKEY":
					{
						ret = 3;
						break;
					}
					case "APBLDGPROCSTATECHKKEY":
					{
						ret = 4;
						break;
					}
					case "APRV":
					{
						ret = 5;
						break;
					}
					case "MODBY":
					{
						ret = 6;
						break;
					}
					case "MODDTTM":
					{
						ret = 7;
						break;
					}
				}
				return ret;
			}

			/// <summary>Copy constructor</summary>
			/// <param name="from">The original ComponentData object</param>
			/// <param name="to">The new and cloned ComponentData object</param>
			protected override void Copy(ProcessStateConditionStatusCheckBaseData from, ProcessStateConditionStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGCONDTYPEKEY = from.APBLDGCONDTYPEKEY;
				to.APBLDGPROCSTATECHKCONDKEY = from.APBLDGPROCSTATECHKCONDKEY;
				to.APBLDGPROCSTATECHKKEY = from.APBLDGPROCSTATECHKKEY;
				to.APRV = from.APRV;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
		}

		#endregion
	}
}
