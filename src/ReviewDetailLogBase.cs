using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailLogBase : Component, IReviewDetailLogBase
	{
		private ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBaseData();

		#region Constructors

		public ReviewDetailLogBase() : base()
		{
			m_sTableName = "BLDGREVIEWDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGREVIEWDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGREVDTLKEY", "APBLDGREVDTLKEY", "BLDGREVIEWDETAIL"));
			SetDefaultValues();
		}
	
		#region Serialization Support Methods

		/// <summary>
		/// Constructor used during deserialization
		/// </summary>
		public ReviewDetailLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGREVIEWDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGREVIEWDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGREVDTLKEY", "APBLDGREVDTLKEY", "BLDGREVIEWDETAIL"));
			SetDefaultValues();
		}

		#endregion

		#endregion

		#region Public Properties
		
		public virtual string DetailLastModifiedBy
		{
			get
			{
				if (CanAutoLoad("DTLMODBY")) LoadByKey();
				return _reviewDetailLogBaseData.DTLMODBY;
			}
			set
			{

				if (CanAutoLoad("DTLMODBY")) LoadByKey();
				Boolean Changed = false;

				if (_reviewDetailLogBaseData.DTLMODBY != value)
				{
					_reviewDetailLogBaseData.SetDirty("DTLMODBY");
					Changed = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailLogBaseData.SetNull("DTLMODBY");
					_reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;

				}
				else 
				{
					_reviewDetailLogBaseData.SetNotNull("DTLMODBY");
					_reviewDetailLogBaseData.DTLMODBY = value;
				}

				if (Changed) InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);

			}
		}
		
		public virtual System.DateTime DetailLastModifiedDateTime
		{
			get
			{
				if (CanAutoLoad("DTLMODDTTM")) LoadByKey();
				return _reviewDetailLogBaseData.DTLMODDTTM;
			}
			set
			{

				if (CanAutoLoad("DTLMODDTTM")) LoadByKey();
				Boolean Changed = false;

				if (_reviewDetailLogBaseData.DTLMODDTTM != value)
				{
					_reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
					Changed = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailLogBaseData.SetNull("DTLMODDTTM");
					_reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;

				}
				else 
				{
					_reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_reviewDetailLogBaseData.DTLMODDTTM = value;
				}

				if (Changed) InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);

			}
		}

		public virtual Welririx.CDR.Building.IReviewDetail ReviewDetail
		{
			get
			{
				if (CanAutoLoad("APBLDGREVDTLKEY")) LoadByKey();
            	Result oResult = null;
				IComponent oVal = null;

				if (_reviewDetailLogBaseData.APBLDGREVDTLKEY == NullDefault.IntDefault)
				{
					_reviewDetailLogBaseData.APBLDGREVDTLKEY = 1;
					_reviewDetailLogBaseData.SetNotNull("APBLDGREVDTLKEY");
				}
				oResult = GetChild("Welririx.CDR.Building.ReviewDetail", "ReviewDetail", ref oVal, true);

				if (oResult[0].Code == 30)
				{
					((Welririx.CDR.Building.IReviewDetailBase)oVal).ReviewDetailKey = _reviewDetailLogBaseData.APBLDGREVDTLKEY;
				}
				else if (oVal != null)
				{
					_reviewDetailLogBaseData.APBLDGREVDTLKEY = ((Welririx.CDR.Building.IReviewDetailBase)oVal).ReviewDetailKey;
					
					InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailLogBaseData.APBLDGREVDTLKEY);
		        }
				
				return (Welririx.CDR.Building.IReviewDetail)oVal;

			}
			set
			{

				if (CanAutoLoad("APBLDGREVDTLKEY")) LoadByKey();
				Boolean Changed = false;

				if (value == null && _reviewDetailLogBaseData.APBLDGREVDTLKEY != NullDefault.IntDefault || value != null && _reviewDetailLogBaseData.APBLDGREVDTLKEY != ((Welririx.CDR.Building.IReviewDetailBase)value).ReviewDetailKey)
				{
					_reviewDetailLogBaseData.SetDirty("APBLDGREVDTLKEY");
					Changed = true;
				}

				if (value == null || ((Welririx.CDR.Building.IReviewDetailBase)value).ReviewDetailKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ReviewDetail", "ReviewDetail");
					_reviewDetailLogBaseData.APBLDGREVDTLKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ReviewDetail", "ReviewDetail", (IComponent) value);
					_reviewDetailLogBaseData.APBLDGREVDTLKEY = ((Welririx.CDR.Building.IReviewDetailBase)value).ReviewDetailKey;
				}

				{
					_reviewDetailLogBaseData.SetNotNull("APBLDGREVDTLKEY");
				}

				if (Changed) InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailLogBaseData.APBLDGREVDTLKEY);

			}
		}

		public virtual int ReviewDetailLogKey
		{
			get
			{
				return _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY;
			}
			set
			{

				Boolean FireChanged = false;
				Boolean Changed = false;

				if (_reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY != value)
				{
					_reviewDetailLogBaseData.SetDirty("BLDGREVIEWDETAILLOGKEY");
					Changed = true;

					IsValid = false;
					IsLoaded = false;

					FireChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailLogBaseData.SetNull("BLDGREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = NullDefault.IntDefault;

				}
				else 
				{
					_reviewDetailLogBaseData.SetNotNull("BLDGREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = value;
				}

				if (FireChanged)
				{
					NotifyParent();
				}

				if (Changed) InternalOnPropertyChanged("BLDGREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY);

			}
		}
	
		#endregion
		#region Public Methods

		protected override Welririx.Core.Result CheckAllRequired()
		{
		    Result  oResult = Result.Success;
		
		    oResult = base.CheckAllRequired();
		
			
			if (IsNull("BLDGREVIEWDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.ExistingDB)
			{
				oResult = oResult.Add(new Result(3928001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "ReviewDetailLogKey", "ReviewDetailLog" })));
			}
		

		
		    return oResult;
		}
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
		    Result  oResult = Result.Success;
			Result  oChildResult = Result.Success;
		
		    oResult = base.CheckChildrenInDatabase();
		
		    if (this.ReviewDetail != null)
			{
			    oChildResult = this.ReviewDetail.CheckInDatabase();
			    if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3928000, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ReviewDetail"})));
					oResult = oResult.Add(oChildResult);
				}

			// If changed, but parent is not effective, add error.
				  else if (IsDirty("APBLDGREVDTLKEY") && ! this.ReviewDetail.IsEffective && this.ReviewDetail.IsLoaded)
					  oResult = oResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "ReviewDetail" })));

						else this.ReviewDetail = this.ReviewDetail;

			}
		
		    return oResult;
		}
		public override object GetDataValue(string name)
		{
		    object  oData = null;
		
			switch (name.ToUpper()) 
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.ADDBY;
						break;
				
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.ADDDTTM;
						break;
				
					}
				case "APBLDGREVDTLKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.APBLDGREVDTLKEY;
						break;
				
					}
				case "BLDGREVIEWDETAILLOGKEY":
					{
						oData = _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY;
						break;
				
					}
				case "DTLMODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.DTLMODBY;
						break;
				
					}
				case "DTLMODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.DTLMODDTTM;
						break;
				
					}
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.MODBY;
						break;
				
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oData = _reviewDetailLogBaseData.MODDTTM;
						break;
				
					}
				default:
					oData = base.GetDataValue(name);
					break;
				}
		    return oData;
		}

		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
		    Result oResult = Result.Success;
			if (! oFKRelationships.ContainsKey("FK_BLDGREVIEWDETAILLOG_DTLKEY1"))
			{
				CRelation oFKReln = new CRelation();
				oFKReln.Name = "FK_BLDGREVIEWDETAILLOG_DTLKEY";
				oFKReln.FromProdFamAndTable = "CDR.Building.BLDGREVIEWDETAILLOG";
				oFKReln.FromKey = "APBLDGREVDTLKEY";
				oFKReln.ToProdFamAndTable = "CDR.Building.BLDGREVIEWDETAIL";
				oFKReln.ToKey = "APBLDGREVDTLKEY";
				oFKReln.CommonID = "ReviewDetail";
				oFKRelationships.Add("FK_BLDGREVIEWDETAILLOG_DTLKEY1", oFKReln);
			}
		
		    return oResult;
		}

		static private object m_SchemaTableSync = new Object();
		static protected SchemaTable m_SchemaTable;
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
		    Result oResult = Result.Success;
		
		    
		    if (m_SchemaTable == null)
		    {
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null)
					{
						SchemaTable oTable1 = new SchemaTable();
						oTable1.Name = "BLDGREVIEWDETAILLOG";
						oTable1.Owner = "CDR_Building";
						oTable1.CommonID = "ReviewDetailLog";
						oTable1.ProductFamily = "CDR.Building";
						oTable1.HasNullRec = true;
						oTable1.Moniker = "Welririx.CDR.Building.ReviewDetailLog";
						oTable1.TableType = TableType.Table;

						SchemaColumn oCol;

						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable1;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable1.Columns.Add("ADDBY", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable1;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable1.Columns.Add("ADDDTTM", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "DTLMODBY";
						oCol.CommonID = "DetailLastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable1;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable1.Columns.Add("DTLMODBY", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "DTLMODDTTM";
						oCol.CommonID = "DetailLastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable1;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable1.Columns.Add("DTLMODDTTM", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable1;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable1.Columns.Add("MODBY", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable1;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable1.Columns.Add("MODDTTM", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "APBLDGREVDTLKEY";
						oCol.CommonID = "ReviewDetail";
						oCol.DataType = "I";
						oCol.ParentObject = oTable1;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Building.BLDGREVIEWDETAIL";
						oCol.FKeyAsCommonID = "CDR.Building.ReviewDetail";
						oCol.FKeyColName = "APBLDGREVDTLKEY";
						oTable1.Columns.Add("APBLDGREVDTLKEY", oCol); 

						oCol = new SchemaColumn();
						oCol.Name = "BLDGREVIEWDETAILLOGKEY";
						oCol.CommonID = "ReviewDetailLogKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable1;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_BLDGREVIEWDETAILLOG";
						oTable1.PrimaryKeyColl.Add("BLDGREVIEWDETAILLOGKEY");
						oTable1.Columns.Add("BLDGREVIEWDETAILLOGKEY", oCol); 


						m_SchemaTable = oTable1;

					}
				}
		    }
		
		
			oTable = m_SchemaTable;
		    return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		    return null;
		}
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		}
		public override Result SetDataValue(string name, object value)
		{
		    Result  oResult = Result.Success;
		
			switch (name.ToUpper()) 
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string) value != _reviewDetailLogBaseData.ADDBY)
							{
								_reviewDetailLogBaseData.SetDirty("ADDBY");
								_reviewDetailLogBaseData.ADDBY = (String) value;
								InternalOnPropertyChanged("ADDBY", _reviewDetailLogBaseData.ADDBY);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("ADDBY");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("ADDBY");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break;
				
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((System.DateTime) value != _reviewDetailLogBaseData.ADDDTTM)
							{
								_reviewDetailLogBaseData.SetDirty("ADDDTTM");
								_reviewDetailLogBaseData.ADDDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("ADDDTTM", _reviewDetailLogBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("ADDDTTM");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("ADDDTTM");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
						}
						break;
				
					}
				case "APBLDGREVDTLKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int) value != _reviewDetailLogBaseData.APBLDGREVDTLKEY)
							{
								_reviewDetailLogBaseData.SetDirty("APBLDGREVDTLKEY");
								_reviewDetailLogBaseData.APBLDGREVDTLKEY = (System.Int32) value;
								InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailLogBaseData.APBLDGREVDTLKEY);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("APBLDGREVDTLKEY");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("APBLDGREVDTLKEY");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
						}
						break;
				
					}
				case "BLDGREVIEWDETAILLOGKEY":
					{
						if (value is int)
						{
							if ((int) value != _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY)
							{
								_reviewDetailLogBaseData.SetDirty("BLDGREVIEWDETAILLOGKEY");
								IsValid = false;
								IsLoaded = false;
								_reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = (System.Int32) value;
								NotifyParent();
								InternalOnPropertyChanged("BLDGREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("BLDGREVIEWDETAILLOGKEY");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("BLDGREVIEWDETAILLOGKEY");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
						}
						break;
				
					}
				case "DTLMODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string) value != _reviewDetailLogBaseData.DTLMODBY)
							{
								_reviewDetailLogBaseData.SetDirty("DTLMODBY");
								_reviewDetailLogBaseData.DTLMODBY = (String) value;
								InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("DTLMODBY");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("DTLMODBY");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break;
				
					}
				case "DTLMODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((System.DateTime) value != _reviewDetailLogBaseData.DTLMODDTTM)
							{
								_reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
								_reviewDetailLogBaseData.DTLMODDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("DTLMODDTTM");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
						}
						break;
				
					}
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string) value != _reviewDetailLogBaseData.MODBY)
							{
								_reviewDetailLogBaseData.SetDirty("MODBY");
								_reviewDetailLogBaseData.MODBY = (String) value;
								InternalOnPropertyChanged("MODBY", _reviewDetailLogBaseData.MODBY);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("MODBY");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("MODBY");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
						}
						break;
				
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is DateTime)
						{
							if ((System.DateTime) value != _reviewDetailLogBaseData.MODDTTM)
							{
								_reviewDetailLogBaseData.SetDirty("MODDTTM");
								_reviewDetailLogBaseData.MODDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("MODDTTM", _reviewDetailLogBaseData.MODDTTM);
							}
							if (IsEmptyValue(value))
							{
								_reviewDetailLogBaseData.SetNull("MODDTTM");
							}
							else
							{
								_reviewDetailLogBaseData.SetNotNull("MODDTTM");
							}
					
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value)}));
						}
						break;
				
					}
				default:
					oResult = base.SetDataValue(name, value);
					break;
				}
		    return oResult;
		}
		public override void SetDefaultValues()
		{
			_reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.APBLDGREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = NullDefault.IntDefault;
			_reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
		
		    base.SetDefaultValues();
		}

		#endregion

		#region Public Properties

		public override string SystemLicense
		{
		    get 
			{
		        return "CDR Building Permits";
		    } 
		}
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.MustNotSerialize)]
		public override IComponentData UnderlyingDataStore
		{
		    get 
			{
				return (IComponentData) _reviewDetailLogBaseData;
		    } 
		}
		#endregion

		// Storage of the object's persistent state data
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailLogBaseData: ComponentData <ReviewDetailLogBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APBLDGREVDTLKEY;
			public System.Int32 BLDGREVIEWDETAILLOGKEY;
			public string DTLMODBY;
			public System.DateTime DTLMODDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
		
			public ReviewDetailLogBaseData() : base(8)
			{
			}
		
		    public override int GetColumnIndex(string name)
		    {
		        int    iCol = -1;
		
		        switch (name.ToUpper())
		{
		         case "ADDBY":
		                iCol = 0;
		                break;
		         case "ADDDTTM":
		                iCol = 1;
		                break;
		         case "APBLDGREVDTLKEY":
		                iCol = 2;
		                break;
		         case "BLDGREVIEWDETAILLOGKEY":
		                iCol = 3;
		                break;
		         case "DTLMODBY":
		                iCol = 4;
		                break;
		         case "DTLMODDTTM":
		                iCol = 5;
		                break;
		         case "MODBY":
		                iCol = 6;
		                break;
		         case "MODDTTM":
		                iCol = 7;
		                break;
		         }
		
		        return iCol;
			}

		    protected override void Copy(ReviewDetailLogBaseData from, ReviewDetailLogBaseData to)
		    {
		        to.ADDBY = from.ADDBY;
		        to.ADDDTTM = from.ADDDTTM;
		        to.APBLDGREVDTLKEY = from.APBLDGREVDTLKEY;
		        to.BLDGREVIEWDETAILLOGKEY = from.BLDGREVIEWDETAILLOGKEY;
		        to.DTLMODBY = from.DTLMODBY;
		        to.DTLMODDTTM = from.DTLMODDTTM;
		        to.MODBY = from.MODBY;
		        to.MODDTTM = from.MODDTTM;
			}
		}
	}
}
