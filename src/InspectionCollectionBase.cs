using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{

    /// <summary>
    /// <p>The InspectionCollectionBase helper class is one of
    /// the classes associated with Welririx's business layer.</p>
    /// 
    /// <p>Learn about the associated business class for this helper class.
    /// See <see cref="Welririx.CDR.Building.InspectionCollection"/> for
    /// details.</p>
    /// 
    /// <p>The public constructor of this class receives no arguments.</p>
    /// 
    /// <p>Constructors with the <c>info</c> and <c>context</c> arguments facilitate the
    /// .NET serialization of the Welririx component object over the remoting or
    /// web services channel.</p>
    /// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionCollectionBase : ComponentCollection, IInspectionCollectionBase
    {

      private InspectionBase.InspectionBaseData _inspectionBaseData = new InspectionBase.InspectionBaseData();

      //
      // Constructors
      //
      /// <summary>
      /// Required public constructor which supports
      /// creating a Building Application Inspection collection instance in memory
      /// which you add or load from the database.  You need
      /// to call the collection methods for loading or adding 
      /// from the database separately.
      /// </summary>
      public InspectionCollectionBase() : base()
      {
        m_sTableName = "BLDGINSP";
        KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPKEY"));
        ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
        SetDefaultValues();
      } //constructor

      /// <summary>
      /// Deserialization constructor.  You do not generally call this constructor directly.
      /// The constructor is used by internal serialization infrastructure to transmit 
      /// a component over the wire to a client application.
      /// </summary>
      /// <param name="info">serialization info</param>
      /// <param name="context">serialization context</param>
      public InspectionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {
        m_sTableName = "BLDGINSP";
        KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPKEY"));
        ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
        SetDefaultValues();
      } //constructor

      //
      // Properties
      //

      /// <summary>
      /// Returns the moniker of the collection's child component.
      /// </summary>
      protected override string ChildMoniker
      {
        get { return "Welririx.CDR.Building.Inspection"; }
      } //ChildMoniker

      /// <summary>
      /// Gets / Sets the value of the 'Activated By' field.
      /// </summary>
      public virtual string ActivatedBy
      {
        get {
          if(CanAutoLoad("ACTVDBY")) LoadByKey();
          return _inspectionBaseData.ACTVDBY; 
        }
        set {
          if(CanAutoLoad("ACTVDBY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.ACTVDBY != value )
          {
          _inspectionBaseData.SetDirty("ACTVDBY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("ACTVDBY");
          _inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("ACTVDBY");
          _inspectionBaseData.ACTVDBY = value;
          }

          if(propChanged)InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
          } //set
        } //property ActivatedBy

      /// <summary>
      /// Gets / Sets the value of the 'Assigned To' field.
      /// A user that has been assigned to the inspection.
      /// 
      /// References the 'EMPNO' field in the 'EMP' table.
      /// </summary>
      public virtual string AssignedTo
      {
        get {
          if(CanAutoLoad("ASSIGNTO")) LoadByKey();
          return _inspectionBaseData.ASSIGNTO; 
        }
        set {
          if(CanAutoLoad("ASSIGNTO")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.ASSIGNTO != value )
          {
          _inspectionBaseData.SetDirty("ASSIGNTO");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("ASSIGNTO");
          _inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("ASSIGNTO");
          _inspectionBaseData.ASSIGNTO = value;
          }

          if(propChanged)InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
          } //set
        } //property AssignedTo

      /// <summary>
      /// Gets / Sets the value of the 'Application Key' field.
      /// A system generated number that uniquely identifies the application.
      /// 
      /// References the 'APBLDGKEY' field in the 'BLDGAPPL' table.
      /// </summary>
      public virtual int BuildingApplication
      {
        get {
          if(CanAutoLoad("APBLDGKEY")) LoadByKey();
          return _inspectionBaseData.APBLDGKEY; 
        }
        set {
          if(CanAutoLoad("APBLDGKEY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.APBLDGKEY != value )
          {
          _inspectionBaseData.SetDirty("APBLDGKEY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("APBLDGKEY");
          _inspectionBaseData.APBLDGKEY = NullDefault.IntDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("APBLDGKEY");
          _inspectionBaseData.APBLDGKEY = value;
          }

          if(propChanged)InternalOnPropertyChanged("APBLDGKEY", _inspectionBaseData.APBLDGKEY);
          } //set
        } //property BuildingApplication

      /// <summary>
      /// Gets / Sets the value of the 'Inspected By' field.
      /// 
      /// References the 'EMPNO' field in the 'EMP' table.
      /// </summary>
      public virtual string InspectedBy
      {
        get {
          if(CanAutoLoad("INSPBY")) LoadByKey();
          return _inspectionBaseData.INSPBY; 
        }
        set {
          if(CanAutoLoad("INSPBY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.INSPBY != value )
          {
          _inspectionBaseData.SetDirty("INSPBY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("INSPBY");
          _inspectionBaseData.INSPBY = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("INSPBY");
          _inspectionBaseData.INSPBY = value;
          }

          if(propChanged)InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
          } //set
        } //property InspectedBy

      /// <summary>
      /// Gets / Sets the value of the 'Inspection Key' field.
      /// A sytem generated number that uniquely identifies the inpection.
      /// 
      /// References the 'APBLDGINSPKEY' field in the 'BLDGINSP' table.
      /// </summary>
      public virtual int InspectionKey
      {
        get {
          return _inspectionBaseData.APBLDGINSPKEY; 
        }
        set {
        bool parentNotification = false, propChanged = false;if( _inspectionBaseData.APBLDGINSPKEY != value )
          {
          _inspectionBaseData.SetDirty("APBLDGINSPKEY");
          
          propChanged = true;IsValid = false;IsLoaded = false;
          parentNotification = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("APBLDGINSPKEY");
          _inspectionBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("APBLDGINSPKEY");
          _inspectionBaseData.APBLDGINSPKEY = value;
          }

          if(parentNotification)NotifyParent();if(propChanged)InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionBaseData.APBLDGINSPKEY);
        } //KeyColumns set
        } //property InspectionKey

      /// <summary>
      /// Gets / Sets the value of the 'Inspection Result' field.
      /// The IVR result code code for applications that have been processed by IVR applications.
      /// 
      /// References the 'RESULT' field in the 'BLDGINSP' table.
      /// </summary>
      public virtual string InspectionResult
      {
        get {
          if(CanAutoLoad("RESULT")) LoadByKey();
          return _inspectionBaseData.RESULT; 
        }
        set {
          if(CanAutoLoad("RESULT")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.RESULT != value )
          {
          _inspectionBaseData.SetDirty("RESULT");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("RESULT");
          _inspectionBaseData.RESULT = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("RESULT");
          _inspectionBaseData.RESULT = value;
          }

          if(propChanged)InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
          } //set
        } //property InspectionResult

      /// <summary>
      /// Gets / Sets the value of the 'Inspection Type' field.
      /// The inspection type to be scheduled.
      /// 
      /// References the 'APBLDGINSPTYPEKEY' field in the 'BLDGINSPTYPE' table.
      /// </summary>
      public virtual int InspectionType
      {
        get {
          if(CanAutoLoad("APBLDGINSPTYPEKEY")) LoadByKey();
          return _inspectionBaseData.APBLDGINSPTYPEKEY; 
        }
        set {
          if(CanAutoLoad("APBLDGINSPTYPEKEY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.APBLDGINSPTYPEKEY != value )
          {
          _inspectionBaseData.SetDirty("APBLDGINSPTYPEKEY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("APBLDGINSPTYPEKEY");
          _inspectionBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("APBLDGINSPTYPEKEY");
          _inspectionBaseData.APBLDGINSPTYPEKEY = value;
          }

          if(propChanged)InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionBaseData.APBLDGINSPTYPEKEY);
          } //set
        } //property InspectionType

      /// <summary>
      /// Gets / Sets the value of the 'Mobile Employee' field.
      /// 
      /// References the 'EMPNO' field in the 'EMP' table.
      /// </summary>
      public virtual string MobileEmployee
      {
        get {
          if(CanAutoLoad("MOBILEEMP")) LoadByKey();
          return _inspectionBaseData.MOBILEEMP; 
        }
        set {
          if(CanAutoLoad("MOBILEEMP")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.MOBILEEMP != value )
          {
          _inspectionBaseData.SetDirty("MOBILEEMP");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("MOBILEEMP");
          _inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("MOBILEEMP");
          _inspectionBaseData.MOBILEEMP = value;
          }

          if(propChanged)InternalOnPropertyChanged("MOBILEEMP", _inspectionBaseData.MOBILEEMP);
          } //set
        } //property MobileEmployee

      /// <summary>
      /// Gets / Sets the value of the 'Result By' field.
      /// 
      /// References the 'EMPNO' field in the 'EMP' table.
      /// </summary>
      public virtual string ResultBy
      {
        get {
          if(CanAutoLoad("RESULTBY")) LoadByKey();
          return _inspectionBaseData.RESULTBY; 
        }
        set {
          if(CanAutoLoad("RESULTBY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.RESULTBY != value )
          {
          _inspectionBaseData.SetDirty("RESULTBY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("RESULTBY");
          _inspectionBaseData.RESULTBY = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("RESULTBY");
          _inspectionBaseData.RESULTBY = value;
          }

          if(propChanged)InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
          } //set
        } //property ResultBy

      /// <summary>
      /// Gets / Sets the value of the 'Same Trip Inspection' field.
      /// 
      /// References the 'APBLDGINSPKEY' field in the 'BLDGINSP' table.
      /// </summary>
      public virtual int SameTripInspection
      {
        get {
          if(CanAutoLoad("INSTRIPKEY")) LoadByKey();
          return _inspectionBaseData.INSTRIPKEY; 
        }
        set {
          if(CanAutoLoad("INSTRIPKEY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.INSTRIPKEY != value )
          {
          _inspectionBaseData.SetDirty("INSTRIPKEY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("INSTRIPKEY");
          _inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("INSTRIPKEY");
          _inspectionBaseData.INSTRIPKEY = value;
          }

          if(propChanged)InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
          } //set
        } //property SameTripInspection

      /// <summary>
      /// Gets / Sets the value of the 'Scheduled By' field.
      /// 
      /// References the 'EMPNO' field in the 'EMP' table.
      /// </summary>
      public virtual string ScheduledBy
      {
        get {
          if(CanAutoLoad("SCHEDBY")) LoadByKey();
          return _inspectionBaseData.SCHEDBY; 
        }
        set {
          if(CanAutoLoad("SCHEDBY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.SCHEDBY != value )
          {
          _inspectionBaseData.SetDirty("SCHEDBY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("SCHEDBY");
          _inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("SCHEDBY");
          _inspectionBaseData.SCHEDBY = value;
          }

          if(propChanged)InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
          } //set
        } //property ScheduledBy

      /// <summary>
      /// Gets / Sets the value of the 'Taken By' field.
      /// 
      /// References the 'EMPNO' field in the 'EMP' table.
      /// </summary>
      public virtual string TakenBy
      {
        get {
          if(CanAutoLoad("CALLBY")) LoadByKey();
          return _inspectionBaseData.CALLBY; 
        }
        set {
          if(CanAutoLoad("CALLBY")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.CALLBY != value )
          {
          _inspectionBaseData.SetDirty("CALLBY");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("CALLBY");
          _inspectionBaseData.CALLBY = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("CALLBY");
          _inspectionBaseData.CALLBY = value;
          }

          if(propChanged)InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
          } //set
        } //property TakenBy

      /// <summary>
      /// Gets / Sets the value of the 'Preference' field.
      /// 
      /// References the 'LUTAMPM' field in the 'LUTAMPM' table.
      /// </summary>
      public virtual string TimePreference
      {
        get {
          if(CanAutoLoad("PREFERENCE")) LoadByKey();
          return _inspectionBaseData.PREFERENCE; 
        }
        set {
          if(CanAutoLoad("PREFERENCE")) LoadByKey();
          bool propChanged = false;
          if( _inspectionBaseData.PREFERENCE != value )
          {
          _inspectionBaseData.SetDirty("PREFERENCE");
          propChanged = true;
          }

          if(IsEmptyValue(value))
          {
          _inspectionBaseData.SetNull("PREFERENCE");
          _inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
          }
          else
          {
          _inspectionBaseData.SetNotNull("PREFERENCE");
          _inspectionBaseData.PREFERENCE = value;
          }

          if(propChanged)InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
          } //set
        } //property TimePreference


      /// <summary>
      /// <p>Returns the value of the product name of this component.
      /// You can interpret the name loosely as the subsystem name.</p>
      /// </summary>
      public override string SystemLicense
      {
        get
        {
          return "CDR Building Permits";
        } //get
      } //property SystemLicense


      /// <summary>
      /// Returns the <see cref="Welririx.Core.Business.IComponentData"/> instance
      /// that is managed by this component.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.Adapter)]
      public override IComponentData UnderlyingDataStore
      {
         get
         {
            return _inspectionBaseData;
         }
      }

      /// <summary>
      /// <p><c>GetDataValue</c> lets you get the value of 
      /// valid properties on this component by specifying
      /// the name of the property in a string.</p>
      /// 
      /// <p>The property name in the string is not case sensitive, e.g.
      /// "PROPERTYName" and "PROPERTYNAME" and "PropertyName"
      /// are all valid ways of specifying the property name
      /// successfully.</p>
      /// 
      /// <p>Names that are not handled here are passed on to the base class.</p>
      /// </summary>
      /// <param name="name">
      /// The property name as specified by a case insensitive string.
      /// </param>
      /// <returns>the current value of the propety</returns>
      public override object GetDataValue(string name)
      {
        object returnObject = null;
        switch(name.ToUpper())
        {
          case "ACTVDBY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.ACTVDBY;
              break;
          case "APBLDGINSPKEY":
              returnObject = _inspectionBaseData.APBLDGINSPKEY;
              break;
          case "APBLDGINSPTYPEKEY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.APBLDGINSPTYPEKEY;
              break;
          case "APBLDGKEY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.APBLDGKEY;
              break;
          case "ASSIGNTO":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.ASSIGNTO;
              break;
          case "CALLBY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.CALLBY;
              break;
          case "INSPBY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.INSPBY;
              break;
          case "INSTRIPKEY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.INSTRIPKEY;
              break;
          case "MOBILEEMP":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.MOBILEEMP;
              break;
          case "PREFERENCE":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.PREFERENCE;
              break;
          case "RESULT":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.RESULT;
              break;
          case "RESULTBY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.RESULTBY;
              break;
          case "SCHEDBY":
              if(CanAutoLoad(name)) LoadByKey();
              returnObject = _inspectionBaseData.SCHEDBY;
              break;
          default:
              returnObject = base.GetDataValue(name);
              break;
        }
        return returnObject;
      } //GetDataValue

      /// <summary>
      /// Static overload of GetSystemTableSchema which 
      /// returns the schema information for the underlying
      /// system table that a collection instance resolves
      /// to when instantiated.
      /// </summary>
      /// <param name="oTable">out parameter</param>
      /// <returns>Welririx.Core.Result</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
        return InspectionBase.GetSchemaTable(out oTable);
      } //GetSchemaTable Static overload

      /// <summary>
      /// Instance overload which calls the shared version of GetSchemaTable.
      /// </summary>
      /// <param name="oTable">out parameter</param>
      /// <returns>result</returns>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
        oTable = null;
        return InspectionBase.GetSchemaTable(out oTable);
      } //GetTheSchemaTable Overload

      /// <summary>
      /// <p><c>SetDataValue</c> lets you set the value of 
      /// valid properties on this component by specifying
      /// the name of the component property and the value.</p>
      /// 
      /// <p>The property name in the string is not case sensitive, e.g.
      /// "PROPERTYName" and "PROPERTYNAME" and "PropertyName"
      /// are all valid ways of specifying the property name
      /// successfully.</p>
      /// 
      /// <p>Returns an error result when the value has the wrong type.
      /// Names that are not handled here are passed on to the base class.</p>
      /// </summary>
      /// <param name="name">
      /// The property name as specified by a case insensitive string.
      /// </param>
      /// <param name="value">
      /// The new value of the property.  Must be a valid type, typically
      /// you would cast the property type to an object before setting it,
      /// e.g. <c>SetDataValue("Property", PropertyToSet as object)</c>.
      /// </param>
      /// <returns>Result object indicating successful or unsuccessful setting of value</returns>
      public override Result SetDataValue(string name, object value)
      {
        Result returnResult = Result.Success;
        switch (name.ToUpper())
        {
          case "ACTVDBY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.ACTVDBY)
              {
                _inspectionBaseData.SetDirty("ACTVDBY");
                _inspectionBaseData.ACTVDBY = (string)value;
                InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("ACTVDBY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("ACTVDBY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "APBLDGINSPKEY":
            if(value is int)
            {
              if((int)value != _inspectionBaseData.APBLDGINSPKEY)
              {
                _inspectionBaseData.SetDirty("APBLDGINSPKEY");
                IsValid = false;IsLoaded = false;
                _inspectionBaseData.APBLDGINSPKEY = (int)value;
                NotifyParent();
                InternalOnPropertyChanged("APBLDGINSPKEY", _inspectionBaseData.APBLDGINSPKEY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("APBLDGINSPKEY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("APBLDGINSPKEY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          case "APBLDGINSPTYPEKEY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is int)
            {
              if((int)value != _inspectionBaseData.APBLDGINSPTYPEKEY)
              {
                _inspectionBaseData.SetDirty("APBLDGINSPTYPEKEY");
                _inspectionBaseData.APBLDGINSPTYPEKEY = (int)value;
                InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionBaseData.APBLDGINSPTYPEKEY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("APBLDGINSPTYPEKEY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("APBLDGINSPTYPEKEY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          case "APBLDGKEY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is int)
            {
              if((int)value != _inspectionBaseData.APBLDGKEY)
              {
                _inspectionBaseData.SetDirty("APBLDGKEY");
                _inspectionBaseData.APBLDGKEY = (int)value;
                InternalOnPropertyChanged("APBLDGKEY", _inspectionBaseData.APBLDGKEY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("APBLDGKEY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("APBLDGKEY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          case "ASSIGNTO":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.ASSIGNTO)
              {
                _inspectionBaseData.SetDirty("ASSIGNTO");
                _inspectionBaseData.ASSIGNTO = (string)value;
                InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("ASSIGNTO");
              }
              else
              {
                _inspectionBaseData.SetNotNull("ASSIGNTO");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "CALLBY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.CALLBY)
              {
                _inspectionBaseData.SetDirty("CALLBY");
                _inspectionBaseData.CALLBY = (string)value;
                InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("CALLBY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("CALLBY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "INSPBY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.INSPBY)
              {
                _inspectionBaseData.SetDirty("INSPBY");
                _inspectionBaseData.INSPBY = (string)value;
                InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("INSPBY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("INSPBY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "INSTRIPKEY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is int)
            {
              if((int)value != _inspectionBaseData.INSTRIPKEY)
              {
                _inspectionBaseData.SetDirty("INSTRIPKEY");
                _inspectionBaseData.INSTRIPKEY = (int)value;
                InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("INSTRIPKEY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("INSTRIPKEY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          case "MOBILEEMP":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.MOBILEEMP)
              {
                _inspectionBaseData.SetDirty("MOBILEEMP");
                _inspectionBaseData.MOBILEEMP = (string)value;
                InternalOnPropertyChanged("MOBILEEMP", _inspectionBaseData.MOBILEEMP);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("MOBILEEMP");
              }
              else
              {
                _inspectionBaseData.SetNotNull("MOBILEEMP");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "PREFERENCE":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.PREFERENCE)
              {
                _inspectionBaseData.SetDirty("PREFERENCE");
                _inspectionBaseData.PREFERENCE = (string)value;
                InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("PREFERENCE");
              }
              else
              {
                _inspectionBaseData.SetNotNull("PREFERENCE");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "RESULT":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.RESULT)
              {
                _inspectionBaseData.SetDirty("RESULT");
                _inspectionBaseData.RESULT = (string)value;
                InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("RESULT");
              }
              else
              {
                _inspectionBaseData.SetNotNull("RESULT");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "RESULTBY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.RESULTBY)
              {
                _inspectionBaseData.SetDirty("RESULTBY");
                _inspectionBaseData.RESULTBY = (string)value;
                InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("RESULTBY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("RESULTBY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          case "SCHEDBY":
            if(CanAutoLoad(name)) LoadByKey();
            if(value is string)
            {
              if((string)value != _inspectionBaseData.SCHEDBY)
              {
                _inspectionBaseData.SetDirty("SCHEDBY");
                _inspectionBaseData.SCHEDBY = (string)value;
                InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
              }
              if (IsEmptyValue(value))
              {
                _inspectionBaseData.SetNull("SCHEDBY");
              }
              else
              {
                _inspectionBaseData.SetNotNull("SCHEDBY");
              }
            }
            else
            {
              returnResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          default:
              returnResult = base.SetDataValue(name, value);
              break;
        }
        return returnResult;
      } //SetDataValue

      /// <summary>
      /// Set default values for core properties on this instance
      /// of the class.  Properties without a specific default are reset to a Welririx
      /// null value.
      /// 
      /// Defaults for this component class are set when you instantiate the
      /// component.
      /// </summary>
      public override void SetDefaultValues()
      {
        _inspectionBaseData.ACTVD = NullDefault.StringDefault;
        _inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
        _inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.ADDBY = NullDefault.StringDefault;
        _inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.APBLDGINSPKEY = NullDefault.IntDefault;
        _inspectionBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
        _inspectionBaseData.APBLDGKEY = NullDefault.IntDefault;
        _inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
        _inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
        _inspectionBaseData.CALLBY = NullDefault.StringDefault;
        _inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
        _inspectionBaseData.COMMENTS = NullDefault.StringDefault;
        _inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.INSPBY = NullDefault.StringDefault;
        _inspectionBaseData.INSPGEN = NullDefault.StringDefault;
        _inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
        _inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
        _inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
        _inspectionBaseData.LOC = NullDefault.StringDefault;
        _inspectionBaseData.MOBILE = "N";
        _inspectionBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.MOBILEEMP = NullDefault.StringDefault;
        _inspectionBaseData.MODBY = NullDefault.StringDefault;
        _inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
        _inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
        _inspectionBaseData.ORD = NullDefault.ShortDefault;
        _inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
        _inspectionBaseData.REFNO = NullDefault.StringDefault;
        _inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
        _inspectionBaseData.RESULT = NullDefault.StringDefault;
        _inspectionBaseData.RESULTBY = NullDefault.StringDefault;
        _inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.SCHED = NullDefault.StringDefault;
        _inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
        _inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
        _inspectionBaseData.STAT = NullDefault.ShortDefault;
        _inspectionBaseData.TYPENO = NullDefault.ShortDefault;
        base.SetDefaultValues();
      } //SetDefaultValues

    } //class InspectionCollectionBase

} //namespace Welririx.CDR.Building
