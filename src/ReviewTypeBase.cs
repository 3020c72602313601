using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
	[GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class ReviewTypeBase : Component, IReviewTypeBase
	{
		#region Declarations
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		
		[GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
		public class ReviewTypeBaseData : ComponentData<ReviewTypeBaseData>
		{
			public string              ADDBY;
			public int                 ADDCONDFRMLA;
			public DateTime            ADDDTTM;
			public int                 APBLDGDEFNKEY;
			public int                 APBLDGPROCESSSTATEKEY;
			public int                 APBLDGREVIEWTYPEKEY;
			public int                 ASSGNGRPFRMLA;
			public string              COMMENTS;
			public string              COMMENTS_SEARCH;
			public string              DEPT;
			public string              DESCRIPT;
			public string              DPDESC;
			public DateTime            EFFDATE;
			public DateTime            EXPDATE;
			public string              INTERNALONLYFLAG;
			public string              MODBY;
			public DateTime            MODDTTM;
			public int                 PLANCOPYNO;
			public string              REVIEWTYPE;
			public int                 SUSPDAYS;
			public string              WORKDAY;
		    
			public ReviewTypeBaseData() : base(21)
			{
			
			}
		    
			public override int GetColumnIndex(string name)
			{
				int rv = -1;
		        
				switch(name.ToUpper())
				{
				case "ADDBY":
					rv = 0;
					break;
				case "ADDCONDFRMLA":
					rv = 1;
					break;
				case "ADDDTTM":
					rv = 2;
					break;
				case "APBLDGDEFNKEY":
					rv = 3;
					break;
				case "APBLDGPROCESSSTATEKEY":
					rv = 4;
					break;
				case "APBLDGREVIEWTYPEKEY":
					rv = 5;
					break;
				case "ASSGNGRPFRMLA":
					rv = 6;
					break;
				case "COMMENTS":
					rv = 7;
					break;
				case "COMMENTS_SEARCH":
					rv = 8;
					break;
				case "DEPT":
					rv = 9;
					break;
				case "DESCRIPT":
					rv = 10;
					break;
				case "DPDESC":
					rv = 11;
					break;
				case "EFFDATE":
					rv = 12;
					break;
				case "EXPDATE":
					rv = 13;
					break;
				case "INTERNALONLYFLAG":
					rv = 14;
					break;
				case "MODBY":
					rv = 15;
					break;
				case "MODDTTM":
					rv = 16;
					break;
				case "PLANCOPYNO":
					rv = 17;
					break;
				case "REVIEWTYPE":
					rv = 18;
					break;
				case "SUSPDAYS":
					rv = 19;
					break;
				case "WORKDAY":
					rv = 20;
					break;
				}

				return rv;
			}
			
			protected override void Copy(ReviewTypeBaseData from, ReviewTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.APBLDGREVIEWTYPEKEY = from.APBLDGREVIEWTYPEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DEPT = from.DEPT;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCOPYNO = from.PLANCOPYNO;
				to.REVIEWTYPE = from.REVIEWTYPE;
				to.SUSPDAYS = from.SUSPDAYS;
				to.WORKDAY = from.WORKDAY;
			}

		}
	    
		private ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBaseData();
		#endregion
		
		#region Constructors
		public  ReviewTypeBase()
		{		
				m_sTableName="BLDGREVIEWTYPE";

				KeyColumns.Add(new DBRef(m_sTableName,"APBLDGREVIEWTYPEKEY"));

				IDColumns.Add(new DBRef(m_sTableName,"APBLDGDEFNKEY"));
				IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPE"));
				IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));

				ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY","APBLDGPROCESSSTATEKEY","BLDGPROCESSSTATE"));

				ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY","BLDGAPPLTYPE"));

				SetDefaultValues();
		}

		public  ReviewTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{		m_sTableName="BLDGREVIEWTYPE";

				KeyColumns.Add(new DBRef(m_sTableName,"APBLDGREVIEWTYPEKEY"));

				IDColumns.Add(new DBRef(m_sTableName,"APBLDGDEFNKEY"));
				IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPE"));
				IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));

				ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY","APBLDGPROCESSSTATEKEY","BLDGPROCESSSTATE"));

				ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY","BLDGAPPLTYPE"));

				SetDefaultValues();
		}

		#endregion
		
		#region Properties
	
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}

				Result rReturn=null;

				if (_reviewTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_reviewTypeBaseData.ADDCONDFRMLA = 1;
					_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }

				IComponent component = null;

				rReturn = GetChild("Welririx.Core.EventHandler","AddOnConditionFormula", ref component, true);

				if (rReturn[0].Code == 30)
				{
					(component as IEventHandlerBase).HandlerKey = _reviewTypeBaseData.ADDCONDFRMLA;
				}
				else if (component != null)
				{
					_reviewTypeBaseData.ADDCONDFRMLA = (component as IEventHandlerBase).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
				}
	
				return component as IEventHandler;
			}

			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				
				bool bChanged = false;
							
				if ((value == null && _reviewTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.ADDCONDFRMLA != (value as IEventHandlerBase).HandlerKey) )
				{
					_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
					bChanged = true;
				}

				if (value == null || (value as IEventHandlerBase).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","AddOnConditionFormula");
					_reviewTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value as IComponent);
					_reviewTypeBaseData.ADDCONDFRMLA = (value as IEventHandlerBase).HandlerKey;
				}
				
				_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (bChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
				}
			}
		}	
		
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}

				Result rReturn=null;

				if (_reviewTypeBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_reviewTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
					_reviewTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                }

				IComponent component = null;

				rReturn = GetChild("Welririx.CDR.Building.ApplicationProcessState","AddOnProcessState", ref component, true);

				if (rReturn[0].Code == 30)
				{
					(component as IApplicationProcessStateBase).ProcessStateKey = _reviewTypeBaseData.APBLDGPROCESSSTATEKEY;
				}
				else if (component != null)
				{
					_reviewTypeBaseData.APBLDGPROCESSSTATEKEY = (component as IApplicationProcessStateBase).ProcessStateKey;
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _reviewTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
	
				return component as IApplicationProcessState;
			}

			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				
				bool bChanged = false;
							
				if ((value == null && _reviewTypeBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.APBLDGPROCESSSTATEKEY != (value as IApplicationProcessStateBase).ProcessStateKey) )
				{
					_reviewTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					bChanged = true;
				}

				if (value == null || (value as IApplicationProcessStateBase).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState","AddOnProcessState");
					_reviewTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", value as IComponent);
					_reviewTypeBaseData.APBLDGPROCESSSTATEKEY = (value as IApplicationProcessStateBase).ProcessStateKey;
				}
				
				_reviewTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _reviewTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
			}
		}	
		
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}

				Result rReturn=null;

				if (_reviewTypeBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
				{
					_reviewTypeBaseData.APBLDGDEFNKEY = 1;
					_reviewTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                }

				IComponent component = null;

				rReturn = GetChild("Welririx.CDR.Building.ApplicationType","ApplicationType", ref component, true);

				if (rReturn[0].Code == 30)
				{
					(component as IApplicationTypeBase).ApplicationTypeKey = _reviewTypeBaseData.APBLDGDEFNKEY;
				}
				else if (component != null)
				{
					_reviewTypeBaseData.APBLDGDEFNKEY = (component as IApplicationTypeBase).ApplicationTypeKey;
					InternalOnPropertyChanged("APBLDGDEFNKEY", _reviewTypeBaseData.APBLDGDEFNKEY);
				}
	
				return component as IApplicationType;
			}

			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				
				bool bChanged = false;
							
				if ((value == null && _reviewTypeBaseData.APBLDGDEFNKEY != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.APBLDGDEFNKEY != (value as IApplicationTypeBase).ApplicationTypeKey) )
				{
					_reviewTypeBaseData.SetDirty("APBLDGDEFNKEY");
					bChanged = true;
					IsValid = false;

					if (IsEmptyValue(value))
					{
						ReviewTypeKey = NullDefault.IntDefault;
					}
				}

				if (value == null || (value as IApplicationTypeBase).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType","ApplicationType");
					_reviewTypeBaseData.APBLDGDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", value as IComponent);
					_reviewTypeBaseData.APBLDGDEFNKEY = (value as IApplicationTypeBase).ApplicationTypeKey;
				}
				
				_reviewTypeBaseData.SetNotNull("APBLDGDEFNKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _reviewTypeBaseData.APBLDGDEFNKEY);
				}
			}
		}	
		
		public virtual IEventHandler AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
				{
					LoadByKey();
				}

				Result rReturn=null;

				if (_reviewTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
				{
					_reviewTypeBaseData.ASSGNGRPFRMLA = 1;
					_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                }

				IComponent component = null;

				rReturn = GetChild("Welririx.Core.EventHandler","AssignmentGroupFormula", ref component, true);

				if (rReturn[0].Code == 30)
				{
					(component as IEventHandlerBase).HandlerKey = _reviewTypeBaseData.ASSGNGRPFRMLA;
				}
				else if (component != null)
				{
					_reviewTypeBaseData.ASSGNGRPFRMLA = (component as IEventHandlerBase).HandlerKey;
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
				}
	
				return component as IEventHandler;
			}

			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
				{
					LoadByKey();
				}
				
				bool bChanged = false;
							
				if ((value == null && _reviewTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault) || (value != null && _reviewTypeBaseData.ASSGNGRPFRMLA != (value as IEventHandlerBase).HandlerKey) )
				{
					_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					bChanged = true;
				}

				if (value == null || (value as IEventHandlerBase).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","AssignmentGroupFormula");
					_reviewTypeBaseData.ASSGNGRPFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", value as IComponent);
					_reviewTypeBaseData.ASSGNGRPFRMLA = (value as IEventHandlerBase).HandlerKey;
				}
				
				_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

				if (bChanged)
				{
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
				}
			}
		}	
		
		public virtual string Code
		{
			get 
			{
				
				if (CanAutoLoad("REVIEWTYPE"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.REVIEWTYPE;
			}

			set
			{
				if (CanAutoLoad("REVIEWTYPE"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.REVIEWTYPE != value)
				{
		            _reviewTypeBaseData.SetDirty("REVIEWTYPE");
					bChanged = true;
					IsValid = false;

					if (IsEmptyValue(value))
					{
						ReviewTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("REVIEWTYPE");
					_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("REVIEWTYPE");
					_reviewTypeBaseData.REVIEWTYPE = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
				}
			}
		}

		public virtual string Comments
		{
			get 
			{
				
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.COMMENTS;
			}

			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.COMMENTS != value)
				{
		            _reviewTypeBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("COMMENTS");
					_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("COMMENTS");
					_reviewTypeBaseData.COMMENTS = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
				}
			}
		}
	
		public virtual Welririx.CDR.IDepartment Department
		{
			get
			{
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}

				Result rReturn=null;

				if (_reviewTypeBaseData.DEPT == NullDefault.StringDefault)
				{
					_reviewTypeBaseData.DEPT = " ";
					_reviewTypeBaseData.SetNotNull("DEPT");
                }

				IComponent component = null;

				rReturn = GetChild("Welririx.CDR.Department","Department", ref component, true);

				if (rReturn[0].Code == 30)
				{
					(component as IComponentCode).Code = _reviewTypeBaseData.DEPT;
				}
				else if (component != null)
				{
					_reviewTypeBaseData.DEPT = (component as IComponentCode).Code;
					InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
				}
	
				return component as Welririx.CDR.IDepartment;
			}

			set
			{
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}
				
				bool bChanged = false;
							
				if ((value == null && _reviewTypeBaseData.DEPT != NullDefault.StringDefault) || (value != null && _reviewTypeBaseData.DEPT != (value as IComponentCode).Code) )
				{
					_reviewTypeBaseData.SetDirty("DEPT");
					bChanged = true;
				}

				if (value == null || (value as IComponentCode).Code == "")
				{
					RemoveChild("Welririx.CDR.Department","Department");
					_reviewTypeBaseData.DEPT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Department", "Department", value as IComponent);
					_reviewTypeBaseData.DEPT = (value as IComponentCode).Code;
				}
				
				_reviewTypeBaseData.SetNotNull("DEPT");

				if (bChanged)
				{
					InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
				}
			}
		}	
		
		public virtual string Description
		{
			get 
			{
				
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.DESCRIPT;
			}

			set
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.DESCRIPT != value)
				{
		            _reviewTypeBaseData.SetDirty("DESCRIPT");
					bChanged = true;
					IsValid = false;

					if (IsEmptyValue(value))
					{
						ReviewTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("DESCRIPT");
					_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("DESCRIPT");
					_reviewTypeBaseData.DESCRIPT = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
				}
			}
		}

		public virtual int DueByDays
		{
			get 
			{
				
				if (CanAutoLoad("SUSPDAYS"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.SUSPDAYS;
			}

			set
			{
				if (CanAutoLoad("SUSPDAYS"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.SUSPDAYS != value)
				{
		            _reviewTypeBaseData.SetDirty("SUSPDAYS");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("SUSPDAYS");
					_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("SUSPDAYS");
					_reviewTypeBaseData.SUSPDAYS = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
				}
			}
		}

		public virtual string DynamicPORTALDescription
		{
			get 
			{
				
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.DPDESC;
			}

			set
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.DPDESC != value)
				{
		            _reviewTypeBaseData.SetDirty("DPDESC");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("DPDESC");
					_reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("DPDESC");
					_reviewTypeBaseData.DPDESC = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
				}
			}
		}

		public virtual System.DateTime EffectiveDate
		{
			get 
			{
				
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.EFFDATE;
			}

			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.EFFDATE != value)
				{
		            _reviewTypeBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("EFFDATE");
					_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("EFFDATE");
					_reviewTypeBaseData.EFFDATE = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
				}
			}
		}

		public virtual System.DateTime ExpireDate
		{
			get 
			{
				
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.EXPDATE;
			}

			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.EXPDATE != value)
				{
		            _reviewTypeBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("EXPDATE");
					_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("EXPDATE");
					_reviewTypeBaseData.EXPDATE = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
				}
			}
		}

		public virtual IFeeReviewTypeLinkCollection FeeTypes
		{
			get
			{
				IComponent component = null;

				Result rReturn = GetChild("Welririx.CDR.Building.FeeReviewTypeLinkCollection","FeeTypes", out component);

				if (rReturn[0].Code == 30)
				{
					(component as IFeeReviewTypeLinkCollectionBase).ReviewType = _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
				}

				return component as IFeeReviewTypeLinkCollection;
			}
		}
		public virtual IReviewTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				IComponent component = null;

				Result rReturn = GetChild("Welririx.CDR.Building.ReviewTypeGroupLinkCollection","FilterGroupLinks", out component);

				if (rReturn[0].Code == 30)
				{
					(component as IReviewTypeGroupLinkCollectionBase).ReviewType = _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
				}

				return component as IReviewTypeGroupLinkCollection;
			}
		}
		public virtual bool IsDueOnWorkDays
		{
			get 
			{
				
				if (CanAutoLoad("WORKDAY"))
				{
					LoadByKey();
				}

				return (_reviewTypeBaseData.WORKDAY == "Y");
				
			}

			set
			{
				if (CanAutoLoad("WORKDAY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.WORKDAY != (value ? "Y" : "N"))
				{
		            _reviewTypeBaseData.SetDirty("WORKDAY");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("WORKDAY");
					_reviewTypeBaseData.WORKDAY = "N";
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("WORKDAY");
					_reviewTypeBaseData.WORKDAY = value ? "Y" : "N";
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
				}
			}
		}

		public virtual bool IsInternalOnly
		{
			get 
			{
				
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

				return (_reviewTypeBaseData.INTERNALONLYFLAG == "Y");
				
			}

			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
		            _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
					_reviewTypeBaseData.INTERNALONLYFLAG = "N";
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_reviewTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}

		public virtual int PlanCopyNumber
		{
			get 
			{
				
				if (CanAutoLoad("PLANCOPYNO"))
				{
					LoadByKey();
				}

			
				return _reviewTypeBaseData.PLANCOPYNO;
			}

			set
			{
				if (CanAutoLoad("PLANCOPYNO"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				
				if (_reviewTypeBaseData.PLANCOPYNO != value)
				{
		            _reviewTypeBaseData.SetDirty("PLANCOPYNO");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("PLANCOPYNO");
					_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("PLANCOPYNO");
					_reviewTypeBaseData.PLANCOPYNO = value;
                }


				if (bChanged)
				{
					InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
				}
			}
		}
		public virtual IReviewDetailTypeCollection ReviewDetailTypes
		{
			get
			{
				IComponent component = null;

				Result rReturn = GetChild("Welririx.CDR.Building.ReviewDetailTypeCollection","ReviewDetailTypes", out component);

				if (rReturn[0].Code == 30)
				{
					(component as IReviewDetailTypeCollectionBase).ReviewType = _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
				}

				return component as IReviewDetailTypeCollection;
			}
		}
		public virtual int ReviewTypeKey
		{
			get 
			{
				
			
				return _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
			}

			set
			{
				
				bool bNotify = false;
				bool bChanged = false;
				
				if (_reviewTypeBaseData.APBLDGREVIEWTYPEKEY != value)
				{
		            _reviewTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APBLDGREVIEWTYPEKEY");
					_reviewTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
                }
				else
				{
					_reviewTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
					_reviewTypeBaseData.APBLDGREVIEWTYPEKEY = value;
                }

				
				if (bNotify)
				{
					NotifyParent();
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewTypeBaseData.APBLDGREVIEWTYPEKEY);
				}
			}
		}
	
		#endregion

		#region Rules

		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}
				else
				{
					return false;
				}
            }
        }

		#endregion
		
		#region Overridden Methods

		public override string SystemLicense => "CDR Building Permits";

		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateScope)]
		public override	IComponentData UnderlyingDataStore => _reviewTypeBaseData;

		protected override Result CheckAllRequired()
		{
			Result result=Result.Success;

			result = base.CheckAllRequired();
			
			if (IsNull("REVIEWTYPE"))	
			{
				result = result.Add(new Result(2950006, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Code", "ReviewType" )));
			}	
						
			if (IsNull("DESCRIPT"))	
			{
				result = result.Add(new Result(2950005, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Description", "ReviewType" )));
			}	
						
			return result;
		}	
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result checkResult = Result.Success;

			result = base.CheckChildrenInDatabase();
		
			if (AddOnConditionFormula != null)
			{
				checkResult = AddOnConditionFormula.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(2950000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && (AddOnConditionFormula as IReadOnlyComponent).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
		
			if (AddOnProcessState != null)
			{
				checkResult = AddOnProcessState.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(2950002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("APBLDGPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && (AddOnProcessState as IReadOnlyComponent).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}
		
			if (ApplicationType != null)
			{
				checkResult = ApplicationType.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(2950001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("APBLDGDEFNKEY") && !ApplicationType.IsEffective && (ApplicationType as IReadOnlyComponent).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					ApplicationType = ApplicationType;
				}
			}
		
			if (AssignmentGroupFormula != null)
			{
				checkResult = AssignmentGroupFormula.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(2950003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroupFormula")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("ASSGNGRPFRMLA") && !AssignmentGroupFormula.IsEffective && (AssignmentGroupFormula as IReadOnlyComponent).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroupFormula")));
				}
				else
				{
					AssignmentGroupFormula = AssignmentGroupFormula;
				}
			}
		
			if (Department != null)
			{
				checkResult = Department.CheckInDatabase();
				if (!checkResult.IsSuccess)
				{
					result = result.Add(new Result(2950004, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "Department")));
					result = result.Add(checkResult);
				}
				else if (IsDirty("DEPT") && !Department.IsEffective && (Department as IReadOnlyComponent).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "Department")));
				}
				else
				{
					Department = Department;
				}
			}
		
			return result;
		}	
		
		public override object GetDataValue(string name)
		{
			object valueReturn = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.ADDDTTM;
					break;
				case "APBLDGDEFNKEY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "APBLDGREVIEWTYPEKEY":
					valueReturn = _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					valueReturn = _reviewTypeBaseData.COMMENTS_SEARCH;
					break;
				case "DEPT":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.DEPT;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.EXPDATE;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.INTERNALONLYFLAG;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.MODDTTM;
					break;
				case "PLANCOPYNO":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.PLANCOPYNO;
					break;
				case "REVIEWTYPE":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.REVIEWTYPE;
					break;
				case "SUSPDAYS":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.SUSPDAYS;
					break;
				case "WORKDAY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
		   			valueReturn = _reviewTypeBaseData.WORKDAY;
					break;
				default:
		   			valueReturn = base.GetDataValue(name);
					break;
			}
			return valueReturn;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result=Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWTYPE_ADDCONDFRMLA1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGREVIEWTYPE_ADDCONDFRMLA";
				relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				relation.FromKey = "ADDCONDFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_BLDGREVIEWTYPE_ADDCONDFRMLA1", relation);
			}

			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWTYPE_PROCSTATEKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGREVIEWTYPE_PROCSTATEKEY";
				relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				relation.FromKey = "APBLDGPROCESSSTATEKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				relation.ToKey = "APBLDGPROCESSSTATEKEY";
				relation.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_BLDGREVIEWTYPE_PROCSTATEKEY1", relation);
			}

			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWTYPE_APBLDDEFNKY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGREVIEWTYPE_APBLDDEFNKY";
				relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				relation.FromKey = "APBLDGDEFNKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				relation.ToKey = "APBLDGDEFNKEY";
				relation.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_BLDGREVIEWTYPE_APBLDDEFNKY1", relation);
			}

			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWTYPE_ASSGNGRPFRML1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGREVIEWTYPE_ASSGNGRPFRML";
				relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				relation.FromKey = "ASSGNGRPFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "ReviewTypeAssignGroupFormula";
				oFKRelationships.Add("FK_BLDGREVIEWTYPE_ASSGNGRPFRML1", relation);
			}

			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWTYPE_DEPT1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGREVIEWTYPE_DEPT";
				relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				relation.FromKey = "DEPT";
				relation.ToProdFamAndTable = "CDR.APDEPTCODE";
				relation.ToKey = "CODE";
				relation.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_BLDGREVIEWTYPE_DEPT1", relation);
			}

	
            return result;
        }
	
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result=Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
				
						oTable.Name = "BLDGREVIEWTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ReviewType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ReviewType";
						oTable.TableType = TableType.Searchable;
						
						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "ADDCONDFRMLA";
						column.CommonID = "AddOnConditionFormula";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Core.EVENTHANDLER";
						column.FKeyAsCommonID = "Core.EventHandler";
						column.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", column);

						column = new SchemaColumn();
						column.Name = "APBLDGPROCESSSTATEKEY";
						column.CommonID = "AddOnProcessState";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Building.BLDGPROCESSSTATE";
						column.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						column.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("APBLDGPROCESSSTATEKEY", column);

						column = new SchemaColumn();
						column.Name = "APBLDGDEFNKEY";
						column.CommonID = "ApplicationType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Building.BLDGAPPLTYPE";
						column.FKeyAsCommonID = "CDR.Building.ApplicationType";
						column.FKeyColName = "APBLDGDEFNKEY";
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APBLDGDEFNKEY", column);

						column = new SchemaColumn();
						column.Name = "ASSGNGRPFRMLA";
						column.CommonID = "AssignmentGroupFormula";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Core.EVENTHANDLER";
						column.FKeyAsCommonID = "Core.EventHandler";
						column.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ASSGNGRPFRMLA", column);

						column = new SchemaColumn();
						column.Name = "REVIEWTYPE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("REVIEWTYPE", column);

						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);

						column = new SchemaColumn();
						column.Name = "COMMENTS_SEARCH";
						column.CommonID = "";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 2000;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", column);

						column = new SchemaColumn();
						column.Name = "DEPT";
						column.CommonID = "Department";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.APDEPTCODE";
						column.FKeyAsCommonID = "CDR.Department";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("DEPT", column);

						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", column);

						column = new SchemaColumn();
						column.Name = "SUSPDAYS";
						column.CommonID = "DueByDays";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPDAYS", column);

						column = new SchemaColumn();
						column.Name = "DPDESC";
						column.CommonID = "DynamicPORTALDescription";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", column);

						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", column);

						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column);

						column = new SchemaColumn();
						column.Name = "WORKDAY";
						column.CommonID = "IsDueOnWorkDays";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("WORKDAY", column);

						column = new SchemaColumn();
						column.Name = "INTERNALONLYFLAG";
						column.CommonID = "IsInternalOnly";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", column);

						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						column = new SchemaColumn();
						column.Name = "PLANCOPYNO";
						column.CommonID = "PlanCopyNumber";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("PLANCOPYNO", column);

						column = new SchemaColumn();
						column.Name = "APBLDGREVIEWTYPEKEY";
						column.CommonID = "ReviewTypeKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_BLDGREVIEWTYPE";
						oTable.PrimaryKeyColl.Add("APBLDGREVIEWTYPEKEY");
						oTable.Columns.Add("APBLDGREVIEWTYPEKEY", column);

						m_SchemaTable = oTable;
					}
				}
			}
            
			oTable = m_SchemaTable;
			return result;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("FeeTypes") == 0)
			{
				return "CDR.Building.FeeReviewTypeLink";
			}
			if (sFKCommonID.CompareTo("ReviewDetailTypes") == 0)
			{
				return "CDR.Building.ReviewDetailType";
			}
			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
			{
				return "CDR.Building.ReviewTypeGroupLink";
			}
			
			else
			{
				return null;
			}
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result=Result.Success;
			oTable = null;
			
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.ADDBY)
						{
			                _reviewTypeBaseData.SetDirty("ADDBY");
							_reviewTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
						{
			                _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeBaseData.ADDDTTM)
						{
			                _reviewTypeBaseData.SetDirty("ADDDTTM");
							_reviewTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "APBLDGDEFNKEY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APBLDGDEFNKEY)
						{
			                _reviewTypeBaseData.SetDirty("APBLDGDEFNKEY");
							IsValid = false;
							_reviewTypeBaseData.APBLDGDEFNKEY = (int)value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _reviewTypeBaseData.APBLDGDEFNKEY);

							if (IsEmptyValue(value))
							{
								SetDataValue("APBLDGREVIEWTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APBLDGPROCESSSTATEKEY)
						{
			                _reviewTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_reviewTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _reviewTypeBaseData.APBLDGPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "APBLDGREVIEWTYPEKEY":
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APBLDGREVIEWTYPEKEY)
						{
			                _reviewTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewTypeBaseData.APBLDGREVIEWTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewTypeBaseData.APBLDGREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
						{
			                _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.COMMENTS)
						{
			                _reviewTypeBaseData.SetDirty("COMMENTS");
							_reviewTypeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.COMMENTS_SEARCH)
						{
			                _reviewTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewTypeBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "DEPT":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.DEPT)
						{
			                _reviewTypeBaseData.SetDirty("DEPT");
							_reviewTypeBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("DEPT");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("DEPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.DESCRIPT)
						{
			                _reviewTypeBaseData.SetDirty("DESCRIPT");
							IsValid = false;
							_reviewTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);

							if (IsEmptyValue(value))
							{
								SetDataValue("APBLDGREVIEWTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "DPDESC":
					if (CanAutoLoad(name))
		  			{
		        		LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.DPDESC)
						{
			                _reviewTypeBaseData.SetDirty("DPDESC");
							_reviewTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("DPDESC");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeBaseData.EFFDATE)
						{
			                _reviewTypeBaseData.SetDirty("EFFDATE");
							_reviewTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeBaseData.EXPDATE)
						{
			                _reviewTypeBaseData.SetDirty("EXPDATE");
							_reviewTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.INTERNALONLYFLAG)
						{
			                _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_reviewTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.MODBY)
						{
			                _reviewTypeBaseData.SetDirty("MODBY");
							_reviewTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewTypeBaseData.MODDTTM)
						{
			                _reviewTypeBaseData.SetDirty("MODDTTM");
							_reviewTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				case "PLANCOPYNO":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.PLANCOPYNO)
						{
			                _reviewTypeBaseData.SetDirty("PLANCOPYNO");
							_reviewTypeBaseData.PLANCOPYNO = (int)value;
							InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("PLANCOPYNO");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("PLANCOPYNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "REVIEWTYPE":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.REVIEWTYPE)
						{
			                _reviewTypeBaseData.SetDirty("REVIEWTYPE");
							IsValid = false;
							_reviewTypeBaseData.REVIEWTYPE = (string)value;
							InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);

							if (IsEmptyValue(value))
							{
								SetDataValue("APBLDGREVIEWTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("REVIEWTYPE");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("REVIEWTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					}
					break;
				case "SUSPDAYS":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.SUSPDAYS)
						{
			                _reviewTypeBaseData.SetDirty("SUSPDAYS");
							_reviewTypeBaseData.SUSPDAYS = (int)value;
							InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("SUSPDAYS");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("SUSPDAYS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "WORKDAY":
					if (CanAutoLoad(name))
		  			{
		 				LoadByKey();
		  			}
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.WORKDAY)
						{
			                _reviewTypeBaseData.SetDirty("WORKDAY");
							_reviewTypeBaseData.WORKDAY = (string)value;
							InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeBaseData.SetNull("WORKDAY");
						}
						else
						{
							_reviewTypeBaseData.SetNotNull("WORKDAY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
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


			_reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
			_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
			_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_reviewTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
			_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
			_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
			_reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
			base.SetDefaultValues();		
		}
		
		#endregion
	} // End of ReviewTypeBase
} // End of namespace
