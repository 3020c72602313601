using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;

using Welririx.Core;
using Core = Welririx.Core;
using Welririx.Core.Data;
using CoreData = Welririx.Core.Data;
using Welririx.Core.Business;
using CoreBusiness = Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.Building; 
namespace Welririx.CDR.Building
{
	[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyReviewBase : Welririx.Core.Business.Component, IPlanCopyReviewBase
	{
		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyReviewBaseData : ComponentData<PlanCopyReviewBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APBLDGREVIEWKEY;
			public int BLDGPLANCOPYKEY;
			public int BLDGPLANCOPYREVIEWKEY;
			public string MODBY;
			public System.DateTime MODDTTM;

			public PlanCopyReviewBaseData() : base(7) {}

			public override int GetColumnIndex(string name)
			{
				int pos = -1;

				switch (name.ToUpper())
				{
					case "ADDBY": pos = 0; break;	//string
					case "ADDDTTM": pos = 1; break;	//DateTime
					case "APBLDGREVIEWKEY": pos = 2; break;	//int
					case "BLDGPLANCOPYKEY": pos = 3; break;	//int
					case "BLDGPLANCOPYREVIEWKEY": pos = 4; break;	//int
					case "MODBY": pos = 5; break;	//string
					case "MODDTTM": pos = 6; break;	//DateTime
				}
				return pos;
			}

			protected override void Copy(PlanCopyReviewBaseData from, PlanCopyReviewBaseData to)
			{
							
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGREVIEWKEY = from.APBLDGREVIEWKEY;
				to.BLDGPLANCOPYKEY = from.BLDGPLANCOPYKEY;
				to.BLDGPLANCOPYREVIEWKEY = from.BLDGPLANCOPYREVIEWKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				}
		}
		protected static SchemaTable m_SchemaTable;
		private		PlanCopyReviewBaseData		_planCopyReviewBaseData = new PlanCopyReviewBaseData();

		// Constructors
		public PlanCopyReviewBase() : base()
		{
			// proactively lock this down so we only ever use the accessors
			m_sTableName = "BLDGPLANCOPYREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYREVIEWKEY"));

