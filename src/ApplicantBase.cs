namespace Welririx.CDR.Building
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data.Common;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// This class represents the properties and methods of a Applicant.<br/>
	/// </summary>
	[GeneratedCode("Northwind Systems - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicantBase : Welririx.Core.Business.Component, Welririx.CDR.Building.IApplicantBase
	{
		#region "Class Constructors"
		public ApplicantBase()  : base()
		{
			m_sTableName = "BLDGAPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGAPLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			this.SetDefaultValues();
		}

		public ApplicantBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)  : base(info, context)
		{
			m_sTableName = "BLDGAPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGAPLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			this.SetDefaultValues();
		}

		#endregion
		#region "Class Variables"
		private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		private ApplicantBaseData _applicantBaseData = new ApplicantBaseData();
		#endregion
		#region "Class Properties"
		/// <summary>
		/// The primary key of this object.
		/// </summary>
		public virtual int ApplicantKey
		{
			get
			{
				return _applicantBaseData.BLDGAPLKEY;
			}
			set
			{
				bool firePropertyChanged = false;
				bool fireTouchParent = false;
				if (_applicantBaseData.BLDGAPLKEY != value)
				{
					_applicantBaseData.SetDirty("BLDGAPLKEY");
					fireTouchParent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					firePropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("BLDGAPLKEY");
					_applicantBaseData.BLDGAPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("BLDGAPLKEY");
					_applicantBaseData.BLDGAPLKEY = value;
				}
				if (firePropertyChanged)
				{
					this.NotifyParent();
				}
				if (fireTouchParent)
				{
					InternalOnPropertyChanged("BLDGAPLKEY", _applicantBaseData.BLDGAPLKEY);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the ApplicantType property of this Applicant object.<br/>
		/// Applicant Type code. This represents whether the Applicant is a person or business.<br/>
		/// </summary>
		public virtual BuildingApplicantType ApplicantType
		{
			get
			{
				if (CanAutoLoad("APLTY"))
				{
					LoadByKey();
				}
				return (BuildingApplicantType)_applicantBaseData.APLTY;
			}
			set
			{
				bool fire = false;
				if (CanAutoLoad("APLTY"))
				{
					LoadByKey();
				}
				if (_applicantBaseData.APLTY != (int)value)
				{
					_applicantBaseData.SetDirty("APLTY");
					fire = true;
				}
				if (value == 0)
				{
					_applicantBaseData.SetNull("APLTY");
					_applicantBaseData.APLTY = NullDefault.IntDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("APLTY");
					_applicantBaseData.APLTY = (int)value;
				}
				if (fire)
				{
					InternalOnPropertyChanged("APLTY", _applicantBaseData.APLTY);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the BuildingApplication associated with this Applicant object.<br/>
		/// This represents the Building Permit Application associated with this Applicant<br/>
		///<br/>
		/// Parent Linkages:<br/>
		/// This component's parent object was linked to this object via the column link(s) in the table below<br/>
		/// --------------------------------------------------||<br/>
		/// | Parent Component | Column     | Child Component  ||<br/>
		/// --------------------------------------------------||<br/>
		/// | BuildingApplication   | APBLDGKEY | Applicant       ||<br/>
		/// --------------------------------------------------||<br/>
		///<br/>
		/// </summary>
		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				Result locRes = null;
				IComponent parentObj = null;
				if (_applicantBaseData.APBLDGKEY == NullDefault.IntDefault)
				{
					_applicantBaseData.APBLDGKEY = 1;
					_applicantBaseData.SetNotNull("APBLDGKEY");
				}
				locRes = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref parentObj, true);
				if (locRes[0].Code == 30)
				{
					((IBuildingApplicationBase)((Welririx.CDR.Building.IBuildingApplication)parentObj)).BuildingApplicationKey = _applicantBaseData.APBLDGKEY;
				}
				else if (parentObj != null)
				{
					_applicantBaseData.APBLDGKEY = ((IBuildingApplicationBase)((Welririx.CDR.Building.IBuildingApplication)parentObj)).BuildingApplicationKey;
					InternalOnPropertyChanged("APBLDGKEY", _applicantBaseData.APBLDGKEY);
				}
				return (Welririx.CDR.Building.IBuildingApplication)parentObj;
			}
			set
			{
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				bool fire = false;
				if ((value == null && _applicantBaseData.APBLDGKEY != NullDefault.IntDefault) || (value != null && _applicantBaseData.APBLDGKEY != ((Welririx.CDR.Building.IBuildingApplicationBase)value).BuildingApplicationKey))
				{
					_applicantBaseData.SetDirty("APBLDGKEY");
					fire = true;
				}
				if (value == null || ((Welririx.CDR.Building.IBuildingApplicationBase)value).BuildingApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_applicantBaseData.APBLDGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);
					_applicantBaseData.APBLDGKEY = ((Welririx.CDR.Building.IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_applicantBaseData.SetNotNull("APBLDGKEY");
				if (fire)
				{
					InternalOnPropertyChanged("APBLDGKEY", _applicantBaseData.APBLDGKEY);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the Capacity associated with this Applicant object.<br/>
		/// This is  the Contractor's Capacity in performing the Work on this Building<br/>
		///<br/>
		/// Parent Linkages:<br/>
		/// This component's parent object was linked to this object via the column link(s) in the table below<br/>
		/// --------------------------------------------------||<br/>
		/// | Parent Component | Column     | Child Component  ||<br/>
		/// --------------------------------------------------||<br/>
		/// | ApplicantCapacityType   | CAPACITY | Applicant       ||<br/>
		/// --------------------------------------------------||<br/>
		///<br/>
		/// </summary>
		public virtual IApplicantCapacityType Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				Result locRes = null;
				IComponent parentObj = null;
				if (_applicantBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_applicantBaseData.CAPACITY = " ";
					_applicantBaseData.SetNotNull("CAPACITY");
				}
				locRes = GetChild("Welririx.CDR.Building.ApplicantCapacityType", "Capacity", ref parentObj, true);
				if (locRes[0].Code == 30)
				{
					((Welririx.CDR.Building.IApplicantCapacityType)parentObj).Code = _applicantBaseData.CAPACITY;
				}
				else if (parentObj != null)
				{
					_applicantBaseData.CAPACITY = ((Welririx.CDR.Building.IApplicantCapacityType)parentObj).Code;
					InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
				}
				return (Welririx.CDR.Building.IApplicantCapacityType)parentObj;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool fire = false;
				if ((value == null && _applicantBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _applicantBaseData.CAPACITY != ((Welririx.CDR.Building.IApplicantCapacityType)value).Code))
				{
					_applicantBaseData.SetDirty("CAPACITY");
					fire = true;
				}
				if (value == null || ((Welririx.CDR.Building.IApplicantCapacityType)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Building.ApplicantCapacityType", "Capacity");
					_applicantBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicantCapacityType", "Capacity", value);
					_applicantBaseData.CAPACITY = ((Welririx.CDR.Building.IApplicantCapacityType)value).Code;
				}
				_applicantBaseData.SetNotNull("CAPACITY");
				if (fire)
				{
					InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the Comments property of this Applicant object.<br/>
		/// User comments. This is a clob field<br/>
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _applicantBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool fire = false;
				if (_applicantBaseData.COMMENTS != value)
				{
					_applicantBaseData.SetDirty("COMMENTS");
					fire = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("COMMENTS");
					_applicantBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("COMMENTS");
					_applicantBaseData.COMMENTS = value;
				}
				if (fire)
				{
					InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the Contact associated with this ApplicantObject.<br/>
		/// Contact keys<br/>
		///<br/>
		/// Parent Linkages:<br/>
		/// This component's parent object was linked to this object via the column link(s) in the table below<br/>
		/// --------------------------------------------------||<br/>
		/// | Parent Component | Column     | Child Component  ||<br/>
		/// --------------------------------------------------||<br/>
		/// | Welririx.Resources.Contact   | CNTCTKEY | Applicant       ||<br/>
		/// --------------------------------------------------||<br/>
		///<br/>
		/// </summary>
		public virtual Welririx.Resources.IContact Contact
		{
			get
			{
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				Result locRes = null;
				IComponent parentObj = null;
				if (_applicantBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_applicantBaseData.CNTCTKEY = 1;
					_applicantBaseData.SetNotNull("CNTCTKEY");
				}
				locRes = GetChild("Welririx.Resources.Contact", "Contact", ref parentObj, true);
				if (locRes[0].Code == 30)
				{
					((Welririx.Resources.IContactBase)((Welririx.Resources.IContact)parentObj)).ContactKey = _applicantBaseData.CNTCTKEY;
				}
				else if (parentObj != null)
				{
					_applicantBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)((Welririx.Resources.IContact)parentObj)).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
				}
				return (Welririx.Resources.IContact)parentObj;
			}
			set
			{
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				bool fire = false;
				if ((value == null && _applicantBaseData.CNTCTKEY != NullDefault.IntDefault) || (value != null && _applicantBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)value).ContactKey))
				{
					_applicantBaseData.SetDirty("CNTCTKEY");
					fire = true;
				}
				if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
					_applicantBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					_applicantBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)value).ContactKey;
				}
				_applicantBaseData.SetNotNull("CNTCTKEY");
				if (fire)
				{
					InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the EffectiveDate property of this Applicant object.<br/>
		/// Effective Date<br/>
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _applicantBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool fire = false;
				if (_applicantBaseData.EFFDATE != value)
				{
					_applicantBaseData.SetDirty("EFFDATE");
					fire = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("EFFDATE");
					_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("EFFDATE");
					_applicantBaseData.EFFDATE = value;
				}
				if (fire)
				{
					InternalOnPropertyChanged("EFFDATE", _applicantBaseData.EFFDATE);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the ExpireDate property of this Applicant object.<br/>
		/// Expire Date<br/>
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _applicantBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool fire = false;
				if (_applicantBaseData.EXPDATE != value)
				{
					_applicantBaseData.SetDirty("EXPDATE");
					fire = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("EXPDATE");
					_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("EXPDATE");
					_applicantBaseData.EXPDATE = value;
				}
				if (fire)
				{
					InternalOnPropertyChanged("EXPDATE", _applicantBaseData.EXPDATE);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the IsPrimaryApplicant property of this Applicant object.<br/>
		/// Indicates whether this is the Primary Applicant or not.<br/>
		/// </summary>
		public virtual bool IsPrimaryApplicant
		{
			get
			{
				if (CanAutoLoad("PRIM"))
				{
					LoadByKey();
				}
				return _applicantBaseData.PRIM == "Y";
			}
			set
			{
				if (CanAutoLoad("PRIM"))
				{
					LoadByKey();
				}
				bool fire = false;
				if (_applicantBaseData.PRIM != (value ? "Y" : "N"))
				{
					_applicantBaseData.SetDirty("PRIM");
					fire = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("PRIM");
					_applicantBaseData.PRIM = "N";
				}
				else
				{
					_applicantBaseData.SetNotNull("PRIM");
					_applicantBaseData.PRIM = value ? "Y" : "N";
				}
				if (fire)
				{
					InternalOnPropertyChanged("PRIM", _applicantBaseData.PRIM);
				}
			}

		}
		/// <summary>
		/// Get/Set the value of the IsRespAccountHolder property of this Applicant object.<br/>
		/// Indicates whether this Applicant is the Responsible Account Holder<br/>
		/// </summary>
		public virtual bool IsRespAccountHolder
		{
			get
			{
				if (CanAutoLoad("RESPACCOUNTHOLDERFLAG"))
				{
					LoadByKey();
				}
				return _applicantBaseData.RESPACCOUNTHOLDERFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("RESPACCOUNTHOLDERFLAG"))
				{
					LoadByKey();
				}
				bool fire = false;
				if (_applicantBaseData.RESPACCOUNTHOLDERFLAG != (value ? "Y" : "N"))
				{
					_applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
					fire = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
					_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
				}
				else
				{
					_applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
					_applicantBaseData.RESPACCOUNTHOLDERFLAG = value ? "Y" : "N";
				}
				if (fire)
				{
					InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _applicantBaseData.RESPACCOUNTHOLDERFLAG);
				}
			}

		}

		/// <summary>
		/// Evaluates whether the current Applicant is effective based on Effective and ExpireDates
		/// </summary>
		public override bool IsEffective
		{
			get 
			{
				if((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date) && (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date))
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Shared license name of the object.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

		/// <summary>
		/// Internal use ONLY.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._applicantBaseData;
			}
		}

		#endregion

		#region "Class Methods"
		/// <summary>
		/// Child Completeness Check
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result locRes = Result.Success;
			Result childResult = Result.Success;
			locRes = base.CheckAllRequired();


			if (this.IsNull("BLDGAPLKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Removed)
			{
				locRes = locRes.Add(new Result(35100002, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorRequired"), "ApplicantKey", "Applicant")));
			}

			if (this.BuildingApplication != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)this.BuildingApplication).CheckRequiredIDs();
			}
			if (this.BuildingApplication == null || ((Welririx.Core.Business.IComponent)this.BuildingApplication).IsNullRec || this.IsNull("APBLDGKEY") || !childResult.IsSuccess)
			{
				locRes = locRes.Add(childResult);
				locRes = locRes.Add(new Result(35100000, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorRequired"), "BuildingApplication", "Applicant")));
			}

			return locRes;

		}

		/// <summary>
		///  Child In DB check
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result locRes = Result.Success;
			Result childResult = Result.Success;
			locRes = base.CheckChildrenInDatabase();
			if (this.BuildingApplication != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)this.BuildingApplication).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					locRes = locRes.Add(new Result(35100001, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorInvalidRecord"), "BuildingApplication")));
					locRes = locRes.Add(childResult);
				}
				else if (this.IsDirty("APBLDGKEY") && !((Welririx.Core.Business.IComponent)this.BuildingApplication).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.BuildingApplication).IsLoaded)
				{
					locRes = locRes.Add(new Result(2029, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorNotEffective"), "BuildingApplication")));
				}
				else
				{
					this.BuildingApplication = this.BuildingApplication;
				}
			}
			if (this.Capacity != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)this.Capacity).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					locRes = locRes.Add(new Result(35100003, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorInvalidRecord"), "Capacity")));
					locRes = locRes.Add(childResult);
				}
				else if (this.IsDirty("CAPACITY") && !((Welririx.Core.Business.IComponent)this.Capacity).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Capacity).IsLoaded)
				{
					locRes = locRes.Add(new Result(2029, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorNotEffective"), "Capacity")));
				}
				else
				{
					this.Capacity = this.Capacity;
				}
			}
			if (this.Contact != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)this.Contact).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					locRes = locRes.Add(new Result(35100004, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorInvalidRecord"), "Contact")));
					locRes = locRes.Add(childResult);
				}
				else if (this.IsDirty("CNTCTKEY") && !((Welririx.Core.Business.IComponent)this.Contact).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Contact).IsLoaded)
				{
					locRes = locRes.Add(new Result(2029, Welririx.Core.ResultSeverity.Information, string.Format(base.LoadLocalString("Component_ErrorNotEffective"), "Contact")));
				}
				else
				{
					this.Contact = this.Contact;
				}
			}

			return locRes;
		}

		/// <summary>
		/// Gets the value of an individual column by name.
		/// </summary>
		/// <param name="name">The name of the column.</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object item = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.ADDDTTM;
					break;
				case "APBLDGKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.APBLDGKEY;
					break;
				case "APLTY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.APLTY;
					break;
				case "BLDGAPLKEY":
					item = _applicantBaseData.BLDGAPLKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.CAPACITY;
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.CNTCTKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					item = _applicantBaseData.COMMENTS_SEARCH;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.MODDTTM;
					break;
				case "PRIM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.PRIM;
					break;
				case "RESPACCOUNTHOLDERFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					item = _applicantBaseData.RESPACCOUNTHOLDERFLAG;
					break;
				default:
					item = base.GetDataValue(name);
					break;
			}
			return item;
		}

		/// <summary>
		/// Returns the relationships of this component to its parents.
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result locRes = Result.Success;
			if (!((Welririx.Core.ResourcePool)oFKRelationships).ContainsKey("FK_BLDGAPL_APBLDGKEY1"))
			{
				CRelation locRel = new CRelation();
				locRel.Name = "FK_BLDGAPL_APBLDGKEY";
				locRel.FromProdFamAndTable = "CDR.Building.BLDGAPL";
				locRel.FromKey = "APBLDGKEY";
				locRel.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				locRel.ToKey = "APBLDGKEY";
				locRel.CommonID = "Applicants";
				oFKRelationships.Add("FK_BLDGAPL_APBLDGKEY1", locRel);
			}
			if (!((Welririx.Core.ResourcePool)oFKRelationships).ContainsKey("FK_BLDGAPL_CAPACITY1"))
			{
				CRelation locRel = new CRelation();
				locRel.Name = "FK_BLDGAPL_CAPACITY";
				locRel.FromProdFamAndTable = "CDR.Building.BLDGAPL";
				locRel.FromKey = "CAPACITY";
				locRel.ToProdFamAndTable = "CDR.Building.BLDGAPLCAPACITY";
				locRel.ToKey = "CODE";
				locRel.CommonID = "Applicants";
				oFKRelationships.Add("FK_BLDGAPL_CAPACITY1", locRel);
			}
			if (!((Welririx.Core.ResourcePool)oFKRelationships).ContainsKey("FK_BLDGAPL_CNTCTKEY1"))
			{
				CRelation locRel = new CRelation();
				locRel.Name = "FK_BLDGAPL_CNTCTKEY";
				locRel.FromProdFamAndTable = "CDR.Building.BLDGAPL";
				locRel.FromKey = "CNTCTKEY";
				locRel.ToProdFamAndTable = "Resources.CONTACT";
				locRel.ToKey = "CNTCTKEY";
				locRel.CommonID = "Applicants";
				oFKRelationships.Add("FK_BLDGAPL_CNTCTKEY1", locRel);
			}
			return locRes;
		}


		/// <summary>
		///  Get Schema Table
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result locRet = Result.Success;
			if ((m_SchemaTable == null))
			{
				lock (m_SchemaTableSync)
				{
					if ((m_SchemaTable == null))
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGAPL";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "Applicant";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.Applicant";
						oTable.TableType = Welririx.Core.Data.TableType.Regular;
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "ADDBY";
							locCol.CommonID = "AddedBy";
							locCol.DataType = "V";
							locCol.ParentObject = oTable;
							locCol.Length = 30;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "ADDDTTM";
							locCol.CommonID = "AddedDateTime";
							locCol.DataType = "T";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"GETDATE()";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "BLDGAPLKEY";
							locCol.CommonID = "ApplicantKey";
							locCol.DataType = "I";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							locCol.Key = "PRIMARY";
							locCol.RefTable = "ZEQ_BLDGAPL";
							oTable.PrimaryKeyColl.Add("BLDGAPLKEY");
							oTable.Columns.Add("BLDGAPLKEY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "APLTY";
							locCol.CommonID = "ApplicantType";
							locCol.DataType = "I";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = true;
							oTable.Columns.Add("APLTY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "APBLDGKEY";
							locCol.CommonID = "BuildingApplication";
							locCol.DataType = "I";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"1";
							locCol.HasCheckConstraint = false;
							locCol.FKey = "CDR.Building.BLDGAPPL";
							locCol.FKeyAsCommonID = "CDR.Building.BuildingApplication";
							locCol.FKeyColName = "APBLDGKEY";
							oTable.Columns.Add("APBLDGKEY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "CAPACITY";
							locCol.CommonID = "Capacity";
							locCol.DataType = "V";
							locCol.ParentObject = oTable;
							locCol.Length = 10;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @" ";
							locCol.HasCheckConstraint = false;
							locCol.FKey = "CDR.Building.BLDGAPLCAPACITY";
							locCol.FKeyAsCommonID = "CDR.Building.ApplicantCapacityType";
							locCol.FKeyColName = "CODE";
							oTable.Columns.Add("CAPACITY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "COMMENTS";
							locCol.CommonID = "Comments";
							locCol.DataType = "L";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "COMMENTS_SEARCH";
							locCol.CommonID = "";
							locCol.DataType = "V";
							locCol.ParentObject = oTable;
							locCol.Length = 2000;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS_SEARCH", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "CNTCTKEY";
							locCol.CommonID = "Contact";
							locCol.DataType = "I";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"1";
							locCol.HasCheckConstraint = false;
							locCol.FKey = "Resources.CONTACT";
							locCol.FKeyAsCommonID = "Resources.Contact";
							locCol.FKeyColName = "CNTCTKEY";
							oTable.Columns.Add("CNTCTKEY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "EFFDATE";
							locCol.CommonID = "EffectiveDate";
							locCol.DataType = "T";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("EFFDATE", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "EXPDATE";
							locCol.CommonID = "ExpireDate";
							locCol.DataType = "T";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "PRIM";
							locCol.CommonID = "IsPrimaryApplicant";
							locCol.DataType = "V";
							locCol.ParentObject = oTable;
							locCol.Length = 1;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = true;
							oTable.Columns.Add("PRIM", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "RESPACCOUNTHOLDERFLAG";
							locCol.CommonID = "IsRespAccountHolder";
							locCol.DataType = "V";
							locCol.ParentObject = oTable;
							locCol.Length = 1;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"N";
							locCol.HasCheckConstraint = true;
							oTable.Columns.Add("RESPACCOUNTHOLDERFLAG", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "MODBY";
							locCol.CommonID = "LastModifiedBy";
							locCol.DataType = "V";
							locCol.ParentObject = oTable;
							locCol.Length = 30;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", locCol);
						}
						{
							SchemaColumn locCol = new SchemaColumn();
							locCol.Name = "MODDTTM";
							locCol.CommonID = "LastModifiedDateTime";
							locCol.DataType = "T";
							locCol.ParentObject = oTable;
							locCol.Length = 0;
							locCol.UseSearchOrder = 0;
							locCol.ShowSearchOrder = 0;
							locCol.DefaultValue = @"";
							locCol.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", locCol);
						}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return locRet;
		}

		/// <summary>
		/// Returns the table name of the child collection
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string ret = null;
			return ret;
		}

		/// <summary>
		/// Tries to Return the Schema Table
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result locRes = Result.Success;
			oTable = null;
			locRes = GetSchemaTable(out oTable);
			if (locRes.IsSuccess)
			{
				//Add the collections of Parent classes.
				locRes = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return locRes;
		}

		/// <summary>
		///  The private name/column based set property helper method.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Core.Result SetDataValue(string name, object value)
		{
			Result locRet = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicantBaseData.ADDBY)
						{
							_applicantBaseData.SetDirty("ADDBY");
							_applicantBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _applicantBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("ADDBY");

						}
						else
						{
							_applicantBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicantBaseData.ADDDTTM)
						{
							_applicantBaseData.SetDirty("ADDDTTM");
							_applicantBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicantBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("ADDDTTM");

						}
						else
						{
							_applicantBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APBLDGKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicantBaseData.APBLDGKEY)
						{
							_applicantBaseData.SetDirty("APBLDGKEY");
							_applicantBaseData.APBLDGKEY = (int)value;
							InternalOnPropertyChanged("APBLDGKEY", _applicantBaseData.APBLDGKEY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APBLDGKEY");

						}
						else
						{
							_applicantBaseData.SetNotNull("APBLDGKEY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APLTY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is BuildingApplicantType)
					{
						SetProperty("ApplicantType", value);
					}
					else if (value is int)
					{
						if ((int)value != _applicantBaseData.APLTY)
						{
							_applicantBaseData.SetDirty("APLTY");
							_applicantBaseData.APLTY = (int)value;
							InternalOnPropertyChanged("APLTY", _applicantBaseData.APLTY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APLTY");

						}
						else
						{
							_applicantBaseData.SetNotNull("APLTY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "BLDGAPLKEY":
					if (value is int)
					{
						if ((int)value != _applicantBaseData.BLDGAPLKEY)
						{
							_applicantBaseData.SetDirty("BLDGAPLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicantBaseData.BLDGAPLKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("BLDGAPLKEY", _applicantBaseData.BLDGAPLKEY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("BLDGAPLKEY");

						}
						else
						{
							_applicantBaseData.SetNotNull("BLDGAPLKEY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicantBaseData.CAPACITY)
						{
							_applicantBaseData.SetDirty("CAPACITY");
							_applicantBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CAPACITY");

						}
						else
						{
							_applicantBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _applicantBaseData.CNTCTKEY)
						{
							_applicantBaseData.SetDirty("CNTCTKEY");
							_applicantBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CNTCTKEY");

						}
						else
						{
							_applicantBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicantBaseData.COMMENTS)
						{
							_applicantBaseData.SetDirty("COMMENTS");
							_applicantBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("COMMENTS");

						}
						else
						{
							_applicantBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _applicantBaseData.COMMENTS_SEARCH)
						{
							_applicantBaseData.SetDirty("COMMENTS_SEARCH");
							_applicantBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("COMMENTS_SEARCH");

						}
						else
						{
							_applicantBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicantBaseData.EFFDATE)
						{
							_applicantBaseData.SetDirty("EFFDATE");
							_applicantBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _applicantBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("EFFDATE");

						}
						else
						{
							_applicantBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicantBaseData.EXPDATE)
						{
							_applicantBaseData.SetDirty("EXPDATE");
							_applicantBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _applicantBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("EXPDATE");

						}
						else
						{
							_applicantBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicantBaseData.MODBY)
						{
							_applicantBaseData.SetDirty("MODBY");
							_applicantBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _applicantBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("MODBY");

						}
						else
						{
							_applicantBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _applicantBaseData.MODDTTM)
						{
							_applicantBaseData.SetDirty("MODDTTM");
							_applicantBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicantBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("MODDTTM");

						}
						else
						{
							_applicantBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PRIM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicantBaseData.PRIM)
						{
							_applicantBaseData.SetDirty("PRIM");
							_applicantBaseData.PRIM = (string)value;
							InternalOnPropertyChanged("PRIM", _applicantBaseData.PRIM);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("PRIM");

						}
						else
						{
							_applicantBaseData.SetNotNull("PRIM");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RESPACCOUNTHOLDERFLAG":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _applicantBaseData.RESPACCOUNTHOLDERFLAG)
						{
							_applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
							_applicantBaseData.RESPACCOUNTHOLDERFLAG = (string)value;
							InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _applicantBaseData.RESPACCOUNTHOLDERFLAG);
						}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");

						}
						else
						{
							_applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
						}
					}
					else
					{
						locRet = new Result(28011, Core.ResultSeverity.Error, String.Format(LoadLocalString("Component_ErrorInvalidValue"), name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					locRet = base.SetDataValue(name, value);
					break;
			}
			return locRet;
		}

		/// <summary>
		/// Set all public properties to their "zero" value.  SetDefaultValues() does not tag the component as Dirty.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicantBaseData.ADDBY = NullDefault.StringDefault;
			_applicantBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.APBLDGKEY = NullDefault.IntDefault;
			_applicantBaseData.APLTY = NullDefault.IntDefault;
			_applicantBaseData.BLDGAPLKEY = NullDefault.IntDefault;
			_applicantBaseData.CAPACITY = NullDefault.StringDefault;
			_applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
			_applicantBaseData.COMMENTS = NullDefault.StringDefault;
			_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.MODBY = NullDefault.StringDefault;
			_applicantBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.PRIM = NullDefault.StringDefault;
			_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
			base.SetDefaultValues();
		}
		#endregion

		[GeneratedCode("Northwind Systems - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantBaseData : ComponentData<ApplicantBaseData>
		{

			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGKEY;
			public int APLTY;
			public int BLDGAPLKEY;
			public string CAPACITY;
			public int CNTCTKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string PRIM;
			public string RESPACCOUNTHOLDERFLAG;

			public ApplicantBaseData() : base(15)
			{
			}


			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch (name.ToUpper())
				{

					case "ADDBY":
						colIndex = 0;
						break;
					case "ADDDTTM":
						colIndex = 1;
						break;
					case "APBLDGKEY":
						colIndex = 2;
						break;
					case "APLTY":
						colIndex = 3;
						break;
					case "BLDGAPLKEY":
						colIndex = 4;
						break;
					case "CAPACITY":
						colIndex = 5;
						break;
					case "CNTCTKEY":
						colIndex = 6;
						break;
					case "COMMENTS":
						colIndex = 7;
						break;
					case "COMMENTS_SEARCH":
						colIndex = 8;
						break;
					case "EFFDATE":
						colIndex = 9;
						break;
					case "EXPDATE":
						colIndex = 10;
						break;
					case "MODBY":
						colIndex = 11;
						break;
					case "MODDTTM":
						colIndex = 12;
						break;
					case "PRIM":
						colIndex = 13;
						break;
					case "RESPACCOUNTHOLDERFLAG":
						colIndex = 14;
						break;
				}
				return colIndex;
			}


			protected override void Copy(ApplicantBaseData from, ApplicantBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from. ADDDTTM;
				to.APBLDGKEY = from. APBLDGKEY;
				to.APLTY = from. APLTY;
				to.BLDGAPLKEY = from. BLDGAPLKEY;
				to.CAPACITY = from.CAPACITY;
				to.CNTCTKEY = from. CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.EFFDATE = from. EFFDATE;
				to.EXPDATE = from. EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from. MODDTTM;
				to.PRIM = from.PRIM;
				to.RESPACCOUNTHOLDERFLAG = from.RESPACCOUNTHOLDERFLAG;
			}
		}
	}
}
