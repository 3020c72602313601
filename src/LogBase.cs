using System.Runtime.Serialization;
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.Xml.Serialization;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogBase : Welririx.Core.Business.Component, ILogBase
	{
		#region Data

    //============================================================
    // Class		: LogBase.LogBaseData
    //------------------------------------------------------------
    /// <summary>
    /// Maintains the state of the object and its properties
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LogBaseData : Welririx.Core.Business.ComponentData<LogBase.LogBaseData>
    {
      public string ADDBY;

      public DateTime ADDDTTM;

      public int APBLDGINSPKEY;

      public int APBLDGKEY;

      public int APBLDGLOGKEY;

      public int APBLDGREVIEWKEY;

      public string COMMENTS;

      public string COMMENTS_SEARCH;

      public string LOGTYPE;

      public string MODBY;

      public DateTime MODDTTM;

      public string STARTBY;

      public DateTime STARTDTTM;

      public string STOPBY;

      public DateTime STOPDTTM;

      public double TOTALTIME;

			public LogBaseData() : base(16) // set to # of columns + # of child objects
			{
        
      }  //Constructor

      public override int GetColumnIndex(string name)
      {
        int pos;
        switch (name.ToUpper())
        {
          case "ADDBY":
            pos = 0;
          break;
          case "ADDDTTM":
            pos = 1;
          break;
          case "APBLDGINSPKEY":
            pos = 2;
          break;
          case "APBLDGKEY":
            pos = 3;
          break;
          case "APBLDGLOGKEY":
            pos = 4;
          break;
          case "APBLDGREVIEWKEY":
            pos = 5;
          break;
          case "COMMENTS":
            pos = 6;
          break;
          case "COMMENTS_SEARCH":
            pos = 7;
          break;
          case "LOGTYPE":
            pos = 8;
          break;
          case "MODBY":
            pos = 9;
          break;
          case "MODDTTM":
            pos = 10;
          break;
          case "STARTBY":
            pos = 11;
          break;
          case "STARTDTTM":
            pos = 12;
          break;
          case "STOPBY":
            pos = 13;
          break;
          case "STOPDTTM":
            pos = 14;
          break;
          case "TOTALTIME":
            pos = 15;
          break;
          default:
            pos = -1;
          break;
        }
        return pos;
      } //End GetColumnIndex(string name)

      protected override void Copy(LogBase.LogBaseData from, LogBase.LogBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APBLDGINSPKEY = from.APBLDGINSPKEY;
        to.APBLDGKEY = from.APBLDGKEY;
        to.APBLDGLOGKEY = from.APBLDGLOGKEY;
        to.APBLDGREVIEWKEY = from.APBLDGREVIEWKEY;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.LOGTYPE = from.LOGTYPE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.STARTBY = from.STARTBY;
        to.STARTDTTM = from.STARTDTTM;
        to.STOPBY = from.STOPBY;
        to.STOPDTTM = from.STOPDTTM;
        to.TOTALTIME = from.TOTALTIME;
      }  // method Copy
              
    } //End LogBase.LogBaseData Class
		#endregion  // End of Data

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

		private LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData();
    
		public LogBase() : base()
		{
			m_sTableName = "BLDGLOG";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGLOGKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
			SetDefaultValues();
		}

		public LogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGLOG";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APBLDGLOGKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGINSPKEY", "APBLDGINSPKEY", "BLDGINSP"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
			SetDefaultValues();
		}

		#region Properties

    public virtual IBuildingApplication BuildingApplication
    {
      
      get
      {
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				
        Result result = null;
        Welririx.Core.Business.IComponent building_application = null;
        
        if (_logBaseData.APBLDGKEY == NullDefault.IntDefault)
        {
          _logBaseData.APBLDGKEY = 1;
          _logBaseData.SetNotNull("APBLDGKEY");
        }

				result = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref building_application, true);

        if (result[0].Code == 30)
        {
          ((IBuildingApplicationBase) ((IBuildingApplication)building_application)).BuildingApplicationKey = _logBaseData.APBLDGKEY;
        }
        else
        {
          if (building_application != null)
          {
            _logBaseData.APBLDGKEY = ((IBuildingApplicationBase) ((IBuildingApplication)building_application)).BuildingApplicationKey;
            InternalOnPropertyChanged("APBLDGKEY", _logBaseData.APBLDGKEY);
          }
        }

        return (IBuildingApplication)building_application;
      }
      set
      {
				if (CanAutoLoad("APBLDGKEY"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;

        if (value == null && _logBaseData.APBLDGKEY != NullDefault.IntDefault
          || value != null && _logBaseData.APBLDGKEY != ((IBuildingApplicationBase) value).BuildingApplicationKey)
        {
          _logBaseData.SetDirty("APBLDGKEY");
          bDirtied = true;
        }

        if (value == null || ((IBuildingApplicationBase) value).BuildingApplicationKey == 0)
        {
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");

          _logBaseData.APBLDGKEY = 1;
        }
        else
        {
					SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);

          _logBaseData.APBLDGKEY = ((IBuildingApplicationBase) value).BuildingApplicationKey;
        }
          
        _logBaseData.SetNotNull("APBLDGKEY");

        if (bDirtied)
        {
          InternalOnPropertyChanged("APBLDGKEY", _logBaseData.APBLDGKEY);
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
				
				return _logBaseData.COMMENTS;
      }
      set
      {
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;
        
        if (_logBaseData.COMMENTS != value)
        {
          _logBaseData.SetDirty("COMMENTS");
          bDirtied = true;
        }
          
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _logBaseData.SetNull("COMMENTS");
          _logBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _logBaseData.SetNotNull("COMMENTS");
          _logBaseData.COMMENTS = value;
        }

        if (bDirtied)
        {
          InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
        }
      }
    }

    public virtual IInspection Inspection
    {
      
      get
      {
				if (CanAutoLoad("APBLDGINSPKEY"))
				{
					LoadByKey();
				}
				
        Result result = null;
        Welririx.Core.Business.IComponent building_inspection = null;
        
        if (_logBaseData.APBLDGINSPKEY == NullDefault.IntDefault)
        {
          _logBaseData.APBLDGINSPKEY = 1;
          _logBaseData.SetNotNull("APBLDGINSPKEY");
        }

				result = GetChild("Welririx.CDR.Building.Inspection", "Inspection", ref building_inspection, true);

        if (result[0].Code == 30)
        {
          ((IInspectionBase) ((IInspection)building_inspection)).InspectionKey = _logBaseData.APBLDGINSPKEY;
        }
        else
        {
          if (building_inspection != null)
          {
            _logBaseData.APBLDGINSPKEY = ((IInspectionBase) ((IInspection)building_inspection)).InspectionKey;
            InternalOnPropertyChanged("APBLDGINSPKEY", _logBaseData.APBLDGINSPKEY);
          }
        }

        return (IInspection)building_inspection;
      }
      set
      {
				if (CanAutoLoad("APBLDGINSPKEY"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;

        if (value == null && _logBaseData.APBLDGINSPKEY != NullDefault.IntDefault
          || value != null && _logBaseData.APBLDGINSPKEY != ((IInspectionBase) value).InspectionKey)
        {
          _logBaseData.SetDirty("APBLDGINSPKEY");
          bDirtied = true;
        }

        if (value == null || ((IInspectionBase) value).InspectionKey == 0)
        {
					RemoveChild("Welririx.CDR.Building.Inspection", "Inspection");

          _logBaseData.APBLDGINSPKEY = 1;
        }
        else
        {
					SetChild("Welririx.CDR.Building.Inspection", "Inspection", value);

          _logBaseData.APBLDGINSPKEY = ((IInspectionBase) value).InspectionKey;
        }
          
        _logBaseData.SetNotNull("APBLDGINSPKEY");

        if (bDirtied)
        {
          InternalOnPropertyChanged("APBLDGINSPKEY", _logBaseData.APBLDGINSPKEY);
        }
      }
    }

    public virtual int LogKey
    {
      
      get
      {
				return _logBaseData.APBLDGLOGKEY;
      }
      set
      {
        bool bIdDirtied;
        bool bDirtied = false;
        
        //Check to see if the Id has been dirtied
        bIdDirtied = (_logBaseData.APBLDGLOGKEY != value);

        if (bIdDirtied)
        {
          _logBaseData.SetDirty("APBLDGLOGKEY");
          bDirtied = true;
          IsValid = false;
          IsLoaded = false;
        }
          
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _logBaseData.SetNull("APBLDGLOGKEY");
          _logBaseData.APBLDGLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _logBaseData.SetNotNull("APBLDGLOGKEY");
          _logBaseData.APBLDGLOGKEY = value;
        }

        if (bDirtied)
        {
          NotifyParent();
        }
        if (bIdDirtied)
        {
          InternalOnPropertyChanged("APBLDGLOGKEY", _logBaseData.APBLDGLOGKEY);
        }
      }
    }

    public virtual ILogType LogType
    {
      
      get
      {
				if (CanAutoLoad("LOGTYPE"))
				{
					LoadByKey();
				}
				
        Result result = null;
        Welririx.Core.Business.IComponent building_logType = null;
        
        if (_logBaseData.LOGTYPE == NullDefault.StringDefault)
        {
          _logBaseData.LOGTYPE = " ";
          _logBaseData.SetNotNull("LOGTYPE");
        }

				result = GetChild("Welririx.CDR.Building.LogType", "LogType", ref building_logType, true);

        if (result[0].Code == 30)
        {
          ((IComponentCode) ((ILogType)building_logType)).Code = _logBaseData.LOGTYPE;
        }
        else
        {
          if (building_logType != null)
          {
            _logBaseData.LOGTYPE = ((IComponentCode) ((ILogType)building_logType)).Code;
            InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
          }
        }

        return (ILogType)building_logType;
      }
      set
      {
				if (CanAutoLoad("LOGTYPE"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;

        if (value == null && _logBaseData.LOGTYPE != NullDefault.StringDefault
          || value != null && _logBaseData.LOGTYPE != ((IComponentCode) value).Code)
        {
          _logBaseData.SetDirty("LOGTYPE");
          bDirtied = true;
        }

        if (value == null || ((IComponentCode) value).Code == "")
        {
					RemoveChild("Welririx.CDR.Building.LogType", "LogType");

          _logBaseData.LOGTYPE = " ";
        }
        else
        {
					SetChild("Welririx.CDR.Building.LogType", "LogType", value);

          _logBaseData.LOGTYPE = ((IComponentCode) value).Code;
        }
          
        _logBaseData.SetNotNull("LOGTYPE");

        if (bDirtied)
        {
          InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
        }
      }
    }

    public virtual IReview Review
    {
      
      get
      {
				if (CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}
				
        Result result = null;
        Welririx.Core.Business.IComponent building_review = null;
        
        if (_logBaseData.APBLDGREVIEWKEY == NullDefault.IntDefault)
        {
          _logBaseData.APBLDGREVIEWKEY = 1;
          _logBaseData.SetNotNull("APBLDGREVIEWKEY");
        }

				result = GetChild("Welririx.CDR.Building.Review", "Review", ref building_review, true);

        if (result[0].Code == 30)
        {
          ((IReviewBase) ((IReview)building_review)).ReviewKey = _logBaseData.APBLDGREVIEWKEY;
        }
        else
        {
          if (building_review != null)
          {
            _logBaseData.APBLDGREVIEWKEY = ((IReviewBase) ((IReview)building_review)).ReviewKey;
            InternalOnPropertyChanged("APBLDGREVIEWKEY", _logBaseData.APBLDGREVIEWKEY);
          }
        }

        return (IReview)building_review;
      }
      set
      {
				if (CanAutoLoad("APBLDGREVIEWKEY"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;

        if (value == null && _logBaseData.APBLDGREVIEWKEY != NullDefault.IntDefault
          || value != null && _logBaseData.APBLDGREVIEWKEY != ((IReviewBase) value).ReviewKey)
        {
          _logBaseData.SetDirty("APBLDGREVIEWKEY");
          bDirtied = true;
        }

        if (value == null || ((IReviewBase) value).ReviewKey == 0)
        {
					RemoveChild("Welririx.CDR.Building.Review", "Review");

          _logBaseData.APBLDGREVIEWKEY = 1;
        }
        else
        {
					SetChild("Welririx.CDR.Building.Review", "Review", value);

          _logBaseData.APBLDGREVIEWKEY = ((IReviewBase) value).ReviewKey;
        }
          
        _logBaseData.SetNotNull("APBLDGREVIEWKEY");

        if (bDirtied)
        {
          InternalOnPropertyChanged("APBLDGREVIEWKEY", _logBaseData.APBLDGREVIEWKEY);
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
				
				return _logBaseData.STARTDTTM;
      }
      set
      {
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;
        
        if (_logBaseData.STARTDTTM != value)
        {
          _logBaseData.SetDirty("STARTDTTM");
          bDirtied = true;
        }
          
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _logBaseData.SetNull("STARTDTTM");
          _logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _logBaseData.SetNotNull("STARTDTTM");
          _logBaseData.STARTDTTM = value;
        }

        if (bDirtied)
        {
          InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
        }
      }
    }

    public virtual Welririx.Resources.IEmployee StartedBy
    {
      
      get
      {
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
				
        Result result = null;
        Welririx.Core.Business.IComponent resources_employee = null;
        
        if (_logBaseData.STARTBY == NullDefault.StringDefault)
        {
          _logBaseData.STARTBY = " ";
          _logBaseData.SetNotNull("STARTBY");
        }

				result = GetChild("Welririx.Resources.Employee", "StartedBy", ref resources_employee, true);

        if (result[0].Code == 30)
        {
          ((Welririx.Resources.IEmployeeBase) ((Welririx.Resources.IEmployee)resources_employee)).EmployeeID = _logBaseData.STARTBY;
        }
        else
        {
          if (resources_employee != null)
          {
            _logBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase) ((Welririx.Resources.IEmployee)resources_employee)).EmployeeID;
            InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
          }
        }

        return (Welririx.Resources.IEmployee)resources_employee;
      }
      set
      {
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;

        if (value == null && _logBaseData.STARTBY != NullDefault.StringDefault
          || value != null && _logBaseData.STARTBY != ((Welririx.Resources.IEmployeeBase) value).EmployeeID)
        {
          _logBaseData.SetDirty("STARTBY");
          bDirtied = true;
        }

        if (value == null || ((Welririx.Resources.IEmployeeBase) value).EmployeeID == "")
        {
					RemoveChild("Welririx.Resources.Employee", "StartedBy");

          _logBaseData.STARTBY = " ";
        }
        else
        {
					SetChild("Welririx.Resources.Employee", "StartedBy", value);

          _logBaseData.STARTBY = ((Welririx.Resources.IEmployeeBase) value).EmployeeID;
        }
          
        _logBaseData.SetNotNull("STARTBY");

        if (bDirtied)
        {
          InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
        }
      }
    }

    public virtual DateTime StopDateTime
    {
      
      get
      {
				if (CanAutoLoad("STOPDTTM"))
				{
					LoadByKey();
				}
				
				return _logBaseData.STOPDTTM;
      }
      set
      {
				if (CanAutoLoad("STOPDTTM"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;
        
        if (_logBaseData.STOPDTTM != value)
        {
          _logBaseData.SetDirty("STOPDTTM");
          bDirtied = true;
        }
          
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _logBaseData.SetNull("STOPDTTM");
          _logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _logBaseData.SetNotNull("STOPDTTM");
          _logBaseData.STOPDTTM = value;
        }

        if (bDirtied)
        {
          InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
        }
      }
    }

    public virtual Welririx.Resources.IEmployee StoppedBy
    {
      
      get
      {
				if (CanAutoLoad("STOPBY"))
				{
					LoadByKey();
				}
				
        Result result = null;
        Welririx.Core.Business.IComponent resources_employee = null;
        
        if (_logBaseData.STOPBY == NullDefault.StringDefault)
        {
          _logBaseData.STOPBY = " ";
          _logBaseData.SetNotNull("STOPBY");
        }

				result = GetChild("Welririx.Resources.Employee", "StoppedBy", ref resources_employee, true);

        if (result[0].Code == 30)
        {
          ((Welririx.Resources.IEmployeeBase) ((Welririx.Resources.IEmployee)resources_employee)).EmployeeID = _logBaseData.STOPBY;
        }
        else
        {
          if (resources_employee != null)
          {
            _logBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase) ((Welririx.Resources.IEmployee)resources_employee)).EmployeeID;
            InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
          }
        }

        return (Welririx.Resources.IEmployee)resources_employee;
      }
      set
      {
				if (CanAutoLoad("STOPBY"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;

        if (value == null && _logBaseData.STOPBY != NullDefault.StringDefault
          || value != null && _logBaseData.STOPBY != ((Welririx.Resources.IEmployeeBase) value).EmployeeID)
        {
          _logBaseData.SetDirty("STOPBY");
          bDirtied = true;
        }

        if (value == null || ((Welririx.Resources.IEmployeeBase) value).EmployeeID == "")
        {
					RemoveChild("Welririx.Resources.Employee", "StoppedBy");

          _logBaseData.STOPBY = " ";
        }
        else
        {
					SetChild("Welririx.Resources.Employee", "StoppedBy", value);

          _logBaseData.STOPBY = ((Welririx.Resources.IEmployeeBase) value).EmployeeID;
        }
          
        _logBaseData.SetNotNull("STOPBY");

        if (bDirtied)
        {
          InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
        }
      }
    }

    public virtual double TotalTime
    {
      
      get
      {
				if (CanAutoLoad("TOTALTIME"))
				{
					LoadByKey();
				}
				
				return _logBaseData.TOTALTIME;
      }
      set
      {
				if (CanAutoLoad("TOTALTIME"))
				{
					LoadByKey();
				}
				
        bool bDirtied = false;
        
        if (_logBaseData.TOTALTIME != value)
        {
          _logBaseData.SetDirty("TOTALTIME");
          bDirtied = true;
        }
          
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _logBaseData.SetNull("TOTALTIME");
          _logBaseData.TOTALTIME = NullDefault.DoubleDefault;
        }
        else
        {
          _logBaseData.SetNotNull("TOTALTIME");
          _logBaseData.TOTALTIME = value;
        }

        if (bDirtied)
        {
          InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
        }
      }
    }

    public override string SystemLicense
    {
      get { return "CDR Building Permits"; }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _logBaseData; }
    }
  
		#endregion

		#region Methods

    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result childResult = Welririx.Core.Result.Success;

      result = base.CheckAllRequired();

      if (this.BuildingApplication != null)
      {
        childResult = BuildingApplication.CheckRequiredIDs();
      }
        if (BuildingApplication == null || BuildingApplication.IsNullRec
            || IsNull("APBLDGKEY")
          || !childResult.IsSuccess)
      {
        result = result.Add(childResult);
        result = result.Add(new Result(2959001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"BuildingApplication", "Log"})));
      }
        if (IsNull("APBLDGLOGKEY") && ComponentStatus != ComponentProcessStatus.New)
      {
        result = result.Add(new Result(2959003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LogKey", "Log"})));
      }
        
      return result;
    }


    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result childResult = Welririx.Core.Result.Success;

      result = base.CheckChildrenInDatabase();

      if (this.BuildingApplication != null)
      {
        childResult = BuildingApplication.CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(2959002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BuildingApplication"})));
          result = result.Add(childResult);
        }
        else 
        {
          if (IsDirty("APBLDGKEY") 
            && !BuildingApplication.IsEffective
            && ((IReadOnlyComponent)BuildingApplication).IsLoaded) 
          {
            result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"BuildingApplication"})));
          }
          else
          {
            // Just fixes up any necessary links if loaded from the database
            this.BuildingApplication = this.BuildingApplication;
          }
        }
      }
      
      if (this.Inspection != null)
      {
        childResult = Inspection.CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(2959000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Inspection"})));
          result = result.Add(childResult);
        }
        else 
        {
          if (IsDirty("APBLDGINSPKEY") 
            && !Inspection.IsEffective
            && ((IReadOnlyComponent)Inspection).IsLoaded) 
          {
            result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Inspection"})));
          }
          else
          {
            // Just fixes up any necessary links if loaded from the database
            this.Inspection = this.Inspection;
          }
        }
      }
      
      if (this.LogType != null)
      {
        childResult = LogType.CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(2959005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LogType"})));
          result = result.Add(childResult);
        }
        else 
        {
          if (IsDirty("LOGTYPE") 
            && !LogType.IsEffective
            && ((IReadOnlyComponent)LogType).IsLoaded) 
          {
            result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LogType"})));
          }
          else
          {
            // Just fixes up any necessary links if loaded from the database
            this.LogType = this.LogType;
          }
        }
      }
      
      if (this.Review != null)
      {
        childResult = Review.CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(2959004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Review"})));
          result = result.Add(childResult);
        }
        else 
        {
          if (IsDirty("APBLDGREVIEWKEY") 
            && !Review.IsEffective
            && ((IReadOnlyComponent)Review).IsLoaded) 
          {
            result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Review"})));
          }
          else
          {
            // Just fixes up any necessary links if loaded from the database
            this.Review = this.Review;
          }
        }
      }
      
      if (this.StartedBy != null)
      {
        childResult = StartedBy.CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(2959006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"StartedBy"})));
          result = result.Add(childResult);
        }
        else 
        {
          if (IsDirty("STARTBY") 
            && !StartedBy.IsEffective
            && ((IReadOnlyComponent)StartedBy).IsLoaded) 
          {
            result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"StartedBy"})));
          }
          else
          {
            // Just fixes up any necessary links if loaded from the database
            this.StartedBy = this.StartedBy;
          }
        }
      }
      
      if (this.StoppedBy != null)
      {
        childResult = StoppedBy.CheckInDatabase();
        
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(2959007L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"StoppedBy"})));
          result = result.Add(childResult);
        }
        else 
        {
          if (IsDirty("STOPBY") 
            && !StoppedBy.IsEffective
            && ((IReadOnlyComponent)StoppedBy).IsLoaded) 
          {
            result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"StoppedBy"})));
          }
          else
          {
            // Just fixes up any necessary links if loaded from the database
            this.StoppedBy = this.StoppedBy;
          }
        }
      }
        
      return result;
    }

    public override object GetDataValue(string name)
    {
      object returnValue = null;
      
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.ADDDTTM;
          break;
        case "APBLDGINSPKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.APBLDGINSPKEY;
          break;
        case "APBLDGKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.APBLDGKEY;
          break;
        case "APBLDGLOGKEY":
          returnValue = _logBaseData.APBLDGLOGKEY;
          break;
        case "APBLDGREVIEWKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.APBLDGREVIEWKEY;
          break;
        case "COMMENTS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH":
          returnValue = _logBaseData.COMMENTS_SEARCH;
          break;
        case "LOGTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.LOGTYPE;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.MODDTTM;
          break;
        case "STARTBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.STARTBY;
          break;
        case "STARTDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.STARTDTTM;
          break;
        case "STOPBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.STOPBY;
          break;
        case "STOPDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.STOPDTTM;
          break;
        case "TOTALTIME":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          returnValue = _logBaseData.TOTALTIME;
          break;
        default:
          returnValue = base.GetDataValue(name);
          break;
      }
      
      return returnValue;
    }
		

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oStatus = Result.Success;

      if (!(oFKRelationships.ContainsKey("FK_BLDGLOG_APBLDGKEY1")))
      {
        CRelation oFKRel = new CRelation();
        oFKRel.Name = "FK_BLDGLOG_APBLDGKEY";
        oFKRel.FromProdFamAndTable = "CDR.Building.BLDGLOG";
        oFKRel.FromKey = "APBLDGKEY";
        oFKRel.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
        oFKRel.ToKey = "APBLDGKEY";
        oFKRel.CommonID = "Log";
        oFKRelationships.Add("FK_BLDGLOG_APBLDGKEY1", oFKRel);
      }
      if (!(oFKRelationships.ContainsKey("FK_BLDGLOG_APBLDGINSPKEY1")))
      {
        CRelation oFKRel = new CRelation();
        oFKRel.Name = "FK_BLDGLOG_APBLDGINSPKEY";
        oFKRel.FromProdFamAndTable = "CDR.Building.BLDGLOG";
        oFKRel.FromKey = "APBLDGINSPKEY";
        oFKRel.ToProdFamAndTable = "CDR.Building.BLDGINSP";
        oFKRel.ToKey = "APBLDGINSPKEY";
        oFKRel.CommonID = "Log";
        oFKRelationships.Add("FK_BLDGLOG_APBLDGINSPKEY1", oFKRel);
      }
      if (!(oFKRelationships.ContainsKey("FK_BLDGLOG_LOGTYPE1")))
      {
        CRelation oFKRel = new CRelation();
        oFKRel.Name = "FK_BLDGLOG_LOGTYPE";
        oFKRel.FromProdFamAndTable = "CDR.Building.BLDGLOG";
        oFKRel.FromKey = "LOGTYPE";
        oFKRel.ToProdFamAndTable = "CDR.Building.BLDGLOGTYPE";
        oFKRel.ToKey = "CODE";
        oFKRel.CommonID = "Log";
        oFKRelationships.Add("FK_BLDGLOG_LOGTYPE1", oFKRel);
      }
      if (!(oFKRelationships.ContainsKey("FK_BLDGLOG_APBLDGREVIEWKEY1")))
      {
        CRelation oFKRel = new CRelation();
        oFKRel.Name = "FK_BLDGLOG_APBLDGREVIEWKEY";
        oFKRel.FromProdFamAndTable = "CDR.Building.BLDGLOG";
        oFKRel.FromKey = "APBLDGREVIEWKEY";
        oFKRel.ToProdFamAndTable = "CDR.Building.BLDGREVIEW";
        oFKRel.ToKey = "APBLDGREVIEWKEY";
        oFKRel.CommonID = "Log";
        oFKRelationships.Add("FK_BLDGLOG_APBLDGREVIEWKEY1", oFKRel);
      }
      if (!(oFKRelationships.ContainsKey("FK_BLDGLOG_STARTBY1")))
      {
        CRelation oFKRel = new CRelation();
        oFKRel.Name = "FK_BLDGLOG_STARTBY";
        oFKRel.FromProdFamAndTable = "CDR.Building.BLDGLOG";
        oFKRel.FromKey = "STARTBY";
        oFKRel.ToProdFamAndTable = "Resources.EMPLOYEE";
        oFKRel.ToKey = "EMPID";
        oFKRel.CommonID = "Log";
        oFKRelationships.Add("FK_BLDGLOG_STARTBY1", oFKRel);
      }
      if (!(oFKRelationships.ContainsKey("FK_BLDGLOG_STOPBY1")))
      {
        CRelation oFKRel = new CRelation();
        oFKRel.Name = "FK_BLDGLOG_STOPBY";
        oFKRel.FromProdFamAndTable = "CDR.Building.BLDGLOG";
        oFKRel.FromKey = "STOPBY";
        oFKRel.ToProdFamAndTable = "Resources.EMPLOYEE";
        oFKRel.ToKey = "EMPID";
        oFKRel.CommonID = "Log";
        oFKRelationships.Add("FK_BLDGLOG_STOPBY1", oFKRel);
      }
			return oStatus;
		}

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oStatus = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "BLDGLOG";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "Log";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.Log";
						oTable.TableType = Welririx.Core.Data.TableType.ChildData;
{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "ADDBY";
				oSchemaColumn.CommonID = "AddedBy";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 30;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "ADDDTTM";
				oSchemaColumn.CommonID = "AddedDateTime";
				oSchemaColumn.DataType = "T";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "GETDATE()";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "APBLDGKEY";
				oSchemaColumn.CommonID = "BuildingApplication";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "1";
								oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "CDR.Building.BLDGAPPL";
				oSchemaColumn.FKeyAsCommonID = "CDR.Building.BuildingApplication";
				oSchemaColumn.FKeyColName = "APBLDGKEY";
				oTable.Columns.Add("APBLDGKEY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "COMMENTS";
				oSchemaColumn.CommonID = "Comments";
				oSchemaColumn.DataType = "L";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "COMMENTS_SEARCH";
				oSchemaColumn.CommonID = "";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 2000;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMMENTS_SEARCH", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "APBLDGINSPKEY";
				oSchemaColumn.CommonID = "Inspection";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "1";
								oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "CDR.Building.BLDGINSP";
				oSchemaColumn.FKeyAsCommonID = "CDR.Building.Inspection";
				oSchemaColumn.FKeyColName = "APBLDGINSPKEY";
				oTable.Columns.Add("APBLDGINSPKEY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "MODBY";
				oSchemaColumn.CommonID = "LastModifiedBy";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 30;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "MODDTTM";
				oSchemaColumn.CommonID = "LastModifiedDateTime";
				oSchemaColumn.DataType = "T";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "APBLDGLOGKEY";
				oSchemaColumn.CommonID = "LogKey";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
						oSchemaColumn.RefTable = "ZEQ_BLDGLOG";
						oTable.PrimaryKeyColl.Add("APBLDGLOGKEY");
				oTable.Columns.Add("APBLDGLOGKEY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "LOGTYPE";
				oSchemaColumn.CommonID = "LogType";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 10;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = " ";
								oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "CDR.Building.BLDGLOGTYPE";
				oSchemaColumn.FKeyAsCommonID = "CDR.Building.LogType";
				oSchemaColumn.FKeyColName = "CODE";
				oTable.Columns.Add("LOGTYPE", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "APBLDGREVIEWKEY";
				oSchemaColumn.CommonID = "Review";
				oSchemaColumn.DataType = "I";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "1";
								oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "CDR.Building.BLDGREVIEW";
				oSchemaColumn.FKeyAsCommonID = "CDR.Building.Review";
				oSchemaColumn.FKeyColName = "APBLDGREVIEWKEY";
				oTable.Columns.Add("APBLDGREVIEWKEY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "STARTDTTM";
				oSchemaColumn.CommonID = "StartDateTime";
				oSchemaColumn.DataType = "T";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("STARTDTTM", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "STARTBY";
				oSchemaColumn.CommonID = "StartedBy";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 12;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = " ";
								oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "Resources.EMPLOYEE";
				oSchemaColumn.FKeyAsCommonID = "Resources.Employee";
				oSchemaColumn.FKeyColName = "EMPID";
				oTable.Columns.Add("STARTBY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "STOPDTTM";
				oSchemaColumn.CommonID = "StopDateTime";
				oSchemaColumn.DataType = "T";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("STOPDTTM", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "STOPBY";
				oSchemaColumn.CommonID = "StoppedBy";
				oSchemaColumn.DataType = "V";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 12;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = " ";
								oSchemaColumn.HasCheckConstraint = false;
				oSchemaColumn.FKey = "Resources.EMPLOYEE";
				oSchemaColumn.FKeyAsCommonID = "Resources.Employee";
				oSchemaColumn.FKeyColName = "EMPID";
				oTable.Columns.Add("STOPBY", oSchemaColumn);
			}

{
Welririx.Core.Data.SchemaColumn oSchemaColumn = new Welririx.Core.Data.SchemaColumn();

				oSchemaColumn.Name = "TOTALTIME";
				oSchemaColumn.CommonID = "TotalTime";
				oSchemaColumn.DataType = "F";
				oSchemaColumn.ParentObject = oTable;
				oSchemaColumn.Length = 0;
				oSchemaColumn.UseSearchOrder = 0;
				oSchemaColumn.ShowSearchOrder = 0;
								oSchemaColumn.DefaultValue = "";
								oSchemaColumn.HasCheckConstraint = false;
				oTable.Columns.Add("TOTALTIME", oSchemaColumn);
			}

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oStatus;
		}

		/// <summary>
		/// If this object has any child collections, This method gets the name of the Table for
		/// the child objects in a collection with a given FK Common Moniker name.
		/// </summary>
		/// <param name="sFKCommonID">The FK Common Id</param>
		/// <returns>The name of the Table</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return (null);
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oStatus = Result.Success;
			oTable = null;

			oStatus = GetSchemaTable(out oTable);

			if (oStatus.IsSuccess == true)
			{
				oStatus = AppendParentClassColumnsToSchema(ref oTable);
			}
				
			return (oStatus);
		}

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
        {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string) value != _logBaseData.ADDBY)
            {
              _logBaseData.SetDirty("ADDBY");
              _logBaseData.ADDBY = (string) value;
              InternalOnPropertyChanged("ADDBY", _logBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("ADDBY");
            }
            else
            {
              _logBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime) value != _logBaseData.ADDDTTM)
            {
              _logBaseData.SetDirty("ADDDTTM");
              _logBaseData.ADDDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", _logBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _logBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "APBLDGINSPKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _logBaseData.APBLDGINSPKEY)
            {
              _logBaseData.SetDirty("APBLDGINSPKEY");
              _logBaseData.APBLDGINSPKEY = (System.Int32) value;
              InternalOnPropertyChanged("APBLDGINSPKEY", _logBaseData.APBLDGINSPKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGINSPKEY");
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGINSPKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APBLDGKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _logBaseData.APBLDGKEY)
            {
              _logBaseData.SetDirty("APBLDGKEY");
              _logBaseData.APBLDGKEY = (System.Int32) value;
              InternalOnPropertyChanged("APBLDGKEY", _logBaseData.APBLDGKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGKEY");
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APBLDGLOGKEY":
          if (value is System.Int32)
          {
            if ((System.Int32) value != _logBaseData.APBLDGLOGKEY)
            {
              _logBaseData.SetDirty("APBLDGLOGKEY");
              IsValid = false;
              IsLoaded = false;
              _logBaseData.APBLDGLOGKEY = (System.Int32) value;
              NotifyParent();
              InternalOnPropertyChanged("APBLDGLOGKEY", _logBaseData.APBLDGLOGKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGLOGKEY");
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGLOGKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "APBLDGREVIEWKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((System.Int32) value != _logBaseData.APBLDGREVIEWKEY)
            {
              _logBaseData.SetDirty("APBLDGREVIEWKEY");
              _logBaseData.APBLDGREVIEWKEY = (System.Int32) value;
              InternalOnPropertyChanged("APBLDGREVIEWKEY", _logBaseData.APBLDGREVIEWKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("APBLDGREVIEWKEY");
            }
            else
            {
              _logBaseData.SetNotNull("APBLDGREVIEWKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        case "COMMENTS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String) value != _logBaseData.COMMENTS)
            {
              _logBaseData.SetDirty("COMMENTS");
              _logBaseData.COMMENTS = (System.String) value;
              InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("COMMENTS");
            }
            else
            {
              _logBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "COMMENTS_SEARCH":
          if (value is System.String)
          {
            if ((System.String) value != _logBaseData.COMMENTS_SEARCH)
            {
              _logBaseData.SetDirty("COMMENTS_SEARCH");
              _logBaseData.COMMENTS_SEARCH = (System.String) value;
              InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              _logBaseData.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "LOGTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String) value != _logBaseData.LOGTYPE)
            {
              _logBaseData.SetDirty("LOGTYPE");
              _logBaseData.LOGTYPE = (System.String) value;
              InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("LOGTYPE");
            }
            else
            {
              _logBaseData.SetNotNull("LOGTYPE");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String) value != _logBaseData.MODBY)
            {
              _logBaseData.SetDirty("MODBY");
              _logBaseData.MODBY = (System.String) value;
              InternalOnPropertyChanged("MODBY", _logBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("MODBY");
            }
            else
            {
              _logBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime) value != _logBaseData.MODDTTM)
            {
              _logBaseData.SetDirty("MODDTTM");
              _logBaseData.MODDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("MODDTTM", _logBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("MODDTTM");
            }
            else
            {
              _logBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "STARTBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String) value != _logBaseData.STARTBY)
            {
              _logBaseData.SetDirty("STARTBY");
              _logBaseData.STARTBY = (System.String) value;
              InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("STARTBY");
            }
            else
            {
              _logBaseData.SetNotNull("STARTBY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "STARTDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime) value != _logBaseData.STARTDTTM)
            {
              _logBaseData.SetDirty("STARTDTTM");
              _logBaseData.STARTDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("STARTDTTM");
            }
            else
            {
              _logBaseData.SetNotNull("STARTDTTM");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "STOPBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((System.String) value != _logBaseData.STOPBY)
            {
              _logBaseData.SetDirty("STOPBY");
              _logBaseData.STOPBY = (System.String) value;
              InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("STOPBY");
            }
            else
            {
              _logBaseData.SetNotNull("STOPBY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
          }
          break;
        case "STOPDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime) value != _logBaseData.STOPDTTM)
            {
              _logBaseData.SetDirty("STOPDTTM");
              _logBaseData.STOPDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("STOPDTTM");
            }
            else
            {
              _logBaseData.SetNotNull("STOPDTTM");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        case "TOTALTIME":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Double)
          {
            if ((System.Double) value != _logBaseData.TOTALTIME)
            {
              _logBaseData.SetDirty("TOTALTIME");
              _logBaseData.TOTALTIME = (System.Double) value;
              InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _logBaseData.SetNull("TOTALTIME");
            }
            else
            {
              _logBaseData.SetNotNull("TOTALTIME");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Double", Convert.ToString(value)}));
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
      _logBaseData.ADDBY = NullDefault.StringDefault;
      _logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _logBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
      _logBaseData.APBLDGKEY = NullDefault.IntDefault;
      _logBaseData.APBLDGLOGKEY = NullDefault.IntDefault;
      _logBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
      _logBaseData.COMMENTS = NullDefault.StringDefault;
      _logBaseData.LOGTYPE = NullDefault.StringDefault;
      _logBaseData.MODBY = NullDefault.StringDefault;
      _logBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _logBaseData.STARTBY = NullDefault.StringDefault;
      _logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
      _logBaseData.STOPBY = NullDefault.StringDefault;
      _logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
      _logBaseData.TOTALTIME = NullDefault.DoubleDefault;
      base.SetDefaultValues();
    }
		#endregion
    static private object m_SchemaTableSync = new Object();
	}

}