			// initialize the default values to the nulldefault, so this object knows if we've changed them or not later
			SetDefaultValues();
		}

		public PlanCopyReviewBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			// proactively lock this down so we only ever use the accessors
			m_sTableName = "BLDGPLANCOPYREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYREVIEWKEY"));

			//Initialize the default values
			SetDefaultValues();
		}

		/// <summary>
		/// This method allows access to get the reference object, IPlanCopy Reference Property of type Welririx.CDR.Building.PlanCopy.  The type of the property is Welririx.CDR.Building.IPlanCopy, but you will need to cast your object to the concrete type in order to set it.If it is null, and the Reference is loaded, then the item does not exist in the database with the loaded reference information.  
		/// </summary>
		///
		public virtual IPlanCopy PlanCopy	// id = {AE7DE13E-CD82-4B36-B028-E996E96E9711}
		{
			get 
			{
				IComponent tempComp = null;

				if(CanAutoLoad("BLDGPLANCOPYKEY"))
				{
					LoadByKey();
				}

				Result loadResult = null;
				if(_planCopyReviewBaseData.BLDGPLANCOPYKEY == NullDefault.IntDefault && IsValidating)
				{
					loadResult = GetChild("Welririx.CDR.Building.PlanCopy","PlanCopy",ref tempComp,false);
				}
				else
				{
					loadResult = GetChild("Welririx.CDR.Building.PlanCopy","PlanCopy",ref tempComp, true);
				}

				if(loadResult[0].Code == 30) // no subclass found
				{
					((IPlanCopyBase)(IPlanCopy)tempComp).PlanCopyKey = _planCopyReviewBaseData.BLDGPLANCOPYKEY;
				}
				else if(tempComp == null)
				{
					if(!IsValidating)
						_planCopyReviewBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.BLDGPLANCOPYKEY = ((IPlanCopyBase)(IPlanCopy)tempComp).PlanCopyKey;
					InternalOnPropertyChanged("BLDGPLANCOPYKEY",_planCopyReviewBaseData.BLDGPLANCOPYKEY);
				}

				return (IPlanCopy)tempComp;
			}
			set
			{
				// must load it
				if(CanAutoLoad("BLDGPLANCOPYKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if((value == null && _planCopyReviewBaseData.BLDGPLANCOPYKEY != NullDefault.IntDefault)
				   || (value != null && _planCopyReviewBaseData.BLDGPLANCOPYKEY != ((IPlanCopyBase)value).PlanCopyKey))
				{
					_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYKEY");
					bChanged = true;
				}
				if(value == null || ((IPlanCopyBase)value).PlanCopyKey == 0)
				{
					// remove the childs parent object
					RemoveChild("Welririx.CDR.Building.PlanCopy", "PlanCopy");

					// Set it to base table's Null so the framework understands that you are trying to set it.
					_planCopyReviewBaseData.BLDGPLANCOPYKEY = 0;			// this is the NULL
					_planCopyReviewBaseData.SetNull("BLDGPLANCOPYKEY");  // this is the NULL
				}
				else
				{
					SetChild("Welririx.CDR.Building.PlanCopy", "PlanCopy", value);

					_planCopyReviewBaseData.BLDGPLANCOPYKEY = ((IPlanCopyBase)value).PlanCopyKey;
					_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYKEY");
				}
				if(bChanged)
				{
					InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyReviewBaseData.BLDGPLANCOPYKEY);
				}
			}
		}
		/// <summary>
		/// This method will return the current value of PlanCopyReviewKey as a System.Int32.
		/// </summary>
		/// <seealso cref="PlanCopyReviewKey" />
		public virtual int PlanCopyReviewKey   // id = {2E57F996-A3F5-4C91-B466-68A6F98E2A7D}
		{
			get { return _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY; }
			set 
			{ 
				bool childUpdateReq = false;
				bool changed = false;

				if(_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYREVIEWKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					childUpdateReq = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_planCopyReviewBaseData.SetNull("BLDGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = value;
				}

				if(childUpdateReq)
				{
					NotifyParent();
				}
				if(changed)
				{
					InternalOnPropertyChanged( "BLDGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY);
				}
			}
		}
		/// <summary>
		/// This method allows access to get the reference object, IReview Reference Property of type Welririx.CDR.Building.Review.  The type of the property is Welririx.CDR.Building.IReview, but you will need to cast your object to the concrete type in order to set it.If it is null, and the Reference is loaded, then the item does not exist in the database with the loaded reference information.  
		/// </summary>
		///
		public virtual IReview Review	// id = {8B120BC7-7958-47F3-8AC0-4E399FF7705B}
		{ 
			get 
			{
				IComponent tempComp = null;

				if(CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}

				Result loadResult = null;
				if(_planCopyReviewBaseData.APBLDGREVIEWKEY == NullDefault.IntDefault)
				{
                    _planCopyReviewBaseData.APBLDGREVIEWKEY = 1;
                    _planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
				}
				loadResult = GetChild("Welririx.CDR.Building.Review","Review",ref tempComp, true);
                
				if(loadResult[0].Code == 30) // no subclass found
				{
					((IReviewBase)(IReview)tempComp).ReviewKey = _planCopyReviewBaseData.APBLDGREVIEWKEY;
				}
				else if(tempComp != null)
				{
					_planCopyReviewBaseData.APBLDGREVIEWKEY = ((IReviewBase)(IReview)tempComp).ReviewKey;
					InternalOnPropertyChanged("APBLDGREVIEWKEY",_planCopyReviewBaseData.APBLDGREVIEWKEY);
				}

				return (IReview)tempComp;
			}
			set 
			{
				// must load it
				if(CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if((value == null && _planCopyReviewBaseData.APBLDGREVIEWKEY != NullDefault.IntDefault)
				   || (value != null && _planCopyReviewBaseData.APBLDGREVIEWKEY != ((IReviewBase)value).ReviewKey))
				{
					_planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
					bChanged = true;
				}

				if(value == null || ((IReviewBase)value).ReviewKey == 0)
				{
					// remove the childs parent object
					RemoveChild("Welririx.CDR.Building.Review","Review");
								
					// Set it to base table's Null so the framework understands that you are trying to set it.
					_planCopyReviewBaseData.APBLDGREVIEWKEY = 1;			// this is the NULL
				}
				else
				{
					SetChild("Welririx.CDR.Building.Review","Review", value);
					_planCopyReviewBaseData.APBLDGREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}
                _planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
                
				if(bChanged)
				{
					InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
				}
			}
		}

		/// <summary>
		/// Get the system license code for this product
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Get the data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planCopyReviewBaseData; }
		}

		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckAllRequired()
		{
			Result myResult = Result.Success;
			Result tempResult = Result.Success;

			myResult = base.CheckAllRequired();

			return myResult;
		}

		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckChildrenInDatabase()
		{
			// This methods sets any Child & GrandChild IDs
			Result myResult = Result.Success;
			Result tempResult = Result.Success;
			// First call base method
			myResult = base.CheckChildrenInDatabase();
			// Check this object's child objects
			if(PlanCopy != null)
			{
				tempResult = ((IComponent)PlanCopy).CheckInDatabase();

				if(!tempResult.IsSuccess)
				{
					myResult = myResult.Add(new Result(6539001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"PlanCopy"} )) );
					myResult = myResult.Add(tempResult);
				}
				else if(IsDirty("BLDGPLANCOPYKEY") && !((IComponent)PlanCopy).IsEffective && ((IReadOnlyComponent)PlanCopy).IsLoaded)
				{
					myResult = myResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"PlanCopy"} )) );
				}
				else
				{
					this.PlanCopy = PlanCopy;
				}
			}

			if(Review != null)
			{
				tempResult = ((IComponent)Review).CheckInDatabase();

				if(!tempResult.IsSuccess)
				{
					myResult = myResult.Add(new Result(6539000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"Review"} )) );
					myResult = myResult.Add(tempResult);
				}
				else if(IsDirty("APBLDGREVIEWKEY") && !((IComponent)Review).IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
				{
					myResult = myResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"Review"} )) );
				}
				else
				{
					this.Review = Review;
				}
			}
			return myResult;
		}

		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override object GetDataValue(string name)
		{
			object tempObj = null;

			switch (name.ToUpper())
			{
				case 	    "ADDBY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				tempObj = _planCopyReviewBaseData.ADDBY;//string
				break;
				case 	    "ADDDTTM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				tempObj = _planCopyReviewBaseData.ADDDTTM;//DateTime
				break;
				case 	    "APBLDGREVIEWKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				tempObj = _planCopyReviewBaseData.APBLDGREVIEWKEY;//int
				break;
				case 	    "BLDGPLANCOPYKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				tempObj = _planCopyReviewBaseData.BLDGPLANCOPYKEY;//int
				break;
				case 	    "BLDGPLANCOPYREVIEWKEY":
				tempObj = _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY; //int
				break;
				case 	    "MODBY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				tempObj = _planCopyReviewBaseData.MODBY;//string
				break;
				case 	    "MODDTTM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				tempObj = _planCopyReviewBaseData.MODDTTM;//DateTime
				break;
				default:
					tempObj = base.GetDataValue(name);
				break;
			}

			return tempObj;
		}

		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result myResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_BLDGPLANCOPYREVIEW_PCKEY1"))
			{
				CRelation FK_BLDGPLANCOPYREVIEW_PCKEY = new CRelation();
				FK_BLDGPLANCOPYREVIEW_PCKEY.Name = "FK_BLDGPLANCOPYREVIEW_PCKEY";
				FK_BLDGPLANCOPYREVIEW_PCKEY.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPYREVIEW";
				FK_BLDGPLANCOPYREVIEW_PCKEY.FromKey = "BLDGPLANCOPYKEY";
				FK_BLDGPLANCOPYREVIEW_PCKEY.ToProdFamAndTable = "CDR.Building.BLDGPLANCOPY";
				FK_BLDGPLANCOPYREVIEW_PCKEY.ToKey = "BLDGPLANCOPYKEY";
				FK_BLDGPLANCOPYREVIEW_PCKEY.CommonID = "PlanCopyKey";
				oFKRelationships.Add("FK_BLDGPLANCOPYREVIEW_PCKEY1",FK_BLDGPLANCOPYREVIEW_PCKEY);
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGPLANCOPYREVIEW_REVKEY1"))
			{
				CRelation FK_BLDGPLANCOPYREVIEW_REVKEY = new CRelation();
				FK_BLDGPLANCOPYREVIEW_REVKEY.Name = "FK_BLDGPLANCOPYREVIEW_REVKEY";
				FK_BLDGPLANCOPYREVIEW_REVKEY.FromProdFamAndTable = "CDR.Building.BLDGPLANCOPYREVIEW";
				FK_BLDGPLANCOPYREVIEW_REVKEY.FromKey = "APBLDGREVIEWKEY";
				FK_BLDGPLANCOPYREVIEW_REVKEY.ToProdFamAndTable = "CDR.Building.BLDGREVIEW";
				FK_BLDGPLANCOPYREVIEW_REVKEY.ToKey = "APBLDGREVIEWKEY";
				FK_BLDGPLANCOPYREVIEW_REVKEY.CommonID = "ReviewKey";
				oFKRelationships.Add("FK_BLDGPLANCOPYREVIEW_REVKEY1",FK_BLDGPLANCOPYREVIEW_REVKEY);
			}
			return myResult;
		}

		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result mResult = Result.Success;

			if( m_SchemaTable == null)
			{
				lock( m_SchemaTableSync)
				{
					// second check, just incase we lost out to someone else on the sync...
					if( m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGPLANCOPYREVIEW";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "PlanCopyReview";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Building.PlanCopyReview";
						oTable.TableType = TableType.Table;

						SchemaColumn colAddBy = new SchemaColumn();
						colAddBy.Name = "ADDBY";
						colAddBy.CommonID = "AddedBy";
						colAddBy.DataType = "V";
						colAddBy.ParentObject = oTable;
						colAddBy.Length = 30;
						colAddBy.UseSearchOrder = 0;
						colAddBy.ShowSearchOrder = 0;
						colAddBy.DefaultValue = "";
						colAddBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colAddBy);

						SchemaColumn colAddDttm = new SchemaColumn();
						colAddDttm.Name = "ADDDTTM";
						colAddDttm.CommonID = "AddedDateTime";
						colAddDttm.DataType = "T";
						colAddDttm.ParentObject = oTable;
						colAddDttm.Length = 0;
						colAddDttm.UseSearchOrder = 0;
						colAddDttm.ShowSearchOrder = 0;
						colAddDttm.DefaultValue = "GETDATE()";
						colAddDttm.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colAddDttm);

						SchemaColumn colModBy = new SchemaColumn();
						colModBy.Name = "MODBY";
						colModBy.CommonID = "LastModifiedBy";
						colModBy.DataType = "V";
						colModBy.ParentObject = oTable;
						colModBy.Length = 30;
						colModBy.UseSearchOrder = 0;
						colModBy.ShowSearchOrder = 0;
						colModBy.DefaultValue = "";
						colModBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colModBy);

						SchemaColumn colModDttm = new SchemaColumn();
						colModDttm.Name = "MODDTTM";
						colModDttm.CommonID = "LastModifiedDateTime";
						colModDttm.DataType = "T";
						colModDttm.ParentObject = oTable;
						colModDttm.Length = 0;
						colModDttm.UseSearchOrder = 0;
						colModDttm.ShowSearchOrder = 0;
						colModDttm.DefaultValue = "";
						colModDttm.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colModDttm);

						SchemaColumn colPlanCopyKey = new SchemaColumn();
						colPlanCopyKey.Name = "BLDGPLANCOPYKEY";
						colPlanCopyKey.CommonID = "PlanCopy";
						colPlanCopyKey.DataType = "I";
						colPlanCopyKey.ParentObject = oTable;
						colPlanCopyKey.Length = 0;
						colPlanCopyKey.UseSearchOrder = 0;
						colPlanCopyKey.ShowSearchOrder = 0;
						colPlanCopyKey.DefaultValue = "1";
						colPlanCopyKey.HasCheckConstraint = false;
						colPlanCopyKey.FKey = "CDR.Building.BLDGPLANCOPY";
						colPlanCopyKey.FKeyAsCommonID = "CDR.Building.PlanCopy";
						colPlanCopyKey.FKeyColName = "BLDGPLANCOPYKEY";
						oTable.Columns.Add("BLDGPLANCOPYKEY", colPlanCopyKey);

						SchemaColumn colPlanCopyReviewKey = new SchemaColumn();
						colPlanCopyReviewKey.Name = "BLDGPLANCOPYREVIEWKEY";
						colPlanCopyReviewKey.CommonID = "PlanCopyReviewKey";
						colPlanCopyReviewKey.DataType = "I";
						colPlanCopyReviewKey.ParentObject = oTable;
						colPlanCopyReviewKey.Length = 0;
						colPlanCopyReviewKey.UseSearchOrder = 0;
						colPlanCopyReviewKey.ShowSearchOrder = 0;
						colPlanCopyReviewKey.DefaultValue = "";
						colPlanCopyReviewKey.HasCheckConstraint = false;
						colPlanCopyReviewKey.Key = "PRIMARY";
						colPlanCopyReviewKey.RefTable = "ZEQ_BLDGPLANCOPYREVIEW";
						oTable.PrimaryKeyColl.Add("BLDGPLANCOPYREVIEWKEY");
						oTable.Columns.Add("BLDGPLANCOPYREVIEWKEY", colPlanCopyReviewKey);

						SchemaColumn colReviewKey = new SchemaColumn();
						colReviewKey.Name = "APBLDGREVIEWKEY";
						colReviewKey.CommonID = "Review";
						colReviewKey.DataType = "I";
						colReviewKey.ParentObject = oTable;
						colReviewKey.Length = 0;
						colReviewKey.UseSearchOrder = 0;
						colReviewKey.ShowSearchOrder = 0;
						colReviewKey.DefaultValue = "1";
						colReviewKey.HasCheckConstraint = false;
						colReviewKey.FKey = "CDR.Building.BLDGREVIEW";
						colReviewKey.FKeyAsCommonID = "CDR.Building.Review";
						colReviewKey.FKeyColName = "APBLDGREVIEWKEY";
						oTable.Columns.Add("APBLDGREVIEWKEY", colReviewKey);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return mResult;
		}
		
		private static object m_SchemaTableSync = new object();
		
		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result myResult = Result.Success;
			oTable = null;

			myResult = GetSchemaTable(out oTable);

			if(myResult.IsSuccess)
			{
				myResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return myResult;
		}

		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override Result SetDataValue(string name, object value)
		{
			Result tempResult = Result.Success;

			switch (name.ToUpper())
			{
				case 	    "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.String)
					{
						if((string)value != _planCopyReviewBaseData.ADDBY)
						{
								_planCopyReviewBaseData.SetDirty("ADDBY");
							_planCopyReviewBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _planCopyReviewBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
				break;
				case 	    "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((DateTime)value != _planCopyReviewBaseData.ADDDTTM)
						{
								_planCopyReviewBaseData.SetDirty("ADDDTTM");
							_planCopyReviewBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planCopyReviewBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
				break;
				case 	    "APBLDGREVIEWKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != _planCopyReviewBaseData.APBLDGREVIEWKEY)
						{
								_planCopyReviewBaseData.SetDirty("APBLDGREVIEWKEY");
							_planCopyReviewBaseData.APBLDGREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APBLDGREVIEWKEY", _planCopyReviewBaseData.APBLDGREVIEWKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("APBLDGREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("APBLDGREVIEWKEY");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
				break;
				case 	    "BLDGPLANCOPYKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.Int32)
					{
						if((int)value != _planCopyReviewBaseData.BLDGPLANCOPYKEY)
						{
								_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYKEY");
							_planCopyReviewBaseData.BLDGPLANCOPYKEY = (int)value;
							InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyReviewBaseData.BLDGPLANCOPYKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("BLDGPLANCOPYKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYKEY");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
				break;
				case 	    "BLDGPLANCOPYREVIEWKEY":
					// no need to load, key field
					if(value is System.Int32)
					{
						if((int)value != _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY)
						{
								_planCopyReviewBaseData.SetDirty("BLDGPLANCOPYREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BLDGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("BLDGPLANCOPYREVIEWKEY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("BLDGPLANCOPYREVIEWKEY");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
				break;
				case 	    "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.String)
					{
						if((string)value != _planCopyReviewBaseData.MODBY)
						{
								_planCopyReviewBaseData.SetDirty("MODBY");
							_planCopyReviewBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _planCopyReviewBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("MODBY");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
					}
				break;
				case 	    "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((DateTime)value != _planCopyReviewBaseData.MODDTTM)
						{
								_planCopyReviewBaseData.SetDirty("MODDTTM");
							_planCopyReviewBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planCopyReviewBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_planCopyReviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planCopyReviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						tempResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
				break;
				default:
					tempResult = base.SetDataValue(name, value);
				break;
			}

			return tempResult;
		}
		
		[GeneratedCode("Example Systems - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override void SetDefaultValues()
		{
			_planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
			_planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planCopyReviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.BLDGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
			_planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
			_planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}//End abstract public class PlanCopyReviewBase : Welririx.Core.Business.Component
}//End namespace Welririx.CDR.Building
