using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
#if ATTACHMENTS
using Welririx.Core.Attachments;
#endif

namespace Welririx.CDR.Building
{
  /// <summary>
  /// The base for ReviewResult.
  /// </summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ReviewResultBase : ComponentCode, IReviewResultBase
  {
    /// <summary>
    /// Stores the schema of the database table.
    /// </summary>
    protected static SchemaTable m_SchemaTable;

    /// <summary>
    /// A synchronization object used so multiple threads don't populate the same schema table.
    /// </summary>
    private static object m_SchemaTableSync = new object();

    #region Data Store

    /// <summary>
    /// Holds the data store for common ComponentCode properties.
    /// </summary>
    [Serializable]
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewResultBaseData : ComponentCodeData<ReviewResultBaseData>, IComponentCodeData
    {
      /// <summary>
      /// The default constructor for ReviewResultBaseData.
      /// </summary>
      public ReviewResultBaseData() : base(12){}

      System.DateTime IComponentCodeData.ADDDTTM
      {
        get
        {
          return ADDDTTM;
        }
        set
        {
          ADDDTTM = value;
        }
      }

      string IComponentCodeData.ADDBY
      {
        get
        {
          return ADDBY;
        }
        set
        {
          ADDBY = value;
        }
      }

      string IComponentCodeData.MODBY
      {
        get
        {
          return MODBY;
        }
        set
        {
          MODBY = value;
        }
      }

      System.DateTime IComponentCodeData.MODDTTM
      {
        get
        {
          return MODDTTM;
        }
        set
        {
          MODDTTM = value;
        }
      }

      System.DateTime IComponentCodeData.EFFDATE
      {
        get
        {
          return EFFDATE;
        }
        set
        {
          EFFDATE = value;
        }
      }

      System.DateTime IComponentCodeData.EXPDATE
      {
        get
        {
          return EXPDATE;
        }
        set
        {
          EXPDATE = value;
        }
      }

      string IComponentCodeData.CODE
      {
        get
        {
          return CODE;
        }
        set
        {
          CODE = value;
        }
      }

      string IComponentCodeData.DESCRIPT
      {
        get
        {
          return DESCRIPT;
        }
        set
        {
          DESCRIPT = value;
        }
      }

      /// <summary>
      /// The Column definition for the Auto Resolve Problem
      /// </summary>
      public string AUTORESOLVEPROBLEM;

      /// <summary>
      /// The Column definition for the Comments
      /// </summary>
      public string COMMENTS;

      /// <summary>
      /// The Column definition for the Comments Search
      /// </summary>
      public string COMMENTS_SEARCH;

      /// <summary>
      /// The Column definition for the Result Action
      /// </summary>
      public int RESULTACTION;

      /// <summary>
      /// Returns the corresponding index number for the name of the column passed in. This is used by the Get/SetValueByIndex methods.
      /// </summary>
      /// <param name="name">The name of the column whose index is to be found</param>
      /// <returns>The index of the column in the ValueList collection or -1 if not found.</returns>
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
          case "AUTORESOLVEPROBLEM":
            index = 2;
            break;
          case "CODE":
            index = 3;
            break;
          case "COMMENTS":
            index = 4;
            break;
          case "COMMENTS_SEARCH":
            index = 5;
            break;
          case "DESCRIPT":
            index = 6;
            break;
          case "EFFDATE":
            index = 7;
            break;
          case "EXPDATE":
            index = 8;
            break;
          case "MODBY":
            index = 9;
            break;
          case "MODDTTM":
            index = 10;
            break;
          case "RESULTACTION":
            index = 11;
            break;
        }
        
        return index;
      }
 
