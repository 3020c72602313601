using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Resources;
using Welririx.CDR;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewBase : Component, IReviewBase, INonValidateComponent
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ReviewBaseData _reviewBaseData = new ReviewBaseData();

		public ReviewBase()
			: base()
		{
			m_sTableName = "BLDGREVIEW";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVIEWKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		public ReviewBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "BLDGREVIEW";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGREVIEWKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.APBLDGKEY == NullDefault.IntDefault)
				{
					_reviewBaseData.APBLDGKEY = 1;
					_reviewBaseData.SetNotNull("APBLDGKEY");
				}

				lr_Result = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IBuildingApplicationBase)lr_Component).BuildingApplicationKey = _reviewBaseData.APBLDGKEY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.APBLDGKEY = ((IBuildingApplicationBase)lr_Component).BuildingApplicationKey;
					InternalOnPropertyChanged("APBLDGKEY", _reviewBaseData.APBLDGKEY);
				}

				return (IBuildingApplication)lr_Component;
			}
			set
			{
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.APBLDGKEY != NullDefault.IntDefault)
					|| (value != null && _reviewBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey))
				{
					_reviewBaseData.SetDirty("APBLDGKEY");
					lb_Changed = true;
				}

				if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_reviewBaseData.APBLDGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);
					_reviewBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}

				_reviewBaseData.SetNotNull("APBLDGKEY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("APBLDGKEY", _reviewBaseData.APBLDGKEY);
				}
			}
		}

		public virtual double ActualTime
		{
			get
			{
				if (CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}

				return _reviewBaseData.ACTLTM;
			}
			set
			{
				if (CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.ACTLTM != value)
				{
					_reviewBaseData.SetDirty("ACTLTM");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ACTLTM");
					_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ACTLTM");
					_reviewBaseData.ACTLTM = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
				}
			}
		}

		public virtual IEmployee AssignedTo
		{
			get
			{
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					_reviewBaseData.ASSIGNTO = " ";
					_reviewBaseData.SetNotNull("ASSIGNTO");
				}

				lr_Result = GetChild("Welririx.Resources.Employee", "AssignedTo", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IEmployeeBase)lr_Component).EmployeeID = _reviewBaseData.ASSIGNTO;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.ASSIGNTO = ((IEmployeeBase)lr_Component).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}

				return (IEmployee)lr_Component;
			}
			set
			{
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.ASSIGNTO != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					lb_Changed = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignedTo");
					_reviewBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignedTo", value);
					_reviewBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
				}

				_reviewBaseData.SetNotNull("ASSIGNTO");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
			}
		}

		public virtual ILogCollection Log
		{
			get
			{
				IComponent lr_Log = null;
				Result lr_Result = GetChild("Welririx.CDR.Building.LogCollection", "Log", out lr_Log);
				if (lr_Result[0].Code == 30)
				{
					((ILogCollectionBase)lr_Log).Review = _reviewBaseData.APBLDGREVIEWKEY;
				}
				return (ILogCollection)lr_Log;
			}
		}

		public virtual IReviewType ReviewType
		{
			get
			{
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.APBLDGREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewBaseData.APBLDGREVIEWTYPEKEY = 1;
					_reviewBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
				}

				lr_Result = GetChild("Welririx.CDR.Building.ReviewType", "ReviewType", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IReviewTypeBase)lr_Component).ReviewTypeKey = _reviewBaseData.APBLDGREVIEWTYPEKEY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)lr_Component).ReviewTypeKey;
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewBaseData.APBLDGREVIEWTYPEKEY);
				}

				return (IReviewType)lr_Component;
			}
			set
			{
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.APBLDGREVIEWTYPEKEY != NullDefault.IntDefault)
					|| (value != null && _reviewBaseData.APBLDGREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_reviewBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
					lb_Changed = true;
				}

				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
					_reviewBaseData.APBLDGREVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", value);
					_reviewBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}

				_reviewBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewBaseData.APBLDGREVIEWTYPEKEY);
				}
			}
		}

		public virtual bool IsAssigned
		{
			get
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				return (_reviewBaseData.ASSIGNED == "Y");
			}
			set
			{
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.ASSIGNED != (value == true ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("ASSIGNED");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = (value == true ? "Y" : "N");
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
				}
			}
		}

		public virtual bool IsComputerGenerated
		{
			get
			{
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}

				return (_reviewBaseData.CMPTRGEN == "Y");
			}
			set
			{
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.CMPTRGEN != (value == true ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("CMPTRGEN");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = (value == true ? "Y" : "N");
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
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

				return _reviewBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.COMMENTS != value)
				{
					_reviewBaseData.SetDirty("COMMENTS");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMMENTS");
					_reviewBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMMENTS");
					_reviewBaseData.COMMENTS = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
				}
			}
		}

		public virtual bool IsComplete
		{
			get
			{
				if (CanAutoLoad("COMP"))
				{
					LoadByKey();
				}

				return (_reviewBaseData.COMP == "Y");
			}
			set
			{
				if (CanAutoLoad("COMP"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.COMP != (value == true ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("COMP");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMP");
					_reviewBaseData.COMP = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("COMP");
					_reviewBaseData.COMP = (value == true ? "Y" : "N");
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
				}
			}
		}

		public virtual IEmployee CompletedBy
		{
			get
			{
				if (CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.COMPBY == NullDefault.StringDefault)
				{
					_reviewBaseData.COMPBY = " ";
					_reviewBaseData.SetNotNull("COMPBY");
				}

				lr_Result = GetChild("Welririx.Resources.Employee", "CompletedBy", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IEmployeeBase)lr_Component).EmployeeID = _reviewBaseData.COMPBY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.COMPBY = ((IEmployeeBase)lr_Component).EmployeeID;
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}

				return (IEmployee)lr_Component;
			}
			set
			{
				if (CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.COMPBY != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.COMPBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("COMPBY");
					lb_Changed = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "CompletedBy");
					_reviewBaseData.COMPBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "CompletedBy", value);
					_reviewBaseData.COMPBY = ((IEmployeeBase)value).EmployeeID;
				}

				_reviewBaseData.SetNotNull("COMPBY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
			}
		}

		public virtual DateTime CompletedDateTime
		{
			get
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}

				return _reviewBaseData.COMPDTTM;
			}
			set
			{
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.COMPDTTM != value)
				{
					_reviewBaseData.SetDirty("COMPDTTM");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
				}
			}
		}

		public virtual IDepartment Department
		{
			get
			{
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.DEPT == NullDefault.StringDefault)
				{
					_reviewBaseData.DEPT = " ";
					_reviewBaseData.SetNotNull("DEPT");
				}

				lr_Result = GetChild("Welririx.CDR.Department", "Department", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IComponentCode)lr_Component).Code = _reviewBaseData.DEPT;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.DEPT = ((IComponentCode)lr_Component).Code;
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}

				return (IDepartment)lr_Component;
			}
			set
			{
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.DEPT != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.DEPT != ((IComponentCode)value).Code))
				{
					_reviewBaseData.SetDirty("DEPT");
					lb_Changed = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Department", "Department");
					_reviewBaseData.DEPT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Department", "Department", value);
					_reviewBaseData.DEPT = ((IComponentCode)value).Code;
				}

				_reviewBaseData.SetNotNull("DEPT");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
			}
		}

		public virtual DateTime DueDate
		{
			get
			{
				if (CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}

				return _reviewBaseData.SUSPDT;
			}
			set
			{
				if (CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.SUSPDT != value)
				{
					_reviewBaseData.SetDirty("SUSPDT");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SUSPDT");
					_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SUSPDT");
					_reviewBaseData.SUSPDT = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
				}
			}
		}

		public virtual IReviewAttachmentCollection ReviewAttachments
		{
			get
			{
				IComponent lr_ReviewAttachments = null;
				Result lr_Result = GetChild("Welririx.CDR.Building.ReviewAttachmentCollection", "ReviewAttachments", out lr_ReviewAttachments);
				if (lr_Result[0].Code == 30)
				{
					((IReviewAttachmentCollectionBase)lr_ReviewAttachments).Review = _reviewBaseData.APBLDGREVIEWKEY;
				}
				return (IReviewAttachmentCollection)lr_ReviewAttachments;
			}
		}

		public virtual IReviewDetailCollection ReviewDetails
		{
			get
			{
				IComponent lr_ReviewDetails = null;
				Result lr_Result = GetChild("Welririx.CDR.Building.ReviewDetailCollection", "ReviewDetails", out lr_ReviewDetails);
				if (lr_Result[0].Code == 30)
				{
					((IReviewDetailCollectionBase)lr_ReviewDetails).Review = _reviewBaseData.APBLDGREVIEWKEY;
				}
				return (IReviewDetailCollection)lr_ReviewDetails;
			}
		}

		public virtual int ReviewKey
		{
			get
			{
				return _reviewBaseData.APBLDGREVIEWKEY;
			}
			set
			{
				bool lb_NotifyParent = false;
				bool lb_ChangedPropertyChanged = false;

				if (_reviewBaseData.APBLDGREVIEWKEY != value)
				{
					_reviewBaseData.SetDirty("APBLDGREVIEWKEY");

					lb_ChangedPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					lb_NotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("APBLDGREVIEWKEY");
					_reviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APBLDGREVIEWKEY");
					_reviewBaseData.APBLDGREVIEWKEY = value;
				}

				if (lb_NotifyParent)
				{
					NotifyParent();
				}
				if (lb_ChangedPropertyChanged)
				{
					InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewBaseData.APBLDGREVIEWKEY);
				}
			}
		}

		public virtual IReviewProblemCollection ReviewProblems
		{
			get
			{
				IComponent lr_ReviewProblems = null;
				Result lr_Result = GetChild("Welririx.CDR.Building.ReviewProblemCollection", "ReviewProblems", out lr_ReviewProblems);
				if (lr_Result[0].Code == 30)
				{
					((IReviewProblemCollectionBase)lr_ReviewProblems).Review = _reviewBaseData.APBLDGREVIEWKEY;
				}
				return (IReviewProblemCollection)lr_ReviewProblems;
			}
		}

		public virtual IReviewResult ReviewResult
		{
			get
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.RESULT == NullDefault.StringDefault)
				{
					_reviewBaseData.RESULT = " ";
					_reviewBaseData.SetNotNull("RESULT");
				}

				lr_Result = GetChild("Welririx.CDR.Building.ReviewResult", "ReviewResult", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IComponentCode)lr_Component).Code = _reviewBaseData.RESULT;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.RESULT = ((IComponentCode)lr_Component).Code;
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}

				return (IReviewResult)lr_Component;
			}
			set
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.RESULT != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.RESULT != ((IComponentCode)value).Code))
				{
					_reviewBaseData.SetDirty("RESULT");
					lb_Changed = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Building.ReviewResult", "ReviewResult");
					_reviewBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Building.ReviewResult", "ReviewResult", value);
					_reviewBaseData.RESULT = ((IComponentCode)value).Code;
				}

				_reviewBaseData.SetNotNull("RESULT");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
			}
		}

		public virtual bool IsGeneratedBasedOnResult
		{
			get
			{
				if (CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}

				return (_reviewBaseData.RESULTGEN == "Y");
			}
			set
			{
				if (CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.RESULTGEN != (value == true ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("RESULTGEN");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = (value == true ? "Y" : "N");
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
				}
			}
		}

		public virtual bool IsRelevantReview
		{
			get
			{
				if (CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}

				return (_reviewBaseData.RELEVANTREVIEW == "Y");
			}
			set
			{
				if (CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.RELEVANTREVIEW != (value == true ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("RELEVANTREVIEW");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = (value == true ? "Y" : "N");
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
				}
			}
		}

		public virtual bool IsReviewStarted
		{
			get
			{
				if (CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}

				return (_reviewBaseData.STARTED == "Y");
			}
			set
			{
				if (CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.STARTED != (value == true ? "Y" : "N"))
				{
					_reviewBaseData.SetDirty("STARTED");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("STARTED");
					_reviewBaseData.STARTED = "N";
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTED");
					_reviewBaseData.STARTED = (value == true ? "Y" : "N");
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
				}
			}
		}

		public virtual IEmployee IssuedBy
		{
			get
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.ISSBY == NullDefault.StringDefault)
				{
					_reviewBaseData.ISSBY = " ";
					_reviewBaseData.SetNotNull("ISSBY");
				}

				lr_Result = GetChild("Welririx.Resources.Employee", "IssuedBy", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IEmployeeBase)lr_Component).EmployeeID = _reviewBaseData.ISSBY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.ISSBY = ((IEmployeeBase)lr_Component).EmployeeID;
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}

				return (IEmployee)lr_Component;
			}
			set
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.ISSBY != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.ISSBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("ISSBY");
					lb_Changed = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "IssuedBy");
					_reviewBaseData.ISSBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "IssuedBy", value);
					_reviewBaseData.ISSBY = ((IEmployeeBase)value).EmployeeID;
				}

				_reviewBaseData.SetNotNull("ISSBY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
			}
		}

		public virtual DateTime IssuedDateTime
		{
			get
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}

				return _reviewBaseData.ISSDTTM;
			}
			set
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.ISSDTTM != value)
				{
					_reviewBaseData.SetDirty("ISSDTTM");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
				}
			}
		}

		public virtual IEmployee ResultBy
		{
			get
			{
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.RESULTBY == NullDefault.StringDefault)
				{
					_reviewBaseData.RESULTBY = " ";
					_reviewBaseData.SetNotNull("RESULTBY");
				}

				lr_Result = GetChild("Welririx.Resources.Employee", "ResultBy", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IEmployeeBase)lr_Component).EmployeeID = _reviewBaseData.RESULTBY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.RESULTBY = ((IEmployeeBase)lr_Component).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}

				return (IEmployee)lr_Component;
			}
			set
			{
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.RESULTBY != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.RESULTBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("RESULTBY");
					lb_Changed = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ResultBy");
					_reviewBaseData.RESULTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResultBy", value);
					_reviewBaseData.RESULTBY = ((IEmployeeBase)value).EmployeeID;
				}

				_reviewBaseData.SetNotNull("RESULTBY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
			}
		}

		public virtual DateTime ResultDateTime
		{
			get
			{
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}

				return _reviewBaseData.RESULTDTTM;
			}
			set
			{
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.RESULTDTTM != value)
				{
					_reviewBaseData.SetDirty("RESULTDTTM");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}


		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateClient)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewBaseData;
			}
		}

		public virtual int ReviewTypeNumber
		{
			get
			{
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}

				return _reviewBaseData.TYPENO;
			}
			set
			{
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.TYPENO != value)
				{
					_reviewBaseData.SetDirty("TYPENO");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("TYPENO");
					_reviewBaseData.TYPENO = NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("TYPENO");
					_reviewBaseData.TYPENO = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
				}
			}
		}

		public virtual IEmployee ScheduledBy
		{
			get
			{
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.SCHEDBY == NullDefault.StringDefault)
				{
					_reviewBaseData.SCHEDBY = " ";
					_reviewBaseData.SetNotNull("SCHEDBY");
				}

				lr_Result = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IEmployeeBase)lr_Component).EmployeeID = _reviewBaseData.SCHEDBY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.SCHEDBY = ((IEmployeeBase)lr_Component).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}

				return (IEmployee)lr_Component;
			}
			set
			{
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.SCHEDBY != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.SCHEDBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					lb_Changed = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
					_reviewBaseData.SCHEDBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ScheduledBy", value);
					_reviewBaseData.SCHEDBY = ((IEmployeeBase)value).EmployeeID;
				}

				_reviewBaseData.SetNotNull("SCHEDBY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
			}
		}

		public virtual DateTime ScheduledDateTime
		{
			get
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

				return _reviewBaseData.SCHEDDTTM;
			}
			set
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.SCHEDDTTM != value)
				{
					_reviewBaseData.SetDirty("SCHEDDTTM");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
				}
			}
		}

		public virtual DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				return _reviewBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if (_reviewBaseData.STARTDTTM != value)
				{
					_reviewBaseData.SetDirty("STARTDTTM");
					lb_Changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = value;
				}

				if (lb_Changed)
				{
					InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
				}
			}
		}

		public virtual IEmployee StartedBy
		{
			get
			{
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}

				Result lr_Result = null;
				IComponent lr_Component = null;

				if (_reviewBaseData.STARTBY == NullDefault.StringDefault)
				{
					_reviewBaseData.STARTBY = " ";
					_reviewBaseData.SetNotNull("STARTBY");
				}

				lr_Result = GetChild("Welririx.Resources.Employee", "StartedBy", ref lr_Component, true);
				if (lr_Result[0].Code == 30)
				{
					((IEmployeeBase)lr_Component).EmployeeID = _reviewBaseData.STARTBY;
				}
				else if (lr_Component != null)
				{
					// The child was already instantiated, we just need to update our variable.
					_reviewBaseData.STARTBY = ((IEmployeeBase)lr_Component).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}

				return (IEmployee)lr_Component;
			}
			set
			{
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}

				bool lb_Changed = false;
				if ((value == null && _reviewBaseData.STARTBY != NullDefault.StringDefault)
					|| (value != null && _reviewBaseData.STARTBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("STARTBY");
					lb_Changed = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "StartedBy");
					_reviewBaseData.STARTBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "StartedBy", value);
					_reviewBaseData.STARTBY = ((IEmployeeBase)value).EmployeeID;
				}

				_reviewBaseData.SetNotNull("STARTBY");

				if (lb_Changed)
				{
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
			}
		}


		protected override Result CheckAllRequired()
		{
			Result lr_ResultBase = Result.Success;
			Result lr_ResultReference = Result.Success;
			lr_ResultBase = base.CheckAllRequired();

			if (BuildingApplication != null)
			{
				lr_ResultReference = BuildingApplication.CheckRequiredIDs();
			}
			if (BuildingApplication == null || BuildingApplication.IsNullRec || IsNull("APBLDGKEY") || !lr_ResultReference.IsSuccess)
			{
				lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				lr_ResultBase = lr_ResultBase.Add(new Result(2943000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "BuildingApplication", "Review")));
			}

			if (IsNull("APBLDGREVIEWKEY") && ComponentStatus != ComponentProcessStatus.AddPending)
			{
				lr_ResultBase = lr_ResultBase.Add(new Result(2943002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewKey", "Review")));
			}

			if (ReviewType != null)
			{
				lr_ResultReference = ReviewType.CheckRequiredIDs();
			}
			if (ReviewType == null || ReviewType.IsNullRec || IsNull("APBLDGREVIEWTYPEKEY") || !lr_ResultReference.IsSuccess)
			{
				lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				lr_ResultBase = lr_ResultBase.Add(new Result(2943003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "Review")));
			}
			return lr_ResultBase;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result lr_ResultBase = Result.Success;
			Result lr_ResultReference = Result.Success;
			lr_ResultBase = base.CheckChildrenInDatabase();

			if (AssignedTo != null)
			{
				lr_ResultReference = AssignedTo.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("ASSIGNTO") && !AssignedTo.IsEffective && AssignedTo.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));
				}
				else
				{
					AssignedTo = AssignedTo;
				}
			}
			if (BuildingApplication != null)
			{
				lr_ResultReference = BuildingApplication.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("APBLDGKEY") && !BuildingApplication.IsEffective && BuildingApplication.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
				}
				else
				{
					BuildingApplication = BuildingApplication;
				}
			}
			if (CompletedBy != null)
			{
				lr_ResultReference = CompletedBy.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CompletedBy")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("COMPBY") && !CompletedBy.IsEffective && CompletedBy.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CompletedBy")));
				}
				else
				{
					CompletedBy = CompletedBy;
				}
			}
			if (Department != null)
			{
				lr_ResultReference = Department.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Department")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("DEPT") && !Department.IsEffective && Department.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Department")));
				}
				else
				{
					Department = Department;
				}
			}
			if (IssuedBy != null)
			{
				lr_ResultReference = IssuedBy.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "IssuedBy")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("ISSBY") && !IssuedBy.IsEffective && IssuedBy.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "IssuedBy")));
				}
				else
				{
					IssuedBy = IssuedBy;
				}
			}
			if (ResultBy != null)
			{
				lr_ResultReference = ResultBy.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ResultBy")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("RESULTBY") && !ResultBy.IsEffective && ResultBy.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ResultBy")));
				}
				else
				{
					ResultBy = ResultBy;
				}
			}
			if (ReviewResult != null)
			{
				lr_ResultReference = ReviewResult.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewResult")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("RESULT") && !ReviewResult.IsEffective && ReviewResult.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewResult")));
				}
				else
				{
					ReviewResult = ReviewResult;
				}
			}
			if (ReviewType != null)
			{
				lr_ResultReference = ReviewType.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("APBLDGREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}
			if (ScheduledBy != null)
			{
				lr_ResultReference = ScheduledBy.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(241111372945745L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ScheduledBy")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("SCHEDBY") && !ScheduledBy.IsEffective && ScheduledBy.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ScheduledBy")));
				}
				else
				{
					ScheduledBy = ScheduledBy;
				}
			}
			if (StartedBy != null)
			{
				lr_ResultReference = StartedBy.CheckInDatabase();
				if (!lr_ResultReference.IsSuccess)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2943011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "StartedBy")));
					lr_ResultBase = lr_ResultBase.Add(lr_ResultReference);
				}
				else if (IsDirty("STARTBY") && !StartedBy.IsEffective && StartedBy.IsLoaded)
				{
					lr_ResultBase = lr_ResultBase.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "StartedBy")));
				}
				else
				{
					StartedBy = StartedBy;
				}
			}
			return lr_ResultBase;
		}
		public override object GetDataValue(string name)
		{
			object lo_DataValue = null;

			switch(name.ToUpper())
			{
				case "ACTLTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ACTLTM;
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ADDDTTM;
					break;
				case "APBLDGKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.APBLDGKEY;
					break;
				case "APBLDGREVIEWKEY":
					lo_DataValue = _reviewBaseData.APBLDGREVIEWKEY;
					break;
				case "APBLDGREVIEWTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.APBLDGREVIEWTYPEKEY;
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ASSIGNED;
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ASSIGNTO;
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					lo_DataValue = _reviewBaseData.COMMENTS_SEARCH;
					break;
				case "COMP":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.COMP;
					break;
				case "COMPBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.COMPBY;
					break;
				case "COMPDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.COMPDTTM;
					break;
				case "DEPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.DEPT;
					break;
				case "ISSBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ISSBY;
					break;
				case "ISSDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.ISSDTTM;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.MODDTTM;
					break;
				case "RELEVANTREVIEW":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.RELEVANTREVIEW;
					break;
				case "RESULT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.RESULT;
					break;
				case "RESULTBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.RESULTBY;
					break;
				case "RESULTDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.RESULTDTTM;
					break;
				case "RESULTGEN":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.RESULTGEN;
					break;
				case "SCHEDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.SCHEDBY;
					break;
				case "SCHEDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.SCHEDDTTM;
					break;
				case "STARTBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.STARTBY;
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.STARTDTTM;
					break;
				case "STARTED":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.STARTED;
					break;
				case "SUSPDT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.SUSPDT;
					break;
				case "TYPENO":
					if (CanAutoLoad(name)) { LoadByKey(); }
					lo_DataValue = _reviewBaseData.TYPENO;
					break;
				default:
					lo_DataValue = base.GetDataValue(name);
					break;
			}
			return lo_DataValue;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result lr_Result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_ASSIGNTO1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_ASSIGNTO";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "ASSIGNTO";
				lo_Relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				lo_Relation.ToKey = "EMPID";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_ASSIGNTO1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_APBLDGKEY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_APBLDGKEY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "APBLDGKEY";
				lo_Relation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				lo_Relation.ToKey = "APBLDGKEY";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_APBLDGKEY1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_COMPBY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_COMPBY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "COMPBY";
				lo_Relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				lo_Relation.ToKey = "EMPID";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_COMPBY1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_DEPT1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_DEPT";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "DEPT";
				lo_Relation.ToProdFamAndTable = "CDR.APDEPTCODE";
				lo_Relation.ToKey = "CODE";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_DEPT1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_ISSBY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_ISSBY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "ISSBY";
				lo_Relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				lo_Relation.ToKey = "EMPID";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_ISSBY1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDREVIEW_RESULTBY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDREVIEW_RESULTBY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "RESULTBY";
				lo_Relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				lo_Relation.ToKey = "EMPID";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDREVIEW_RESULTBY1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_RESULT1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_RESULT";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "RESULT";
				lo_Relation.ToProdFamAndTable = "CDR.Building.BLDGREVIEWRESULT";
				lo_Relation.ToKey = "CODE";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_RESULT1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_BLDGREVIEWTYPEKY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_BLDGREVIEWTYPEKY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "APBLDGREVIEWTYPEKEY";
				lo_Relation.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				lo_Relation.ToKey = "APBLDGREVIEWTYPEKEY";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_BLDGREVIEWTYPEKY1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_SCHEDBY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_SCHEDBY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "SCHEDBY";
				lo_Relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				lo_Relation.ToKey = "EMPID";
				lo_Relation.CommonID = "Review";
				oFKRelationships.Add("FK_BLDGREVIEW_SCHEDBY1", lo_Relation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEW_STARTBY1"))
			{
				CRelation lo_Relation = new CRelation();
				lo_Relation.Name = "FK_BLDGREVIEW_STARTBY";
				lo_Relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEW";
				lo_Relation.FromKey = "STARTBY";
				lo_Relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				lo_Relation.ToKey = "EMPID";
				lo_Relation.CommonID = "Reviews";
				oFKRelationships.Add("FK_BLDGREVIEW_STARTBY1", lo_Relation);
			}
			return lr_Result;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result lr_Result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGREVIEW";
						oTable.Owner = "CDR_Building";
						oTable.CommonID= "Review";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.Review";
						oTable.TableType = TableType.Standard;

						SchemaColumn lo_ColumnACTLTM;
						lo_ColumnACTLTM = new SchemaColumn();
						lo_ColumnACTLTM.Name = "ACTLTM";
						lo_ColumnACTLTM.CommonID= "ActualTime";
						lo_ColumnACTLTM.DataType = "F";
						lo_ColumnACTLTM.ParentObject = oTable;
						lo_ColumnACTLTM.Length = 0;
						lo_ColumnACTLTM.UseSearchOrder = 0;
						lo_ColumnACTLTM.ShowSearchOrder = 0;
						lo_ColumnACTLTM.DefaultValue = "";
						lo_ColumnACTLTM.HasCheckConstraint = false;
						oTable.Columns.Add("ACTLTM", lo_ColumnACTLTM);

						SchemaColumn lo_ColumnADDBY;
						lo_ColumnADDBY = new SchemaColumn();
						lo_ColumnADDBY.Name = "ADDBY";
						lo_ColumnADDBY.CommonID= "AddedBy";
						lo_ColumnADDBY.DataType = "V";
						lo_ColumnADDBY.ParentObject = oTable;
						lo_ColumnADDBY.Length = 30;
						lo_ColumnADDBY.UseSearchOrder = 0;
						lo_ColumnADDBY.ShowSearchOrder = 0;
						lo_ColumnADDBY.DefaultValue = "";
						lo_ColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", lo_ColumnADDBY);

						SchemaColumn lo_ColumnADDDTTM;
						lo_ColumnADDDTTM = new SchemaColumn();
						lo_ColumnADDDTTM.Name = "ADDDTTM";
						lo_ColumnADDDTTM.CommonID= "AddedDateTime";
						lo_ColumnADDDTTM.DataType = "T";
						lo_ColumnADDDTTM.ParentObject = oTable;
						lo_ColumnADDDTTM.Length = 0;
						lo_ColumnADDDTTM.UseSearchOrder = 0;
						lo_ColumnADDDTTM.ShowSearchOrder = 0;
						lo_ColumnADDDTTM.DefaultValue = "GETDATE()";
						lo_ColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", lo_ColumnADDDTTM);

						SchemaColumn lo_ColumnASSIGNTO;
						lo_ColumnASSIGNTO = new SchemaColumn();
						lo_ColumnASSIGNTO.Name = "ASSIGNTO";
						lo_ColumnASSIGNTO.CommonID= "AssignedTo";
						lo_ColumnASSIGNTO.DataType = "V";
						lo_ColumnASSIGNTO.ParentObject = oTable;
						lo_ColumnASSIGNTO.Length = 12;
						lo_ColumnASSIGNTO.UseSearchOrder = 0;
						lo_ColumnASSIGNTO.ShowSearchOrder = 0;
						lo_ColumnASSIGNTO.DefaultValue = " ";
						lo_ColumnASSIGNTO.HasCheckConstraint = false;
						lo_ColumnASSIGNTO.FKey = "Resources.EMPLOYEE";
						lo_ColumnASSIGNTO.FKeyAsCommonID = "Resources.Employee";
						lo_ColumnASSIGNTO.FKeyColName = "EMPID";
						oTable.Columns.Add("ASSIGNTO", lo_ColumnASSIGNTO);

						SchemaColumn lo_ColumnAPBLDGKEY;
						lo_ColumnAPBLDGKEY = new SchemaColumn();
						lo_ColumnAPBLDGKEY.Name = "APBLDGKEY";
						lo_ColumnAPBLDGKEY.CommonID= "BuildingApplication";
						lo_ColumnAPBLDGKEY.DataType = "I";
						lo_ColumnAPBLDGKEY.ParentObject = oTable;
						lo_ColumnAPBLDGKEY.Length = 0;
						lo_ColumnAPBLDGKEY.UseSearchOrder = 0;
						lo_ColumnAPBLDGKEY.ShowSearchOrder = 0;
						lo_ColumnAPBLDGKEY.DefaultValue = "1";
						lo_ColumnAPBLDGKEY.HasCheckConstraint = false;
						lo_ColumnAPBLDGKEY.FKey = "CDR.Building.BLDGAPPL";
						lo_ColumnAPBLDGKEY.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						lo_ColumnAPBLDGKEY.FKeyColName = "APBLDGKEY";
						oTable.Columns.Add("APBLDGKEY", lo_ColumnAPBLDGKEY);

						SchemaColumn lo_ColumnCOMMENTS;
						lo_ColumnCOMMENTS = new SchemaColumn();
						lo_ColumnCOMMENTS.Name = "COMMENTS";
						lo_ColumnCOMMENTS.CommonID= "Comments";
						lo_ColumnCOMMENTS.DataType = "L";
						lo_ColumnCOMMENTS.ParentObject = oTable;
						lo_ColumnCOMMENTS.Length = 0;
						lo_ColumnCOMMENTS.UseSearchOrder = 0;
						lo_ColumnCOMMENTS.ShowSearchOrder = 0;
						lo_ColumnCOMMENTS.DefaultValue = "";
						lo_ColumnCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", lo_ColumnCOMMENTS);

						SchemaColumn lo_ColumnCOMMENTS_SEARCH;
						lo_ColumnCOMMENTS_SEARCH = new SchemaColumn();
						lo_ColumnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						lo_ColumnCOMMENTS_SEARCH.CommonID= "";
						lo_ColumnCOMMENTS_SEARCH.DataType = "V";
						lo_ColumnCOMMENTS_SEARCH.ParentObject = oTable;
						lo_ColumnCOMMENTS_SEARCH.Length = 2000;
						lo_ColumnCOMMENTS_SEARCH.UseSearchOrder = 0;
						lo_ColumnCOMMENTS_SEARCH.ShowSearchOrder = 0;
						lo_ColumnCOMMENTS_SEARCH.DefaultValue = "";
						lo_ColumnCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", lo_ColumnCOMMENTS_SEARCH);

						SchemaColumn lo_ColumnCOMPBY;
						lo_ColumnCOMPBY = new SchemaColumn();
						lo_ColumnCOMPBY.Name = "COMPBY";
						lo_ColumnCOMPBY.CommonID= "CompletedBy";
						lo_ColumnCOMPBY.DataType = "V";
						lo_ColumnCOMPBY.ParentObject = oTable;
						lo_ColumnCOMPBY.Length = 12;
						lo_ColumnCOMPBY.UseSearchOrder = 0;
						lo_ColumnCOMPBY.ShowSearchOrder = 0;
						lo_ColumnCOMPBY.DefaultValue = " ";
						lo_ColumnCOMPBY.HasCheckConstraint = false;
						lo_ColumnCOMPBY.FKey = "Resources.EMPLOYEE";
						lo_ColumnCOMPBY.FKeyAsCommonID = "Resources.Employee";
						lo_ColumnCOMPBY.FKeyColName = "EMPID";
						oTable.Columns.Add("COMPBY", lo_ColumnCOMPBY);

						SchemaColumn lo_ColumnCOMPDTTM;
						lo_ColumnCOMPDTTM = new SchemaColumn();
						lo_ColumnCOMPDTTM.Name = "COMPDTTM";
						lo_ColumnCOMPDTTM.CommonID= "CompletedDateTime";
						lo_ColumnCOMPDTTM.DataType = "T";
						lo_ColumnCOMPDTTM.ParentObject = oTable;
						lo_ColumnCOMPDTTM.Length = 0;
						lo_ColumnCOMPDTTM.UseSearchOrder = 0;
						lo_ColumnCOMPDTTM.ShowSearchOrder = 0;
						lo_ColumnCOMPDTTM.DefaultValue = "";
						lo_ColumnCOMPDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("COMPDTTM", lo_ColumnCOMPDTTM);

						SchemaColumn lo_ColumnDEPT;
						lo_ColumnDEPT = new SchemaColumn();
						lo_ColumnDEPT.Name = "DEPT";
						lo_ColumnDEPT.CommonID= "Department";
						lo_ColumnDEPT.DataType = "V";
						lo_ColumnDEPT.ParentObject = oTable;
						lo_ColumnDEPT.Length = 10;
						lo_ColumnDEPT.UseSearchOrder = 0;
						lo_ColumnDEPT.ShowSearchOrder = 0;
						lo_ColumnDEPT.DefaultValue = " ";
						lo_ColumnDEPT.HasCheckConstraint = false;
						lo_ColumnDEPT.FKey = "CDR.APDEPTCODE";
						lo_ColumnDEPT.FKeyAsCommonID = "CDR.Department";
						lo_ColumnDEPT.FKeyColName = "CODE";
						oTable.Columns.Add("DEPT", lo_ColumnDEPT);

						SchemaColumn lo_ColumnSUSPDT;
						lo_ColumnSUSPDT = new SchemaColumn();
						lo_ColumnSUSPDT.Name = "SUSPDT";
						lo_ColumnSUSPDT.CommonID= "DueDate";
						lo_ColumnSUSPDT.DataType = "T";
						lo_ColumnSUSPDT.ParentObject = oTable;
						lo_ColumnSUSPDT.Length = 0;
						lo_ColumnSUSPDT.UseSearchOrder = 0;
						lo_ColumnSUSPDT.ShowSearchOrder = 0;
						lo_ColumnSUSPDT.DefaultValue = "";
						lo_ColumnSUSPDT.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPDT", lo_ColumnSUSPDT);

						SchemaColumn lo_ColumnASSIGNED;
						lo_ColumnASSIGNED = new SchemaColumn();
						lo_ColumnASSIGNED.Name = "ASSIGNED";
						lo_ColumnASSIGNED.CommonID= "IsAssigned";
						lo_ColumnASSIGNED.DataType = "V";
						lo_ColumnASSIGNED.ParentObject = oTable;
						lo_ColumnASSIGNED.Length = 1;
						lo_ColumnASSIGNED.UseSearchOrder = 0;
						lo_ColumnASSIGNED.ShowSearchOrder = 0;
						lo_ColumnASSIGNED.DefaultValue = "";
						lo_ColumnASSIGNED.HasCheckConstraint = true;
						oTable.Columns.Add("ASSIGNED", lo_ColumnASSIGNED);

						SchemaColumn lo_ColumnCOMP;
						lo_ColumnCOMP = new SchemaColumn();
						lo_ColumnCOMP.Name = "COMP";
						lo_ColumnCOMP.CommonID= "IsComplete";
						lo_ColumnCOMP.DataType = "V";
						lo_ColumnCOMP.ParentObject = oTable;
						lo_ColumnCOMP.Length = 1;
						lo_ColumnCOMP.UseSearchOrder = 0;
						lo_ColumnCOMP.ShowSearchOrder = 0;
						lo_ColumnCOMP.DefaultValue = "";
						lo_ColumnCOMP.HasCheckConstraint = true;
						oTable.Columns.Add("COMP", lo_ColumnCOMP);

						SchemaColumn lo_ColumnCMPTRGEN;
						lo_ColumnCMPTRGEN = new SchemaColumn();
						lo_ColumnCMPTRGEN.Name = "CMPTRGEN";
						lo_ColumnCMPTRGEN.CommonID= "IsComputerGenerated";
						lo_ColumnCMPTRGEN.DataType = "V";
						lo_ColumnCMPTRGEN.ParentObject = oTable;
						lo_ColumnCMPTRGEN.Length = 1;
						lo_ColumnCMPTRGEN.UseSearchOrder = 0;
						lo_ColumnCMPTRGEN.ShowSearchOrder = 0;
						lo_ColumnCMPTRGEN.DefaultValue = "";
						lo_ColumnCMPTRGEN.HasCheckConstraint = true;
						oTable.Columns.Add("CMPTRGEN", lo_ColumnCMPTRGEN);

						SchemaColumn lo_ColumnRESULTGEN;
						lo_ColumnRESULTGEN = new SchemaColumn();
						lo_ColumnRESULTGEN.Name = "RESULTGEN";
						lo_ColumnRESULTGEN.CommonID= "IsGeneratedBasedOnResult";
						lo_ColumnRESULTGEN.DataType = "V";
						lo_ColumnRESULTGEN.ParentObject = oTable;
						lo_ColumnRESULTGEN.Length = 1;
						lo_ColumnRESULTGEN.UseSearchOrder = 0;
						lo_ColumnRESULTGEN.ShowSearchOrder = 0;
						lo_ColumnRESULTGEN.DefaultValue = "";
						lo_ColumnRESULTGEN.HasCheckConstraint = true;
						oTable.Columns.Add("RESULTGEN", lo_ColumnRESULTGEN);

						SchemaColumn lo_ColumnRELEVANTREVIEW;
						lo_ColumnRELEVANTREVIEW = new SchemaColumn();
						lo_ColumnRELEVANTREVIEW.Name = "RELEVANTREVIEW";
						lo_ColumnRELEVANTREVIEW.CommonID= "IsRelevantReview";
						lo_ColumnRELEVANTREVIEW.DataType = "V";
						lo_ColumnRELEVANTREVIEW.ParentObject = oTable;
						lo_ColumnRELEVANTREVIEW.Length = 1;
						lo_ColumnRELEVANTREVIEW.UseSearchOrder = 0;
						lo_ColumnRELEVANTREVIEW.ShowSearchOrder = 0;
						lo_ColumnRELEVANTREVIEW.DefaultValue = "";
						lo_ColumnRELEVANTREVIEW.HasCheckConstraint = true;
						oTable.Columns.Add("RELEVANTREVIEW", lo_ColumnRELEVANTREVIEW);

						SchemaColumn lo_ColumnSTARTED;
						lo_ColumnSTARTED = new SchemaColumn();
						lo_ColumnSTARTED.Name = "STARTED";
						lo_ColumnSTARTED.CommonID= "IsReviewStarted";
						lo_ColumnSTARTED.DataType = "V";
						lo_ColumnSTARTED.ParentObject = oTable;
						lo_ColumnSTARTED.Length = 1;
						lo_ColumnSTARTED.UseSearchOrder = 0;
						lo_ColumnSTARTED.ShowSearchOrder = 0;
						lo_ColumnSTARTED.DefaultValue = "";
						lo_ColumnSTARTED.HasCheckConstraint = true;
						oTable.Columns.Add("STARTED", lo_ColumnSTARTED);

						SchemaColumn lo_ColumnISSBY;
						lo_ColumnISSBY = new SchemaColumn();
						lo_ColumnISSBY.Name = "ISSBY";
						lo_ColumnISSBY.CommonID= "IssuedBy";
						lo_ColumnISSBY.DataType = "V";
						lo_ColumnISSBY.ParentObject = oTable;
						lo_ColumnISSBY.Length = 12;
						lo_ColumnISSBY.UseSearchOrder = 0;
						lo_ColumnISSBY.ShowSearchOrder = 0;
						lo_ColumnISSBY.DefaultValue = " ";
						lo_ColumnISSBY.HasCheckConstraint = false;
						lo_ColumnISSBY.FKey = "Resources.EMPLOYEE";
						lo_ColumnISSBY.FKeyAsCommonID = "Resources.Employee";
						lo_ColumnISSBY.FKeyColName = "EMPID";
						oTable.Columns.Add("ISSBY", lo_ColumnISSBY);

						SchemaColumn lo_ColumnISSDTTM;
						lo_ColumnISSDTTM = new SchemaColumn();
						lo_ColumnISSDTTM.Name = "ISSDTTM";
						lo_ColumnISSDTTM.CommonID= "IssuedDateTime";
						lo_ColumnISSDTTM.DataType = "T";
						lo_ColumnISSDTTM.ParentObject = oTable;
						lo_ColumnISSDTTM.Length = 0;
						lo_ColumnISSDTTM.UseSearchOrder = 0;
						lo_ColumnISSDTTM.ShowSearchOrder = 0;
						lo_ColumnISSDTTM.DefaultValue = "";
						lo_ColumnISSDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ISSDTTM", lo_ColumnISSDTTM);

						SchemaColumn lo_ColumnMODBY;
						lo_ColumnMODBY = new SchemaColumn();
						lo_ColumnMODBY.Name = "MODBY";
						lo_ColumnMODBY.CommonID= "LastModifiedBy";
						lo_ColumnMODBY.DataType = "V";
						lo_ColumnMODBY.ParentObject = oTable;
						lo_ColumnMODBY.Length = 30;
						lo_ColumnMODBY.UseSearchOrder = 0;
						lo_ColumnMODBY.ShowSearchOrder = 0;
						lo_ColumnMODBY.DefaultValue = "";
						lo_ColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", lo_ColumnMODBY);

						SchemaColumn lo_ColumnMODDTTM;
						lo_ColumnMODDTTM = new SchemaColumn();
						lo_ColumnMODDTTM.Name = "MODDTTM";
						lo_ColumnMODDTTM.CommonID= "LastModifiedDateTime";
						lo_ColumnMODDTTM.DataType = "T";
						lo_ColumnMODDTTM.ParentObject = oTable;
						lo_ColumnMODDTTM.Length = 0;
						lo_ColumnMODDTTM.UseSearchOrder = 0;
						lo_ColumnMODDTTM.ShowSearchOrder = 0;
						lo_ColumnMODDTTM.DefaultValue = "";
						lo_ColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", lo_ColumnMODDTTM);

						SchemaColumn lo_ColumnRESULTBY;
						lo_ColumnRESULTBY = new SchemaColumn();
						lo_ColumnRESULTBY.Name = "RESULTBY";
						lo_ColumnRESULTBY.CommonID= "ResultBy";
						lo_ColumnRESULTBY.DataType = "V";
						lo_ColumnRESULTBY.ParentObject = oTable;
						lo_ColumnRESULTBY.Length = 12;
						lo_ColumnRESULTBY.UseSearchOrder = 0;
						lo_ColumnRESULTBY.ShowSearchOrder = 0;
						lo_ColumnRESULTBY.DefaultValue = " ";
						lo_ColumnRESULTBY.HasCheckConstraint = false;
						lo_ColumnRESULTBY.FKey = "Resources.EMPLOYEE";
						lo_ColumnRESULTBY.FKeyAsCommonID = "Resources.Employee";
						lo_ColumnRESULTBY.FKeyColName = "EMPID";
						oTable.Columns.Add("RESULTBY", lo_ColumnRESULTBY);

						SchemaColumn lo_ColumnRESULTDTTM;
						lo_ColumnRESULTDTTM = new SchemaColumn();
						lo_ColumnRESULTDTTM.Name = "RESULTDTTM";
						lo_ColumnRESULTDTTM.CommonID= "ResultDateTime";
						lo_ColumnRESULTDTTM.DataType = "T";
						lo_ColumnRESULTDTTM.ParentObject = oTable;
						lo_ColumnRESULTDTTM.Length = 0;
						lo_ColumnRESULTDTTM.UseSearchOrder = 0;
						lo_ColumnRESULTDTTM.ShowSearchOrder = 0;
						lo_ColumnRESULTDTTM.DefaultValue = "";
						lo_ColumnRESULTDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("RESULTDTTM", lo_ColumnRESULTDTTM);

						SchemaColumn lo_ColumnAPBLDGREVIEWKEY;
						lo_ColumnAPBLDGREVIEWKEY = new SchemaColumn();
						lo_ColumnAPBLDGREVIEWKEY.Name = "APBLDGREVIEWKEY";
						lo_ColumnAPBLDGREVIEWKEY.CommonID= "ReviewKey";
						lo_ColumnAPBLDGREVIEWKEY.DataType = "I";
						lo_ColumnAPBLDGREVIEWKEY.ParentObject = oTable;
						lo_ColumnAPBLDGREVIEWKEY.Length = 0;
						lo_ColumnAPBLDGREVIEWKEY.UseSearchOrder = 0;
						lo_ColumnAPBLDGREVIEWKEY.ShowSearchOrder = 0;
						lo_ColumnAPBLDGREVIEWKEY.DefaultValue = "";
						lo_ColumnAPBLDGREVIEWKEY.HasCheckConstraint = false;
						lo_ColumnAPBLDGREVIEWKEY.Key = "PRIMARY";
						lo_ColumnAPBLDGREVIEWKEY.RefTable = "ZEQ_BLDGREVIEW";
						oTable.PrimaryKeyColl.Add("APBLDGREVIEWKEY");
						oTable.Columns.Add("APBLDGREVIEWKEY", lo_ColumnAPBLDGREVIEWKEY);

						SchemaColumn lo_ColumnRESULT;
						lo_ColumnRESULT = new SchemaColumn();
						lo_ColumnRESULT.Name = "RESULT";
						lo_ColumnRESULT.CommonID= "ReviewResult";
						lo_ColumnRESULT.DataType = "V";
						lo_ColumnRESULT.ParentObject = oTable;
						lo_ColumnRESULT.Length = 10;
						lo_ColumnRESULT.UseSearchOrder = 0;
						lo_ColumnRESULT.ShowSearchOrder = 0;
						lo_ColumnRESULT.DefaultValue = " ";
						lo_ColumnRESULT.HasCheckConstraint = false;
						lo_ColumnRESULT.FKey = "CDR.Building.BLDGREVIEWRESULT";
						lo_ColumnRESULT.FKeyAsCommonID = "CDR.Building.ReviewResult";
						lo_ColumnRESULT.FKeyColName = "CODE";
						oTable.Columns.Add("RESULT", lo_ColumnRESULT);

						SchemaColumn lo_ColumnAPBLDGREVIEWTYPEKEY;
						lo_ColumnAPBLDGREVIEWTYPEKEY = new SchemaColumn();
						lo_ColumnAPBLDGREVIEWTYPEKEY.Name = "APBLDGREVIEWTYPEKEY";
						lo_ColumnAPBLDGREVIEWTYPEKEY.CommonID= "ReviewType";
						lo_ColumnAPBLDGREVIEWTYPEKEY.DataType = "I";
						lo_ColumnAPBLDGREVIEWTYPEKEY.ParentObject = oTable;
						lo_ColumnAPBLDGREVIEWTYPEKEY.Length = 0;
						lo_ColumnAPBLDGREVIEWTYPEKEY.UseSearchOrder = 0;
						lo_ColumnAPBLDGREVIEWTYPEKEY.ShowSearchOrder = 0;
						lo_ColumnAPBLDGREVIEWTYPEKEY.DefaultValue = "1";
						lo_ColumnAPBLDGREVIEWTYPEKEY.HasCheckConstraint = false;
						lo_ColumnAPBLDGREVIEWTYPEKEY.FKey = "CDR.Building.BLDGREVIEWTYPE";
						lo_ColumnAPBLDGREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Building.ReviewType";
						lo_ColumnAPBLDGREVIEWTYPEKEY.FKeyColName = "APBLDGREVIEWTYPEKEY";
						oTable.Columns.Add("APBLDGREVIEWTYPEKEY", lo_ColumnAPBLDGREVIEWTYPEKEY);

						SchemaColumn lo_ColumnTYPENO;
						lo_ColumnTYPENO = new SchemaColumn();
						lo_ColumnTYPENO.Name = "TYPENO";
						lo_ColumnTYPENO.CommonID= "ReviewTypeNumber";
						lo_ColumnTYPENO.DataType = "I";
						lo_ColumnTYPENO.ParentObject = oTable;
						lo_ColumnTYPENO.Length = 0;
						lo_ColumnTYPENO.UseSearchOrder = 0;
						lo_ColumnTYPENO.ShowSearchOrder = 0;
						lo_ColumnTYPENO.DefaultValue = "";
						lo_ColumnTYPENO.HasCheckConstraint = false;
						oTable.Columns.Add("TYPENO", lo_ColumnTYPENO);

						SchemaColumn lo_ColumnSCHEDBY;
						lo_ColumnSCHEDBY = new SchemaColumn();
						lo_ColumnSCHEDBY.Name = "SCHEDBY";
						lo_ColumnSCHEDBY.CommonID= "ScheduledBy";
						lo_ColumnSCHEDBY.DataType = "V";
						lo_ColumnSCHEDBY.ParentObject = oTable;
						lo_ColumnSCHEDBY.Length = 12;
						lo_ColumnSCHEDBY.UseSearchOrder = 0;
						lo_ColumnSCHEDBY.ShowSearchOrder = 0;
						lo_ColumnSCHEDBY.DefaultValue = " ";
						lo_ColumnSCHEDBY.HasCheckConstraint = false;
						lo_ColumnSCHEDBY.FKey = "Resources.EMPLOYEE";
						lo_ColumnSCHEDBY.FKeyAsCommonID = "Resources.Employee";
						lo_ColumnSCHEDBY.FKeyColName = "EMPID";
						oTable.Columns.Add("SCHEDBY", lo_ColumnSCHEDBY);

						SchemaColumn lo_ColumnSCHEDDTTM;
						lo_ColumnSCHEDDTTM = new SchemaColumn();
						lo_ColumnSCHEDDTTM.Name = "SCHEDDTTM";
						lo_ColumnSCHEDDTTM.CommonID= "ScheduledDateTime";
						lo_ColumnSCHEDDTTM.DataType = "T";
						lo_ColumnSCHEDDTTM.ParentObject = oTable;
						lo_ColumnSCHEDDTTM.Length = 0;
						lo_ColumnSCHEDDTTM.UseSearchOrder = 0;
						lo_ColumnSCHEDDTTM.ShowSearchOrder = 0;
						lo_ColumnSCHEDDTTM.DefaultValue = "";
						lo_ColumnSCHEDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDDTTM", lo_ColumnSCHEDDTTM);

						SchemaColumn lo_ColumnSTARTDTTM;
						lo_ColumnSTARTDTTM = new SchemaColumn();
						lo_ColumnSTARTDTTM.Name = "STARTDTTM";
						lo_ColumnSTARTDTTM.CommonID= "StartDateTime";
						lo_ColumnSTARTDTTM.DataType = "T";
						lo_ColumnSTARTDTTM.ParentObject = oTable;
						lo_ColumnSTARTDTTM.Length = 0;
						lo_ColumnSTARTDTTM.UseSearchOrder = 0;
						lo_ColumnSTARTDTTM.ShowSearchOrder = 0;
						lo_ColumnSTARTDTTM.DefaultValue = "";
						lo_ColumnSTARTDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", lo_ColumnSTARTDTTM);

						SchemaColumn lo_ColumnSTARTBY;
						lo_ColumnSTARTBY = new SchemaColumn();
						lo_ColumnSTARTBY.Name = "STARTBY";
						lo_ColumnSTARTBY.CommonID= "StartedBy";
						lo_ColumnSTARTBY.DataType = "V";
						lo_ColumnSTARTBY.ParentObject = oTable;
						lo_ColumnSTARTBY.Length = 12;
						lo_ColumnSTARTBY.UseSearchOrder = 0;
						lo_ColumnSTARTBY.ShowSearchOrder = 0;
						lo_ColumnSTARTBY.DefaultValue = " ";
						lo_ColumnSTARTBY.HasCheckConstraint = false;
						lo_ColumnSTARTBY.FKey = "Resources.EMPLOYEE";
						lo_ColumnSTARTBY.FKeyAsCommonID = "Resources.Employee";
						lo_ColumnSTARTBY.FKeyColName = "EMPID";
						oTable.Columns.Add("STARTBY", lo_ColumnSTARTBY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return lr_Result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Log") == 0)
				return "CDR.Building.Log";
			if (sFKCommonID.CompareTo("ReviewAttachments") == 0)
				return "CDR.Building.ReviewAttachment";
			if (sFKCommonID.CompareTo("ReviewDetails") == 0)
				return "CDR.Building.ReviewDetail";
			if (sFKCommonID.CompareTo("ReviewProblems") == 0)
				return "CDR.Building.ReviewProblem";
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result lr_Result = Result.Success;
			oTable = null;
			lr_Result = GetSchemaTable(out oTable);
			if (lr_Result.IsSuccess)
			{
				lr_Result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return lr_Result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result lr_Result = Result.Success;
			switch(name.ToUpper())
			{
				case "ACTLTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is double) {
						if ((double)value != _reviewBaseData.ACTLTM)
						{
							_reviewBaseData.SetDirty("ACTLTM");
							_reviewBaseData.ACTLTM = (double) value;
							InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ACTLTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ACTLTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.ADDBY)
						{
							_reviewBaseData.SetDirty("ADDBY");
							_reviewBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _reviewBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.ADDDTTM)
						{
							_reviewBaseData.SetDirty("ADDDTTM");
							_reviewBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _reviewBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "APBLDGKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) {
						if ((int)value != _reviewBaseData.APBLDGKEY)
						{
							_reviewBaseData.SetDirty("APBLDGKEY");
							_reviewBaseData.APBLDGKEY = (int) value;
							InternalOnPropertyChanged("APBLDGKEY", _reviewBaseData.APBLDGKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("APBLDGKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APBLDGKEY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APBLDGREVIEWKEY":
					if (value is int) {
						if ((int)value != _reviewBaseData.APBLDGREVIEWKEY)
						{
							_reviewBaseData.SetDirty("APBLDGREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewBaseData.APBLDGREVIEWKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewBaseData.APBLDGREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("APBLDGREVIEWKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APBLDGREVIEWKEY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APBLDGREVIEWTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) {
						if ((int)value != _reviewBaseData.APBLDGREVIEWTYPEKEY)
						{
							_reviewBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
							_reviewBaseData.APBLDGREVIEWTYPEKEY = (int) value;
							InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewBaseData.APBLDGREVIEWTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "ASSIGNED":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.ASSIGNED)
						{
							_reviewBaseData.SetDirty("ASSIGNED");
							_reviewBaseData.ASSIGNED = (string) value;
							InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNED");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ASSIGNTO":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.ASSIGNTO)
						{
							_reviewBaseData.SetDirty("ASSIGNTO");
							_reviewBaseData.ASSIGNTO = (string) value;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.CMPTRGEN)
						{
							_reviewBaseData.SetDirty("CMPTRGEN");
							_reviewBaseData.CMPTRGEN = (string) value;
							InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.COMMENTS)
						{
							_reviewBaseData.SetDirty("COMMENTS");
							_reviewBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMMENTS_SEARCH":
					if (value is string) {
						if ((string)value != _reviewBaseData.COMMENTS_SEARCH)
						{
							_reviewBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewBaseData.COMMENTS_SEARCH = (string) value;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMP":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.COMP)
						{
							_reviewBaseData.SetDirty("COMP");
							_reviewBaseData.COMP = (string) value;
							InternalOnPropertyChanged("COMP", _reviewBaseData.COMP);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMP");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMP");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMPBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.COMPBY)
						{
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string) value;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMPBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMPDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.COMPDTTM)
						{
							_reviewBaseData.SetDirty("COMPDTTM");
							_reviewBaseData.COMPDTTM = (DateTime) value;
							InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "DEPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.DEPT)
						{
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string) value;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("DEPT");
						}
						else
						{
							_reviewBaseData.SetNotNull("DEPT");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ISSBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.ISSBY)
						{
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string) value;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ISSBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ISSDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.ISSDTTM)
						{
							_reviewBaseData.SetDirty("ISSDTTM");
							_reviewBaseData.ISSDTTM = (DateTime) value;
							InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("ISSDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.MODBY)
						{
							_reviewBaseData.SetDirty("MODBY");
							_reviewBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _reviewBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.MODDTTM)
						{
							_reviewBaseData.SetDirty("MODDTTM");
							_reviewBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _reviewBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "RELEVANTREVIEW":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.RELEVANTREVIEW)
						{
							_reviewBaseData.SetDirty("RELEVANTREVIEW");
							_reviewBaseData.RELEVANTREVIEW = (string) value;
							InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RELEVANTREVIEW");
						}
						else
						{
							_reviewBaseData.SetNotNull("RELEVANTREVIEW");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESULT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.RESULT)
						{
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string) value;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULT");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULT");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESULTBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.RESULTBY)
						{
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string) value;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESULTDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.RESULTDTTM)
						{
							_reviewBaseData.SetDirty("RESULTDTTM");
							_reviewBaseData.RESULTDTTM = (DateTime) value;
							InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "RESULTGEN":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.RESULTGEN)
						{
							_reviewBaseData.SetDirty("RESULTGEN");
							_reviewBaseData.RESULTGEN = (string) value;
							InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("RESULTGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTGEN");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SCHEDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.SCHEDBY)
						{
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string) value;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SCHEDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.SCHEDDTTM)
						{
							_reviewBaseData.SetDirty("SCHEDDTTM");
							_reviewBaseData.SCHEDDTTM = (DateTime) value;
							InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "STARTBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.STARTBY)
						{
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string) value;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("STARTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTBY");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.STARTDTTM)
						{
							_reviewBaseData.SetDirty("STARTDTTM");
							_reviewBaseData.STARTDTTM = (DateTime) value;
							InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTDTTM");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "STARTED":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string) {
						if ((string)value != _reviewBaseData.STARTED)
						{
							_reviewBaseData.SetDirty("STARTED");
							_reviewBaseData.STARTED = (string) value;
							InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("STARTED");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTED");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SUSPDT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) {
						if ((DateTime)value != _reviewBaseData.SUSPDT)
						{
							_reviewBaseData.SetDirty("SUSPDT");
							_reviewBaseData.SUSPDT = (DateTime) value;
							InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("SUSPDT");
						}
						else
						{
							_reviewBaseData.SetNotNull("SUSPDT");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "TYPENO":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) {
						if ((int)value != _reviewBaseData.TYPENO)
						{
							_reviewBaseData.SetDirty("TYPENO");
							_reviewBaseData.TYPENO = (int) value;
							InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewBaseData.SetNull("TYPENO");
						}
						else
						{
							_reviewBaseData.SetNotNull("TYPENO");
						}
					}
					else lr_Result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					lr_Result = base.SetDataValue(name, value);
					break;
			}
			return lr_Result;
		}

		public override void SetDefaultValues()
		{
			_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.APBLDGKEY = NullDefault.IntDefault;
			_reviewBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
			_reviewBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = NullDefault.StringDefault;
			_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = NullDefault.StringDefault;
			_reviewBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewBaseData.COMP = NullDefault.StringDefault;
			_reviewBaseData.COMPBY = NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = NullDefault.StringDefault;
			_reviewBaseData.ISSBY = NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
			_reviewBaseData.RESULT = NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewBaseData : ComponentData<ReviewBaseData>
		{
			public double ACTLTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGKEY;
			public int APBLDGREVIEWKEY;
			public int APBLDGREVIEWTYPEKEY;
			public string ASSIGNED;
			public string ASSIGNTO;
			public string CMPTRGEN;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string COMP;
			public string COMPBY;
			public DateTime COMPDTTM;
			public string DEPT;
			public string ISSBY;
			public DateTime ISSDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public string RELEVANTREVIEW;
			public string RESULT;
			public string RESULTBY;
			public DateTime RESULTDTTM;
			public string RESULTGEN;
			public string SCHEDBY;
			public DateTime SCHEDDTTM;
			public string STARTBY;
			public DateTime STARTDTTM;
			public string STARTED;
			public DateTime SUSPDT;
			public int TYPENO;
            
			public ReviewBaseData() : base(31)
			{
			}
            
			public override int GetColumnIndex(string name)
			{
				int li_Return = -1;
				switch (name.ToUpper())
				{
					case "ACTLTM":
						li_Return = 0;
						break;
					case "ADDBY":
						li_Return = 1;
						break;
					case "ADDDTTM":
						li_Return = 2;
						break;
					case "APBLDGKEY":
						li_Return = 3;
						break;
					case "APBLDGREVIEWKEY":
						li_Return = 4;
						break;
					case "APBLDGREVIEWTYPEKEY":
						li_Return = 5;
						break;
					case "ASSIGNED":
						li_Return = 6;
						break;
					case "ASSIGNTO":
						li_Return = 7;
						break;
					case "CMPTRGEN":
						li_Return = 8;
						break;
					case "COMMENTS":
						li_Return = 9;
						break;
					case "COMMENTS_SEARCH":
						li_Return = 10;
						break;
					case "COMP":
						li_Return = 11;
						break;
					case "COMPBY":
						li_Return = 12;
						break;
					case "COMPDTTM":
						li_Return = 13;
						break;
					case "DEPT":
						li_Return = 14;
						break;
					case "ISSBY":
						li_Return = 15;
						break;
					case "ISSDTTM":
						li_Return = 16;
						break;
					case "MODBY":
						li_Return = 17;
						break;
					case "MODDTTM":
						li_Return = 18;
						break;
					case "RELEVANTREVIEW":
						li_Return = 19;
						break;
					case "RESULT":
						li_Return = 20;
						break;
					case "RESULTBY":
						li_Return = 21;
						break;
					case "RESULTDTTM":
						li_Return = 22;
						break;
					case "RESULTGEN":
						li_Return = 23;
						break;
					case "SCHEDBY":
						li_Return = 24;
						break;
					case "SCHEDDTTM":
						li_Return = 25;
						break;
					case "STARTBY":
						li_Return = 26;
						break;
					case "STARTDTTM":
						li_Return = 27;
						break;
					case "STARTED":
						li_Return = 28;
						break;
					case "SUSPDT":
						li_Return = 29;
						break;
					case "TYPENO":
						li_Return = 30;
						break;
				}
				return li_Return;
			}
            
			protected override void Copy(ReviewBaseData oFrom, ReviewBaseData oTo)
			{
				oTo.ACTLTM = oFrom.ACTLTM;
				oTo.ADDBY = oFrom.ADDBY;
				oTo.ADDDTTM = oFrom.ADDDTTM;
				oTo.APBLDGKEY = oFrom.APBLDGKEY;
				oTo.APBLDGREVIEWKEY = oFrom.APBLDGREVIEWKEY;
				oTo.APBLDGREVIEWTYPEKEY = oFrom.APBLDGREVIEWTYPEKEY;
				oTo.ASSIGNED = oFrom.ASSIGNED;
				oTo.ASSIGNTO = oFrom.ASSIGNTO;
				oTo.CMPTRGEN = oFrom.CMPTRGEN;
				oTo.COMMENTS = oFrom.COMMENTS;
				oTo.COMMENTS_SEARCH = oFrom.COMMENTS_SEARCH;
				oTo.COMP = oFrom.COMP;
				oTo.COMPBY = oFrom.COMPBY;
				oTo.COMPDTTM = oFrom.COMPDTTM;
				oTo.DEPT = oFrom.DEPT;
				oTo.ISSBY = oFrom.ISSBY;
				oTo.ISSDTTM = oFrom.ISSDTTM;
				oTo.MODBY = oFrom.MODBY;
				oTo.MODDTTM = oFrom.MODDTTM;
				oTo.RELEVANTREVIEW = oFrom.RELEVANTREVIEW;
				oTo.RESULT = oFrom.RESULT;
				oTo.RESULTBY = oFrom.RESULTBY;
				oTo.RESULTDTTM = oFrom.RESULTDTTM;
				oTo.RESULTGEN = oFrom.RESULTGEN;
				oTo.SCHEDBY = oFrom.SCHEDBY;
				oTo.SCHEDDTTM = oFrom.SCHEDDTTM;
				oTo.STARTBY = oFrom.STARTBY;
				oTo.STARTDTTM = oFrom.STARTDTTM;
				oTo.STARTED = oFrom.STARTED;
				oTo.SUSPDT = oFrom.SUSPDT;
				oTo.TYPENO = oFrom.TYPENO;
			}
		}
	}
}
