namespace Welririx.CDR.Building
{
   using System;
   using System.Data;
   using System.CodeDom.Compiler; // for GeneratedCodeAttribute

   using Welririx.Core;
   using Welririx.Core.Data;
   using Welririx.Core.Business;
   using Welririx.Core.Attributes;
   
   using Welririx.CDR.Building;

   /// <summary>
   /// Business object collection class for Constraint.
   /// </summary>
   [GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
   public class ConstraintCollectionBase : ComponentCollection, IConstraintCollectionBase
   {
      private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();
   
      #region Constructors

      /// <summary>
      /// Create an instance of ConstraintCollectionBase.
      /// </summary>
      public ConstraintCollectionBase() : base()
      { 
         m_sTableName = "BLDGCONSTRAINTS";
         KeyColumns.Add(new DBRef(m_sTableName, "BLDGCONSTRAINTSKEY"));
         ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
         ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
         SetDefaultValues();
      }

      /// <summary>
      /// Create an instance of ConstraintCollectionBase.
      /// </summary>
      /// <param name="info">SerializationInfo obtained during serialization.</param>
      /// <param name="context">StreamingContext used during serialization.</param>
      public ConstraintCollectionBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      { 
         m_sTableName = "BLDGCONSTRAINTS";
         KeyColumns.Add(new DBRef(m_sTableName, "BLDGCONSTRAINTSKEY"));
         ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
         ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
         SetDefaultValues();
      }

      #endregion

      #region Base Method Implementations

      /// <summary>
      /// Returns the child component moniker.
      /// </summary>
      /// <value>Returns the child component moniker.</value>
      protected override string ChildMoniker { get { return "Welririx.CDR.Building.Constraint"; } }

      #endregion
   
      /// <summary>	
      /// The ApplicationTypeKey property
      /// </summary>
      public virtual int ApplicationTypeKey
      {
         get
         {
            if (CanAutoLoad("APTYPEKEY"))
            {
               LoadByKey();
            }
            return _constraintBaseData.APTYPEKEY;
         }
         set
         {
            if (CanAutoLoad("APTYPEKEY"))
            {
               LoadByKey();
            }
            bool bValueChanged = false;
            if (_constraintBaseData.APTYPEKEY != value)
            {
               _constraintBaseData.SetDirty("APTYPEKEY");
               bValueChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _constraintBaseData.SetNull("APTYPEKEY");
               _constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
            }
            else
            {
               _constraintBaseData.SetNotNull("APTYPEKEY");
               _constraintBaseData.APTYPEKEY = value;
            }
            if (bValueChanged)
            {
               InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
            }
         }
      }
      /// <summary>	
      /// The ConstraintKey property
      /// </summary>
      public virtual int ConstraintKey
      {
         get
         {
            return _constraintBaseData.BLDGCONSTRAINTSKEY;
         }
         set
         {
            bool bValueChanged = false;
            bool bFullyLoaded = false;
            if (_constraintBaseData.BLDGCONSTRAINTSKEY != value)
            {
               _constraintBaseData.SetDirty("BLDGCONSTRAINTSKEY");
               bFullyLoaded = true;
               IsValid = false;
               IsLoaded = false;
               bValueChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _constraintBaseData.SetNull("BLDGCONSTRAINTSKEY");
               _constraintBaseData.BLDGCONSTRAINTSKEY = NullDefault.IntDefault;
            }
            else
            {
               _constraintBaseData.SetNotNull("BLDGCONSTRAINTSKEY");
               _constraintBaseData.BLDGCONSTRAINTSKEY = value;
            }
            if (bValueChanged)
            {
               this.NotifyParent();
            }
            if (bFullyLoaded)
            {
               InternalOnPropertyChanged("BLDGCONSTRAINTSKEY", _constraintBaseData.BLDGCONSTRAINTSKEY);
            }
         }
      }
      /// <summary>	
      /// The Milestone property
      /// </summary>
      public virtual int Milestone
      {
         get
         {
            if (CanAutoLoad("MILESTONE"))
            {
               LoadByKey();
            }
            return _constraintBaseData.MILESTONE;
         }
         set
         {
            if (CanAutoLoad("MILESTONE"))
            {
               LoadByKey();
            }
            bool bValueChanged = false;
            if (_constraintBaseData.MILESTONE != value)
            {
               _constraintBaseData.SetDirty("MILESTONE");
               bValueChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _constraintBaseData.SetNull("MILESTONE");
               _constraintBaseData.MILESTONE = NullDefault.IntDefault;
            }
            else
            {
               _constraintBaseData.SetNotNull("MILESTONE");
               _constraintBaseData.MILESTONE = value;
            }
            if (bValueChanged)
            {
               InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
            }
         }
      }
   
   
      /// <summary>
      /// Defines the system license for the component.
      /// </summary>
      /// <value>Returns the system license for the component.</value>
      public override string SystemLicense
      {
         get
         {
            return "CDR Building Permits";
         }
      }

      /// <summary>
      /// Internal use only.
      /// </summary>  			
      [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleInMost)]
      public override IComponentData UnderlyingDataStore
      {
         get
         {
            return _constraintBaseData;
         }
      }
   
      /// <summary>
      /// Get data value using string name.
      /// </summary>
      /// <param name="name">Name of the data item you want to retrieve.</param>
      /// <returns>The object that matches the name.</returns>
      public override object GetDataValue(string name)
      {
         object oReturn = null;
         switch (name.ToUpper())
         {
            case "APTYPEKEY":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               oReturn = _constraintBaseData.APTYPEKEY;
               break;
            case "BLDGCONSTRAINTSKEY":
               oReturn = _constraintBaseData.BLDGCONSTRAINTSKEY;
               break;
            case "MILESTONE":
               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }
               oReturn = _constraintBaseData.MILESTONE;
               break;
            default:
               oReturn = base.GetDataValue(name);
               break;
         }
         return oReturn;
      }
      