      protected override void Copy(ReviewResultBaseData from, ReviewResultBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.AUTORESOLVEPROBLEM = from.AUTORESOLVEPROBLEM;
        to.CODE = from.CODE;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.RESULTACTION = from.RESULTACTION;
      }
    }
    /// <summary>
    /// The data store for this ComponentCode.
    /// </summary>
    private ReviewResultBaseData _reviewResultBaseData = new ReviewResultBaseData();
    #endregion

    #region "Constructors and Initializers"

    /// <summary>
    /// The default constructor.
    /// </summary>
    public ReviewResultBase()
    {
      Init ( "BLDGREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
      
      _componentCodeData = _reviewResultBaseData;
      SetDefaultValues();
    }

    /// <summary>
    /// This constructor is used when the Clone method is called.
    /// </summary>
    /// <param name="info">This object is used to serialize and deserialize.</param>
    /// <param name="context">This object describes the source and the destination of the serialized stream.</param>
    public ReviewResultBase ( System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context ) : base ( info, context )
	    {
      Init ( "BLDGREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
      
      _componentCodeData = _reviewResultBaseData;
      SetDefaultValues();
    }

    #endregion

    #region "Column Properties"

    /// <summary>
    /// The Auto Resolve Problem
    /// </summary>
    public virtual IProblemResolution AutoResolveProblem
    {
      get
      {
        if (CanAutoLoad("AUTORESOLVEPROBLEM"))
        {
          LoadByKey();
        }
        Result result = null;
        IComponent child = null;
        if(_reviewResultBaseData.AUTORESOLVEPROBLEM == NullDefault.StringDefault)
        {
          _reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
          _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
        }
        result = GetChild("Welririx.CDR.Building.ProblemResolution", "AutoResolveProblem", ref child, true);
        if(result[0].Code == 30)
        {
          ((IProblemResolution)child).Code = _reviewResultBaseData.AUTORESOLVEPROBLEM;
        }
        else if(child != null)
        {
          _reviewResultBaseData.AUTORESOLVEPROBLEM = ((IProblemResolution)child).Code;
          InternalOnPropertyChanged( "AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM ); 
        }
        return ( IProblemResolution ) child;
        
      }
      set
      {
        if (CanAutoLoad("AUTORESOLVEPROBLEM"))
        {
          LoadByKey();
        }
        bool dataChanged = false;
        if((value == null && _reviewResultBaseData.AUTORESOLVEPROBLEM != NullDefault.StringDefault) || (value != null && _reviewResultBaseData.AUTORESOLVEPROBLEM != value.Code))
        {
          _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
          dataChanged = true;
        }
        if ( value == null || value.Code == "")
        {
          RemoveChild ( "Welririx.CDR.Building.ProblemResolution", "AutoResolveProblem" );
          _reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
        }
        else
        {
          SetChild ( "Welririx.CDR.Building.ProblemResolution", "AutoResolveProblem", value );
          _reviewResultBaseData.AUTORESOLVEPROBLEM = value.Code;
        }
        _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
        if ( dataChanged )
        {
          InternalOnPropertyChanged( "AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM );
        }
              
      }
    }

    /// <summary>
    /// Comments
    /// </summary>
    public virtual string Comments
    {
      get
      {
        if (CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }
        return (_reviewResultBaseData.COMMENTS );
      }
      set
      {
        if (CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }
        bool dataChanged = false;
        if( _reviewResultBaseData.COMMENTS != value )
        {
          _reviewResultBaseData.SetDirty("COMMENTS");
          dataChanged = true;
        }
        if ( Component.IsEmptyValue ( value ) )
        {
          _reviewResultBaseData.SetNull("COMMENTS");
          _reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _reviewResultBaseData.SetNotNull("COMMENTS");
          _reviewResultBaseData.COMMENTS = value;
        }
        if ( dataChanged )
        {
          InternalOnPropertyChanged( "COMMENTS", _reviewResultBaseData.COMMENTS );
        }
              
      }
    }

    /// <summary>
    /// Result Action
    /// </summary>
    public virtual BuildingReviewResultAction ResultAction
    {
      get
      {
        if (CanAutoLoad("RESULTACTION"))
        {
          LoadByKey();
        }
        return ( BuildingReviewResultAction ) _reviewResultBaseData.RESULTACTION;
      }
      set
      {
        bool dataChanged = false;
        if (CanAutoLoad("RESULTACTION"))
        {
          LoadByKey();
        }
        if( _reviewResultBaseData.RESULTACTION != ( int ) value )
        {
          _reviewResultBaseData.SetDirty("RESULTACTION");
          dataChanged = true;
        }
        if ( value == BuildingReviewResultAction.BldgReviewResultActionNull )
        {
          _reviewResultBaseData.SetNull("RESULTACTION");
          _reviewResultBaseData.RESULTACTION = NullDefault.IntDefault;
        }
        else
        {
          _reviewResultBaseData.SetNotNull("RESULTACTION");
          _reviewResultBaseData.RESULTACTION = ( int ) value;
        }
        if ( dataChanged )
        {
          InternalOnPropertyChanged( "RESULTACTION", _reviewResultBaseData.RESULTACTION );
        }
              
      }
    }

    #endregion

    #region "Component Properties"

    /// <summary>
    /// IsEffective checks to see if a Review Result record is currently effective (i.e., effective and not expired).
    /// </summary>
    public override bool IsEffective
    {
      get
      {
        if ( ( ( ExpireDate == NullDefault.DateTimeDefault ) || ( ( DateTime ) ExpireDate ).Date >= DateTime.Now.Date ) &&
             ( ( EffectiveDate == NullDefault.DateTimeDefault ) || ( ( DateTime ) EffectiveDate ).Date <= DateTime.Now.Date ) )
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// The System License this ReviewResult belongs to.
    /// </summary>
    public override string SystemLicense
    {         
      get
      {
        return "CDR Building Permits";
      }
    }

    /// <summary>
    /// Data object that holds the data for each property in this component.
    /// </summary>
    [ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Api)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _reviewResultBaseData;
      }
    }


    #endregion

    #region "Base Functions"

    /// <summary>
    /// Make sure we have all the required elements for this Component.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      result = base.CheckAllRequired();

      return ( result );
    }

    /// <summary>
    /// Check Child Component Related Requirements
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result result2 = Result.Success;

      result = base.CheckChildrenInDatabase();

      if ( AutoResolveProblem != null ) 
      {
        result2 = AutoResolveProblem.CheckInDatabase();
        if ( result2.IsSuccess == false )
        {
          result = result.Add(new Result ( 2982000, 
            ResultSeverity.Critical ,
            LoadLocalString("Component_ErrorInvalidRecord", "AutoResolveProblem"  )));
          result = result.Add ( result2 );
        }
        else if ( IsDirty ( "AUTORESOLVEPROBLEM" ) && !AutoResolveProblem.IsEffective && AutoResolveProblem.IsLoaded )
        {
          result = result.Add(new Result( 2029, 
                      ResultSeverity.Critical,
                      LoadLocalString("Component_ErrorNotEffective", "AutoResolveProblem" )));
        }
        else
        {
          AutoResolveProblem = AutoResolveProblem;
        }
        
      }
       return ( result );
    }

    /// <summary>
    /// returns the indexed property requested.
    /// </summary>
    /// <param name="name">The name of the property to return.</param>
    public override object GetDataValue(string name)
    {
      object val = null;
      switch(name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.ADDDTTM;
          break;
        case "AUTORESOLVEPROBLEM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.AUTORESOLVEPROBLEM;
          break;
        case "CODE":
          val = _reviewResultBaseData.CODE;
          break;
        case "COMMENTS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH":
          val = _reviewResultBaseData.COMMENTS_SEARCH;
          break;
        case "DESCRIPT":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.DESCRIPT;
          break;
        case "EFFDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.EXPDATE;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.MODDTTM;
          break;
        case "RESULTACTION":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          val = _reviewResultBaseData.RESULTACTION;
          break;
        default:
          val = base.GetDataValue(name);
          break;
      }
      return val;
    }
    
    /// <summary>
    /// This function return the foreign key relations this component uses.
    /// </summary>
    /// <param name="oFKRelationships">The hashtable to store the relationships in.</param>
    public static Result GetFKRelationships( ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWRESULT_RESOLVCODE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_BLDGREVIEWRESULT_RESOLVCODE";
        relation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWRESULT";
        relation.FromKey = "AUTORESOLVEPROBLEM";
        relation.ToProdFamAndTable = "CDR.Building.BLDGPROBRES";
        relation.ToKey = "CODE";
        relation.CommonID = "ReviewResults";
        oFKRelationships.Add("FK_BLDGREVIEWRESULT_RESOLVCODE1", relation);
      }

      return result;
    }
    
    /// <summary>
    /// This describes the columns of the table this ReviewResult uses.
    /// </summary>
    /// <param name="oTable">The SchemaTable class to store the schema in.</param>
    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "BLDGREVIEWRESULT";
            oTable.Owner = "CDR_Building";
            oTable.CommonID = "ReviewResult";
            oTable.ProductFamily = "CDR.Building";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Building.ReviewResult";
            oTable.TableType = TableType.Both;

            SchemaColumn scol;
            scol = new SchemaColumn();
            scol.Name = "ADDBY";
            scol.CommonID = "AddedBy";
            scol.DataType = "V";
            scol.ParentObject = oTable;
            scol.Length = 30;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 0;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "ADDBY" , scol );
            scol = new SchemaColumn();
            scol.Name = "ADDDTTM";
            scol.CommonID = "AddedDateTime";
            scol.DataType = "T";
            scol.ParentObject = oTable;
            scol.Length = 0;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 0;
            scol.DefaultValue = "GETDATE()";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "ADDDTTM" , scol );
            scol = new SchemaColumn();
            scol.Name = "AUTORESOLVEPROBLEM";
            scol.CommonID = "AutoResolveProblem";
            scol.DataType = "V";
            scol.ParentObject = oTable;
            scol.Length = 10;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 4;
            scol.DefaultValue = " ";
            scol.HasCheckConstraint = false;
            scol.FKey = "CDR.Building.BLDGPROBRES";
            scol.FKeyAsCommonID = "CDR.Building.ProblemResolution";
            scol.FKeyColName = "CODE";
            oTable.Columns.Add ( "AUTORESOLVEPROBLEM" , scol );
            scol = new SchemaColumn();
            scol.Name = "CODE";
            scol.CommonID = "Code";
            scol.DataType = "V";
            scol.ParentObject = oTable;
            scol.Length = 10;
            scol.UseSearchOrder = 1;
            scol.ShowSearchOrder = 1;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            scol.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add ( "CODE" , scol );
            scol = new SchemaColumn();
            scol.Name = "COMMENTS";
            scol.CommonID = "Comments";
            scol.DataType = "L";
            scol.ParentObject = oTable;
            scol.Length = 0;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 5;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "COMMENTS" , scol );
            scol = new SchemaColumn();
            scol.Name = "COMMENTS_SEARCH";
            scol.CommonID = "";
            scol.DataType = "V";
            scol.ParentObject = oTable;
            scol.Length = 2000;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 0;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "COMMENTS_SEARCH" , scol );
            scol = new SchemaColumn();
            scol.Name = "DESCRIPT";
            scol.CommonID = "Description";
            scol.DataType = "V";
            scol.ParentObject = oTable;
            scol.Length = 300;
            scol.UseSearchOrder = 2;
            scol.ShowSearchOrder = 2;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "DESCRIPT" , scol );
            scol = new SchemaColumn();
            scol.Name = "EFFDATE";
            scol.CommonID = "EffectiveDate";
            scol.DataType = "T";
            scol.ParentObject = oTable;
            scol.Length = 0;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 6;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "EFFDATE" , scol );
            scol = new SchemaColumn();
            scol.Name = "EXPDATE";
            scol.CommonID = "ExpireDate";
            scol.DataType = "T";
            scol.ParentObject = oTable;
            scol.Length = 0;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 7;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "EXPDATE" , scol );
            scol = new SchemaColumn();
            scol.Name = "MODBY";
            scol.CommonID = "LastModifiedBy";
            scol.DataType = "V";
            scol.ParentObject = oTable;
            scol.Length = 30;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 0;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "MODBY" , scol );
            scol = new SchemaColumn();
            scol.Name = "MODDTTM";
            scol.CommonID = "LastModifiedDateTime";
            scol.DataType = "T";
            scol.ParentObject = oTable;
            scol.Length = 0;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 0;
            scol.DefaultValue = "";
            scol.HasCheckConstraint = false;
            oTable.Columns.Add ( "MODDTTM" , scol );
            scol = new SchemaColumn();
            scol.Name = "RESULTACTION";
            scol.CommonID = "ResultAction";
            scol.DataType = "I";
            scol.ParentObject = oTable;
            scol.Length = 0;
            scol.UseSearchOrder = 0;
            scol.ShowSearchOrder = 3;
            scol.DefaultValue = "3";
            scol.HasCheckConstraint = true;
            oTable.Columns.Add ( "RESULTACTION" , scol );
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;

      return result;
    }
        
    /// <summary>
    /// This function looks at the child table associated with the FKCommonID and returns the name of the table.
    /// </summary>
    /// <param name="sFKCommonID">Foreign key common id</param>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }

    /// <summary>
    /// Returns the schema table for this ReviewResult along with all the common
    /// columns that make up every component
    /// </summary>
    /// <param name="oTable">The description of the database table.</param>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      oTable = null;
      result = GetSchemaTable( out oTable );
      if (result.IsSuccess)
      {
        result = AppendParentClassColumnsToSchema ( ref oTable );
      }
      return result;
    }

    /// <summary>
    /// Sets the indexed property to the value specified.
    /// </summary>
    /// <param name="name">The name of property to set.</param>
    /// <param name="value">The value to set the property to.</param>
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
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.ADDBY )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("ADDBY");
              _reviewResultBaseData.ADDBY= ( string ) value;
              InternalOnPropertyChanged( "ADDBY", _reviewResultBaseData.ADDBY ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("ADDBY");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ( ( DateTime ) value != _reviewResultBaseData.ADDDTTM )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("ADDDTTM");
              _reviewResultBaseData.ADDDTTM= ( DateTime ) value;
              InternalOnPropertyChanged( "ADDDTTM", _reviewResultBaseData.ADDDTTM ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString ( value) )  );
          }
          break;
        case "AUTORESOLVEPROBLEM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.AUTORESOLVEPROBLEM )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
              _reviewResultBaseData.AUTORESOLVEPROBLEM= ( string ) value;
              InternalOnPropertyChanged( "AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "CODE":
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.CODE )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _reviewResultBaseData.CODE= ( string ) value;
              NotifyParent();
          
              InternalOnPropertyChanged( "CODE", _reviewResultBaseData.CODE ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("CODE");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "COMMENTS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.COMMENTS )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("COMMENTS");
              _reviewResultBaseData.COMMENTS= ( string ) value;
              InternalOnPropertyChanged( "COMMENTS", _reviewResultBaseData.COMMENTS ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("COMMENTS");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "COMMENTS_SEARCH":
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.COMMENTS_SEARCH )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("COMMENTS_SEARCH");
              _reviewResultBaseData.COMMENTS_SEARCH= ( string ) value;
              InternalOnPropertyChanged( "COMMENTS", _reviewResultBaseData.COMMENTS ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "DESCRIPT":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.DESCRIPT )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("DESCRIPT");
              _reviewResultBaseData.DESCRIPT= ( string ) value;
              InternalOnPropertyChanged( "DESCRIPT", _reviewResultBaseData.DESCRIPT ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("DESCRIPT");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("DESCRIPT");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "EFFDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ( ( DateTime ) value != _reviewResultBaseData.EFFDATE )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("EFFDATE");
              _reviewResultBaseData.EFFDATE= ( DateTime ) value;
              InternalOnPropertyChanged( "EFFDATE", _reviewResultBaseData.EFFDATE ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("EFFDATE");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("EFFDATE");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString ( value) )  );
          }
          break;
        case "EXPDATE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ( ( DateTime ) value != _reviewResultBaseData.EXPDATE )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("EXPDATE");
              _reviewResultBaseData.EXPDATE= ( DateTime ) value;
              InternalOnPropertyChanged( "EXPDATE", _reviewResultBaseData.EXPDATE ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("EXPDATE");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("EXPDATE");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString ( value) )  );
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is String)
          {
            if ( ( string ) value != _reviewResultBaseData.MODBY )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("MODBY");
              _reviewResultBaseData.MODBY= ( string ) value;
              InternalOnPropertyChanged( "MODBY", _reviewResultBaseData.MODBY ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("MODBY");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString ( value) )  );
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ( ( DateTime ) value != _reviewResultBaseData.MODDTTM )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("MODDTTM");
              _reviewResultBaseData.MODDTTM= ( DateTime ) value;
              InternalOnPropertyChanged( "MODDTTM", _reviewResultBaseData.MODDTTM ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("MODDTTM");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString ( value) )  );
          }
          break;
        case "RESULTACTION":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is BuildingReviewResultAction)
          {
            SetProperty ( "ResultAction", value );
          }
          else if (value is int)
          {
            if ( ( int ) value != _reviewResultBaseData.RESULTACTION )
            {//yes...Put in the flag that says value is dirty....
              _reviewResultBaseData.SetDirty("RESULTACTION");
              _reviewResultBaseData.RESULTACTION= ( int ) value;
              InternalOnPropertyChanged( "RESULTACTION", _reviewResultBaseData.RESULTACTION ); 
            }
            if ( Component.IsEmptyValue ( value ) )
            {
              _reviewResultBaseData.SetNull("RESULTACTION");
            }
            else
            {
              _reviewResultBaseData.SetNotNull("RESULTACTION");
            }
          }
          else
          {
            result = new Result ( 28011, 
              ResultSeverity.Error ,
              LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString ( value) )  );
          }
          break;
        default:
          result = base.SetDataValue ( name, value );
          break;
      }
      return result;
    }

    /// <summary>
    /// Set the default values for this table.
    /// </summary>
    public override void SetDefaultValues()
    {
      _reviewResultBaseData.ADDBY = NullDefault.StringDefault;
      _reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
      _reviewResultBaseData.CODE = NullDefault.StringDefault;
      _reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
      _reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
      _reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _reviewResultBaseData.MODBY = NullDefault.StringDefault;
      _reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _reviewResultBaseData.RESULTACTION = 3;
      base.SetDefaultValues();
      
    }
    #endregion

  }//END PUBLIC CLASS DEFINITION
  
} //End of namespace
