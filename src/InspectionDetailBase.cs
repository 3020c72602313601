using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract  class InspectionDetailBase : Component, IInspectionDetailBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{

		#region = Constructors =

		public InspectionDetailBase() : base()
		{
			m_sTableName = "BLDGINSPDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLTYPEKEY", "APBLDGINSPDTLTYPEKEY", "BLDGINSPDETAILTYPE"));
			SetDefaultValues();
		}

		public InspectionDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGINSPDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLTYPEKEY", "APBLDGINSPDTLTYPEKEY", "BLDGINSPDETAILTYPE"));
			SetDefaultValues(); 
		}

		#endregion

		#region = Private Attributes =

		InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		#endregion

		#region = Public Properties =

		/// <summary>
		/// Holds the string value for the Comments
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _inspectionDetailBaseData.COMMENTS;
			}

			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();

				bool isPropertyChanged=false;

				if (_inspectionDetailBaseData.COMMENTS != value)
				{
					_inspectionDetailBaseData.SetDirty("COMMENTS");
					isPropertyChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = value;
				}

				if (isPropertyChanged)
					this.InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);

			}
		}

		/// <summary>
		/// Holds the child component for Inspection.
		/// </summary>
		public virtual  IInspection Inspection
		{
			get
			{
				if (CanAutoLoad("APBLDGINSPKEY"))
					LoadByKey();
				Result result = null;
				IComponent resultComponent = null;

				if (_inspectionDetailBaseData.APBLDGINSPKEY == NullDefault.IntDefault) 
				{
					_inspectionDetailBaseData.APBLDGINSPKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APBLDGINSPKEY");
				}

				result = base.GetChild("Welririx.CDR.Building.Inspection", "Inspection", ref resultComponent, true);

				if (result[0].Code == 30L)
				{
					((IInspectionBase)(IInspection)resultComponent).InspectionKey = _inspectionDetailBaseData.APBLDGINSPKEY;
				}
				else if (resultComponent != null)
				{
					_inspectionDetailBaseData.APBLDGINSPKEY = ((IInspectionBase)(IInspection)resultComponent).InspectionKey; 
					this.InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionDetailBaseData.APBLDGINSPKEY);
				}

				return (IInspection)resultComponent;
			} 
			set
			{
				if (CanAutoLoad("APBLDGINSPKEY"))
					LoadByKey();
				bool isPropertyChanged=false;

				if ((value == null && _inspectionDetailBaseData.APBLDGINSPKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionDetailBaseData.APBLDGINSPKEY != ((IInspectionBase)value).InspectionKey))
				{
					_inspectionDetailBaseData.SetDirty("APBLDGINSPKEY");
					isPropertyChanged = true;
				}

				if (value == null || ((IInspectionBase)value).InspectionKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.Inspection", "Inspection");
					_inspectionDetailBaseData.APBLDGINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.Inspection", "Inspection",  (IComponent)value);
					_inspectionDetailBaseData.APBLDGINSPKEY = ((IInspectionBase)value).InspectionKey;
				}
				_inspectionDetailBaseData.SetNotNull("APBLDGINSPKEY");


				if (isPropertyChanged)
				{
					this.InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionDetailBaseData.APBLDGINSPKEY);
				} 
			} 
		} 

		/// <summary>
		/// The child collection for InspectionDetail.
		/// </summary>
		public virtual  IInspectionDetailLogCollection InspectionDetail
		{
			get
			{
				IComponent resultComponent;
				Result result = base.GetChild("Welririx.CDR.Building.InspectionDetailLogCollection", "InspectionDetail", out resultComponent);

				if (result[0].Code == 30L) 
					((IInspectionDetailLogCollectionBase)(IInspectionDetailLogCollection)resultComponent).InspectionDetail = _inspectionDetailBaseData.APBLDGINSPDTLKEY;

				return (IInspectionDetailLogCollection)resultComponent;
			}
		}

		/// <summary>
		/// Holds the integer value for the Primary Key column APBLDGINSPDTLKEY.
		/// </summary>
		public virtual int InspectionDetailKey
		{
			get
			{ 
				return _inspectionDetailBaseData.APBLDGINSPDTLKEY;
			} 
			set
			{
				bool isKey = false;
				bool isPropertyChanged = false;
				if (_inspectionDetailBaseData.APBLDGINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLKEY");
					isPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isKey=true;

				}

				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APBLDGINSPDTLKEY");
					_inspectionDetailBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
				}
				else 
				{
					_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLKEY");
					_inspectionDetailBaseData.APBLDGINSPDTLKEY = value;
				} 

				if (isKey)
					NotifyParent();

				if (isPropertyChanged)
					this.InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailBaseData.APBLDGINSPDTLKEY);

			}
		}

		/// <summary>
		/// Holds the child component for InspectionDetailType.
		/// </summary>
		public virtual  IInspectionDetailType InspectionDetailType
		{
			get
			{
				if (CanAutoLoad("APBLDGINSPDTLTYPEKEY"))
					LoadByKey();
				Result result = null;
				IComponent resultComponent = null;

				if (_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY == NullDefault.IntDefault) 
				{
					_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
				}

				result = base.GetChild("Welririx.CDR.Building.InspectionDetailType", "InspectionDetailType", ref resultComponent, true);

				if (result[0].Code == 30L)
				{
					((IInspectionDetailTypeBase)(IInspectionDetailType)resultComponent).InspectionDetailTypeKey = _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY;
				}
				else if (resultComponent != null)
				{
					_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)(IInspectionDetailType)resultComponent).InspectionDetailTypeKey; 
					this.InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY);
				}

				return (IInspectionDetailType)resultComponent;
			} 
			set
			{
				if (CanAutoLoad("APBLDGINSPDTLTYPEKEY"))
					LoadByKey();
				bool isPropertyChanged=false;

				if ((value == null && _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY != ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey))
				{
					_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");
					isPropertyChanged = true;
				}

				if (value == null || ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.InspectionDetailType", "InspectionDetailType");
					_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.InspectionDetailType", "InspectionDetailType",  (IComponent)value);
					_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey;
				}
				_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");


				if (isPropertyChanged)
				{
					this.InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY);
				} 
			} 
		} 

		/// <summary>
		/// Holds the name of the License that the Component is registered under.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Holds the data store for this instance of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.SAAS)]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return _inspectionDetailBaseData;
			}
		}

		#endregion

		#region = CheckRequired =
		protected override Core.Result CheckAllRequired()
		{
			Core.Result result= Core.Result.Success;
			Core.Result componentResult = Core.Result.Success;

			result = base.CheckAllRequired();

			if (Inspection != null)
				componentResult = ((IComponent)Inspection).CheckRequiredIDs();

			if (Inspection == null || ((IComponent)Inspection).IsNullRec || IsNull("APBLDGINSPKEY") || !componentResult.IsSuccess)
			{
				result = result.Add(componentResult); 
				result = result.Add(new Welririx.Core.Result(4007001L,
				Welririx.Core.ResultSeverity.Serious, 
				base.LoadLocalString("Component_ErrorRequired", "Inspection","InspectionDetail")));
			}

			return result;
		}
		#endregion

		#region = CheckInDatabaseKeys =
		protected override Core.Result CheckChildrenInDatabase()
		{
			Core.Result result= Core.Result.Success;
			Core.Result componentResult = Core.Result.Success;

			result = base.CheckChildrenInDatabase();

			if (Inspection != null)
			{
				componentResult = ((IComponent)Inspection).CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4007002L,
						Welririx.Core.ResultSeverity.Serious, 
						base.LoadLocalString("Component_ErrorInvalidRecord", "Inspection"))); 
					result = result.Add(componentResult);
				}
				else if (IsDirty("APBLDGINSPKEY") && !((IComponent)Inspection).IsEffective && ((IReadOnlyComponent)Inspection).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L,
						Welririx.Core.ResultSeverity.Serious,
						base.LoadLocalString("Component_ErrorNotEffective", "Inspection")));
				}
				else
				{
					Inspection = Inspection;
				}
			}

			if (InspectionDetailType != null)
			{
				componentResult = ((IComponent)InspectionDetailType).CheckInDatabase();
				if (!componentResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4007000L,
						Welririx.Core.ResultSeverity.Serious, 
						base.LoadLocalString("Component_ErrorInvalidRecord", "InspectionDetailType"))); 
					result = result.Add(componentResult);
				}
				else if (IsDirty("APBLDGINSPDTLTYPEKEY") && !((IComponent)InspectionDetailType).IsEffective && ((IReadOnlyComponent)InspectionDetailType).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029L,
						Welririx.Core.ResultSeverity.Serious,
						base.LoadLocalString("Component_ErrorNotEffective", "InspectionDetailType")));
				}
				else
				{
					InspectionDetailType = InspectionDetailType;
				}
			}

			return result;
		}
		#endregion

		#region = GetDataValue =
		/// <param name="name">The name of the data.</param>
		/// <returns>An object containing the data</returns>
		public override object GetDataValue(string name)
		{
			object theObj = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.ADDDTTM;
					break;
				case "APBLDGINSPDTLKEY":
					theObj = (object)_inspectionDetailBaseData.APBLDGINSPDTLKEY;
					break;
				case "APBLDGINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY;
					break;
				case "APBLDGINSPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.APBLDGINSPKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					theObj = (object)_inspectionDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					theObj = (object)_inspectionDetailBaseData.MODDTTM;
					break;
				default:
					theObj = base.GetDataValue(name);
					break;
			}
			return theObj;
		}
		#endregion

		#region = GetFKRelationShips =
		/// <summary>
		/// This static method is used to build the cross project relationships.
		/// To be called by objects 
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_BLDGINSPDETAIL_INSPECTION1"))
			{
				//Define the foreign key Inspection .
				CRelation tmprelFKInspection = new CRelation();
				tmprelFKInspection.Name = "FK_BLDGINSPDETAIL_INSPECTION";
				tmprelFKInspection.FromProdFamAndTable = "CDR.Building.BLDGINSPDETAIL";
				tmprelFKInspection.FromKey = "APBLDGINSPKEY";
				tmprelFKInspection.ToProdFamAndTable = "CDR.Building.BLDGINSP";
				tmprelFKInspection.ToKey = "APBLDGINSPKEY";
				tmprelFKInspection.CommonID = "InspectionDetails";
				oFKRelationships.Add("FK_BLDGINSPDETAIL_INSPECTION1", tmprelFKInspection);
			}

			if (!oFKRelationships.ContainsKey("FK_BLDGINSPDETAIL_DETAILTYPE1"))
			{
				//Define the foreign key InspectionDetailType .
				CRelation tmprelFKInspectionDetailType = new CRelation();
				tmprelFKInspectionDetailType.Name = "FK_BLDGINSPDETAIL_DETAILTYPE";
				tmprelFKInspectionDetailType.FromProdFamAndTable = "CDR.Building.BLDGINSPDETAIL";
				tmprelFKInspectionDetailType.FromKey = "APBLDGINSPDTLTYPEKEY";
				tmprelFKInspectionDetailType.ToProdFamAndTable = "CDR.Building.BLDGINSPDETAILTYPE";
				tmprelFKInspectionDetailType.ToKey = "APBLDGINSPDTLTYPEKEY";
				tmprelFKInspectionDetailType.CommonID = "InspectionDetailType";
				oFKRelationships.Add("FK_BLDGINSPDETAIL_DETAILTYPE1", tmprelFKInspectionDetailType);
			}

			return result;
		} 
		#endregion

		#region = GetSchemaTable =
		/// <summary>
		/// This method will be used to populate the static schema table. 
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

						{
								oTable.Name = "BLDGINSPDETAIL";
								oTable.Owner = "CDR_Building";
								oTable.CommonID = "InspectionDetail";
								oTable.ProductFamily = "CDR.Building";
								oTable.HasNullRec = true;
								oTable.Moniker = "Welririx.CDR.Building.InspectionDetail";
								oTable.TableType = TableType.BASEPLUSLOG;

								SchemaColumn ADDBY = new SchemaColumn();
								ADDBY.Name = "ADDBY";
								ADDBY.CommonID = "AddedBy";
								ADDBY.DataType = "V";
								ADDBY.ParentObject = oTable;
								ADDBY.Length = 30;
								ADDBY.UseSearchOrder = 0;
								ADDBY.ShowSearchOrder = 0;
								ADDBY.DefaultValue = "";
								ADDBY.HasCheckConstraint = false;
								oTable.Columns.Add("ADDBY", ADDBY);

								SchemaColumn ADDDTTM = new SchemaColumn();
								ADDDTTM.Name = "ADDDTTM";
								ADDDTTM.CommonID = "AddedDateTime";
								ADDDTTM.DataType = "T";
								ADDDTTM.ParentObject = oTable;
								ADDDTTM.Length = 0;
								ADDDTTM.UseSearchOrder = 0;
								ADDDTTM.ShowSearchOrder = 0;
								ADDDTTM.DefaultValue = "GETDATE()";
								ADDDTTM.HasCheckConstraint = false;
								oTable.Columns.Add("ADDDTTM", ADDDTTM);

								SchemaColumn COMMENTS = new SchemaColumn();
								COMMENTS.Name = "COMMENTS";
								COMMENTS.CommonID = "Comments";
								COMMENTS.DataType = "L";
								COMMENTS.ParentObject = oTable;
								COMMENTS.Length = 0;
								COMMENTS.UseSearchOrder = 0;
								COMMENTS.ShowSearchOrder = 0;
								COMMENTS.DefaultValue = "";
								COMMENTS.HasCheckConstraint = false;
								oTable.Columns.Add("COMMENTS", COMMENTS);

								SchemaColumn COMMENTS_SEARCH = new SchemaColumn();
								COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
								COMMENTS_SEARCH.CommonID = "";
								COMMENTS_SEARCH.DataType = "V";
								COMMENTS_SEARCH.ParentObject = oTable;
								COMMENTS_SEARCH.Length = 2000;
								COMMENTS_SEARCH.UseSearchOrder = 0;
								COMMENTS_SEARCH.ShowSearchOrder = 0;
								COMMENTS_SEARCH.DefaultValue = "";
								COMMENTS_SEARCH.HasCheckConstraint = false;
								oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCH);

								SchemaColumn APBLDGINSPKEY = new SchemaColumn();
								APBLDGINSPKEY.Name = "APBLDGINSPKEY";
								APBLDGINSPKEY.CommonID = "Inspection";
								APBLDGINSPKEY.DataType = "I";
								APBLDGINSPKEY.ParentObject = oTable;
								APBLDGINSPKEY.Length = 0;
								APBLDGINSPKEY.UseSearchOrder = 0;
								APBLDGINSPKEY.ShowSearchOrder = 0;
								APBLDGINSPKEY.DefaultValue = "1";
								APBLDGINSPKEY.HasCheckConstraint = false;
								APBLDGINSPKEY.FKey = "CDR.Building.BLDGINSP";
								APBLDGINSPKEY.FKeyAsCommonID = "CDR.Building.Inspection";
								APBLDGINSPKEY.FKeyColName = "APBLDGINSPKEY";
								oTable.Columns.Add("APBLDGINSPKEY", APBLDGINSPKEY);

								SchemaColumn APBLDGINSPDTLKEY = new SchemaColumn();
								APBLDGINSPDTLKEY.Name = "APBLDGINSPDTLKEY";
								APBLDGINSPDTLKEY.CommonID = "InspectionDetailKey";
								APBLDGINSPDTLKEY.DataType = "I";
								APBLDGINSPDTLKEY.ParentObject = oTable;
								APBLDGINSPDTLKEY.Length = 0;
								APBLDGINSPDTLKEY.UseSearchOrder = 0;
								APBLDGINSPDTLKEY.ShowSearchOrder = 0;
								APBLDGINSPDTLKEY.DefaultValue = "";
								APBLDGINSPDTLKEY.HasCheckConstraint = false;
								APBLDGINSPDTLKEY.Key = "PRIMARY";
								APBLDGINSPDTLKEY.RefTable = "ZEQ_BLDGINSPDETAIL";
								oTable.PrimaryKeyColl.Add("APBLDGINSPDTLKEY");

								oTable.Columns.Add("APBLDGINSPDTLKEY", APBLDGINSPDTLKEY);

								SchemaColumn APBLDGINSPDTLTYPEKEY = new SchemaColumn();
								APBLDGINSPDTLTYPEKEY.Name = "APBLDGINSPDTLTYPEKEY";
								APBLDGINSPDTLTYPEKEY.CommonID = "InspectionDetailType";
								APBLDGINSPDTLTYPEKEY.DataType = "I";
								APBLDGINSPDTLTYPEKEY.ParentObject = oTable;
								APBLDGINSPDTLTYPEKEY.Length = 0;
								APBLDGINSPDTLTYPEKEY.UseSearchOrder = 0;
								APBLDGINSPDTLTYPEKEY.ShowSearchOrder = 0;
								APBLDGINSPDTLTYPEKEY.DefaultValue = "1";
								APBLDGINSPDTLTYPEKEY.HasCheckConstraint = false;
								APBLDGINSPDTLTYPEKEY.FKey = "CDR.Building.BLDGINSPDETAILTYPE";
								APBLDGINSPDTLTYPEKEY.FKeyAsCommonID = "CDR.Building.InspectionDetailType";
								APBLDGINSPDTLTYPEKEY.FKeyColName = "APBLDGINSPDTLTYPEKEY";
								oTable.Columns.Add("APBLDGINSPDTLTYPEKEY", APBLDGINSPDTLTYPEKEY);

								SchemaColumn MODBY = new SchemaColumn();
								MODBY.Name = "MODBY";
								MODBY.CommonID = "LastModifiedBy";
								MODBY.DataType = "V";
								MODBY.ParentObject = oTable;
								MODBY.Length = 30;
								MODBY.UseSearchOrder = 0;
								MODBY.ShowSearchOrder = 0;
								MODBY.DefaultValue = "";
								MODBY.HasCheckConstraint = false;
								oTable.Columns.Add("MODBY", MODBY);

								SchemaColumn MODDTTM = new SchemaColumn();
								MODDTTM.Name = "MODDTTM";
								MODDTTM.CommonID = "LastModifiedDateTime";
								MODDTTM.DataType = "T";
								MODDTTM.ParentObject = oTable;
								MODDTTM.Length = 0;
								MODDTTM.UseSearchOrder = 0;
								MODDTTM.ShowSearchOrder = 0;
								MODDTTM.DefaultValue = "";
								MODDTTM.HasCheckConstraint = false;
								oTable.Columns.Add("MODDTTM", MODDTTM);


							}

					m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}
		#endregion

		#region = GetTableNameOfChildCollection =
		/// <summary>
		/// This static method is used to get the name of child table associated with a foreign key constraint of this object.
		/// To be called by objects 
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("InspectionDetail") == 0)
			{
				return "CDR.Building.InspectionDetailLog";
			}

						return null;
		} 
		#endregion

		#region = GetTheSchemaTable =
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success; 
			oTable = null;

			result = InspectionDetailBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			} 
			return result;
		} 
		#endregion

		#region = SetDataValue =
		/// <param name="name">The name of the data</param>
		/// <param name="value">The value of the data</param>
		/// <returns>A result describing the success of the call</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _inspectionDetailBaseData.ADDBY)
						{
							_inspectionDetailBaseData.SetDirty("ADDBY");
							_inspectionDetailBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _inspectionDetailBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("ADDBY");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionDetailBaseData.ADDDTTM)
						{
							_inspectionDetailBaseData.SetDirty("ADDDTTM");
							_inspectionDetailBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _inspectionDetailBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("ADDDTTM");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APBLDGINSPDTLKEY":
					if (value is Int32)
					{
						if ((int)value != _inspectionDetailBaseData.APBLDGINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLKEY");
							IsValid = false;
							IsLoaded = false;

							_inspectionDetailBaseData.APBLDGINSPDTLKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailBaseData.APBLDGINSPDTLKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APBLDGINSPDTLKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLKEY");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");

							_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGINSPKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is Int32)
					{
						if ((int)value != _inspectionDetailBaseData.APBLDGINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APBLDGINSPKEY");

							_inspectionDetailBaseData.APBLDGINSPKEY = (int)value;
							this.InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionDetailBaseData.APBLDGINSPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APBLDGINSPKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APBLDGINSPKEY");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _inspectionDetailBaseData.COMMENTS)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS");
							_inspectionDetailBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("COMMENTS");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":

					if (value is string)
					{
						if ((string)value != _inspectionDetailBaseData.COMMENTS_SEARCH)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionDetailBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != _inspectionDetailBaseData.MODBY)
						{
							_inspectionDetailBaseData.SetDirty("MODBY");
							_inspectionDetailBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _inspectionDetailBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("MODBY");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionDetailBaseData.MODDTTM)
						{
							_inspectionDetailBaseData.SetDirty("MODDTTM");
							_inspectionDetailBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _inspectionDetailBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("MODDTTM");
						}


					}
					else
					{		 
						result = new Result(28011L, Welririx.Core.ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		} 
		#endregion

		#region = SetDefaultValues =
		/// <summary>
		/// This Method will assign all the member variables with there default values.
		/// </summary>
		public override void SetDefaultValues() 
		{ 
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APBLDGINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion

		#region ComponentData
		/// <summary>
		/// The special implementation of the IComponentData interface for the Component.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailBaseData : ComponentData<InspectionDetailBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APBLDGINSPDTLKEY;
			public int APBLDGINSPDTLTYPEKEY;
			public int APBLDGINSPKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;

			public InspectionDetailBaseData() : base(9)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1; 
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APBLDGINSPDTLKEY":
						index = 2;
						break;
					case "APBLDGINSPDTLTYPEKEY":
						index = 3;
						break;
					case "APBLDGINSPKEY":
						index = 4;
						break;
					case "COMMENTS":
						index = 5;
						break;
					case "COMMENTS_SEARCH":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
				}
				return index;
			}

			protected override void Copy(InspectionDetailBaseData from, InspectionDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGINSPDTLKEY = from.APBLDGINSPDTLKEY;
				to.APBLDGINSPDTLTYPEKEY = from.APBLDGINSPDTLTYPEKEY;
				to.APBLDGINSPKEY = from.APBLDGINSPKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
	
	 	}
		#endregion
	}
}