      /// <summary>
      /// Gets and returns a SchemaTable for the Constraint in the dataStore.
      /// </summary>
      /// <param name="oTable">OUT: Returns the SchemaTable</param>
      /// <returns>Result</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         return ConstraintBase.GetSchemaTable(out oTable);
      }
   
      /// <summary>
      /// Gets and returns a SchemaTable for the Constraint in the dataStore.
      /// </summary>
      /// <param name="oTable">OUT: Returns the SchemaTable</param>
      /// <returns>Result</returns>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         oTable = null;
         return ConstraintBase.GetSchemaTable(out oTable);
      }
   
      /// <summary>
      /// Sets the value of the dataitem with the same name as the name param.
      /// </summary>
      /// <param name="name">Name of the dataitem you want to update.</param>
      /// <param name="value">Value you want to update the dataitem with.</param>
      /// <returns>A status object indicating success or failure.</returns>
      public override Result SetDataValue(string name, object value)
      {
         Result oResult = Result.Success;
         switch (name.ToUpper())
         {
            case "APTYPEKEY":
               if (CanAutoLoad("APTYPEKEY"))
               {
                  LoadByKey();
               }
               if (value is int)
               {
                  if ((int)value != _constraintBaseData.APTYPEKEY)
                  {
                     _constraintBaseData.SetDirty("APTYPEKEY");
                     _constraintBaseData.APTYPEKEY = (int)value;
                     InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _constraintBaseData.SetNull("APTYPEKEY");
                  }
                  else
                  {
                     _constraintBaseData.SetNotNull("APTYPEKEY");
                  }
               }
               else
               {
                  oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               }
               break;
            case "BLDGCONSTRAINTSKEY":
               if (value is int)
               {
                  if ((int)value != _constraintBaseData.BLDGCONSTRAINTSKEY)
                  {
                     _constraintBaseData.SetDirty("BLDGCONSTRAINTSKEY");
                     IsValid = false;
                     IsLoaded = false;
                     _constraintBaseData.BLDGCONSTRAINTSKEY = (int)value;
                     this.NotifyParent();
                     InternalOnPropertyChanged("BLDGCONSTRAINTSKEY", _constraintBaseData.BLDGCONSTRAINTSKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _constraintBaseData.SetNull("BLDGCONSTRAINTSKEY");
                  }
                  else
                  {
                     _constraintBaseData.SetNotNull("BLDGCONSTRAINTSKEY");
                  }
               }
               else
               {
                  oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               }
               break;
            case "MILESTONE":
               if (CanAutoLoad("MILESTONE"))
               {
                  LoadByKey();
               }
               if (value is int)
               {
                  if ((int)value != _constraintBaseData.MILESTONE)
                  {
                     _constraintBaseData.SetDirty("MILESTONE");
                     _constraintBaseData.MILESTONE = (int)value;
                     InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
                  }
                  if (IsEmptyValue(value))
                  {
                     _constraintBaseData.SetNull("MILESTONE");
                  }
                  else
                  {
                     _constraintBaseData.SetNotNull("MILESTONE");
                  }
               }
               else
               {
                  oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               }
               break;
            default:
               oResult = base.SetDataValue(name, value);
               break;
         }
         return oResult;
      }
   
      /// <summary>
      /// Sets the default values of the dataitems declared in this class.
      /// </summary>
      public override void SetDefaultValues()
      {
         _constraintBaseData.ADDBY = NullDefault.StringDefault;
         _constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
         _constraintBaseData.BLDGCONSTRAINTSKEY = NullDefault.IntDefault;
         _constraintBaseData.CONSTRAINTCONTORLTYPE = NullDefault.IntDefault;
         _constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
         _constraintBaseData.MILESTONE = NullDefault.IntDefault;
         _constraintBaseData.MODBY = NullDefault.StringDefault;
         _constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _constraintBaseData.SETTING = NullDefault.IntDefault;
         base.SetDefaultValues();
      }
   }
}
