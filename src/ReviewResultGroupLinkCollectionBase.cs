namespace Welririx.CDR.Building {
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;


  //!SUPPRESS CODESCANISSUE 5521
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class ReviewResultGroupLinkCollectionBase : LinkComponentCollection, IReviewResultGroupLinkCollectionBase {
    // State class used to persist the value of generated properties
    //!SUPPRESS CODESCANISSUE 5548
    private ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData();

    #region Public Constructors

    //!SUPPRESS CODESCANISSUE 5524
    public ReviewResultGroupLinkCollectionBase() {
      this.m_sTableName = "BLDGREVRESGRPLINK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "REVRES"));
      this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
      this.ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "BLDGREVIEWRESULT"));
      this.SetDefaultValues();
    }

    // Constructor to support creation of Components using the factory pattern.  Should never be called directly because of this.
    //!SUPPRESS CODESCANISSUE 5524
    public ReviewResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) :
      base(info, context) {
      this.m_sTableName = "BLDGREVRESGRPLINK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "REVRES"));
      this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "BLDGFILTERGRPKEY", "BLDGFILTERGRP"));
      this.ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "BLDGREVIEWRESULT"));
      this.SetDefaultValues();
    }
    #endregion

    #region Public Properties
    //!SUPPRESS CODESCANISSUE 5521
    //!SUPPRESS CODESCANISSUE 5526
    protected override string ChildMoniker {
      get {
        return "Welririx.CDR.Building.ReviewResultGroupLink";
      }
    }


    public virtual int FilterGroup {
      get {
        return this._reviewResultGroupLinkBaseData.FILTERGRP;
      }
      set {
        bool notifyParent = false;
        bool notifyChangeEvent = false;

        if (this._reviewResultGroupLinkBaseData.FILTERGRP != value) {
          this._reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
          notifyChangeEvent = true;
          this.IsValid = false;
          this.IsLoaded = false;
          notifyParent = true;
        }
        if (IsEmptyValue(value)) {
          this._reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
          this._reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
        } else {
          this._reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
          this._reviewResultGroupLinkBaseData.FILTERGRP = value;
        }
        if (notifyParent)
          NotifyParent();
        if (notifyChangeEvent)
          InternalOnPropertyChanged("FILTERGRP", this._reviewResultGroupLinkBaseData.FILTERGRP);

      }
    }

    public virtual string ReviewResult {
      get {
        return this._reviewResultGroupLinkBaseData.REVRES;
      }
      set {
        bool notifyParent = false;
        bool notifyChangeEvent = false;

        if (this._reviewResultGroupLinkBaseData.REVRES != value) {
          this._reviewResultGroupLinkBaseData.SetDirty("REVRES");
          notifyChangeEvent = true;
          this.IsValid = false;
          this.IsLoaded = false;
          notifyParent = true;
        }
        if (IsEmptyValue(value)) {
          this._reviewResultGroupLinkBaseData.SetNull("REVRES");
          this._reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
        } else {
          this._reviewResultGroupLinkBaseData.SetNotNull("REVRES");
          this._reviewResultGroupLinkBaseData.REVRES = value;
        }
        if (notifyParent)
          NotifyParent();
        if (notifyChangeEvent)
          InternalOnPropertyChanged("REVRES", this._reviewResultGroupLinkBaseData.REVRES);

      }
    }

    public override string SystemLicense {
      get {
        return "CDR Building Permits";
      }
    }


    [ClientVisibility()]
    //!SUPPRESS CODESCANISSUE 5523
    public override IComponentData UnderlyingDataStore {
      get {
        return this._reviewResultGroupLinkBaseData;
      }
    }

    #endregion

    #region Public Methods

    public override object GetDataValue(string name) {
      object retObj = null;

      switch (name.ToUpper()) {
        case "FILTERGRP":
          retObj = this._reviewResultGroupLinkBaseData.FILTERGRP;
          break;
        case "REVRES":
          retObj = this._reviewResultGroupLinkBaseData.REVRES;
          break;
        default:
          retObj = base.GetDataValue(name);
          break;
      } // end switch

      return retObj;
    }

    public static Result GetSchemaTable(out SchemaTable oTable) {
      return ReviewResultGroupLinkBase.GetSchemaTable(out oTable);
    }


    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      oTable = null;
      return ReviewResultGroupLinkBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value) {
      Result retResult = Result.Success;
      switch (name.ToUpper()) {
        case "FILTERGRP":
          if (value is int) {
            if ((int)value != this._reviewResultGroupLinkBaseData.FILTERGRP) {
              this._reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
              this.IsValid = false;
              this.IsLoaded = false;
              this._reviewResultGroupLinkBaseData.FILTERGRP = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("FILTERGRP", this._reviewResultGroupLinkBaseData.FILTERGRP);

            }
            if (IsEmptyValue(value)) {
              this._reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
            } else {
              this._reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
            }
          } else {
            retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          break;
        case "REVRES":
          if (value is string) {
            if ((string)value != this._reviewResultGroupLinkBaseData.REVRES) {
              this._reviewResultGroupLinkBaseData.SetDirty("REVRES");
              this.IsValid = false;
              this.IsLoaded = false;
              this._reviewResultGroupLinkBaseData.REVRES = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("REVRES", this._reviewResultGroupLinkBaseData.REVRES);

            }
            if (IsEmptyValue(value)) {
              this._reviewResultGroupLinkBaseData.SetNull("REVRES");
            } else {
              this._reviewResultGroupLinkBaseData.SetNotNull("REVRES");
            }
          } else {
            retResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        default:
          retResult = base.SetDataValue(name, value);
          break;
      } // end switch
      return retResult;
    }


    public override void SetDefaultValues() {
      this._reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
      this._reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
      this._reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
      this._reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;

      base.SetDefaultValues();
    }

    #endregion
  } // end ReviewResultGroupLinkCollectionBase Component
}
