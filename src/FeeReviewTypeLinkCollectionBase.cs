using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.CDR;

namespace Welririx.CDR.Building
{
	///<summary>
	/// <b>Business Narrative</b>
	///<para>
		/// Link between a Fee Type, and a Review Type
	///</para>
	///</summary>
	[GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FeeReviewTypeLinkCollectionBase : LinkComponentCollection, IFeeReviewTypeLinkCollectionBase
	{
    private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();

     #region Constructors

    public FeeReviewTypeLinkCollectionBase() : base()
    {
		  m_sTableName = "BLDGFEEREVIEWTYPELINK";

          KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFEETYPEKEY"));
          KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
      #region Create Parent Linkages
      ParentLinkages.Add(new DBParentLinkage("APBLDGFEETYPEKEY","APBLDGFEETYPEKEY","BLDGFEETYPE"));
      ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWTYPEKEY","APBLDGREVIEWTYPEKEY","BLDGREVIEWTYPE"));
      #endregion
      SetDefaultValues();
    }

    public FeeReviewTypeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "BLDGFEEREVIEWTYPELINK";

      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFEETYPEKEY"));
      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
      #region Create Parent Linkages
      ParentLinkages.Add(new DBParentLinkage("APBLDGFEETYPEKEY","APBLDGFEETYPEKEY","BLDGFEETYPE"));
      ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWTYPEKEY","APBLDGREVIEWTYPEKEY","BLDGREVIEWTYPE"));
      #endregion
      SetDefaultValues();
    }

    #endregion
    #region Standard Properties

		protected override string ChildMoniker { get { return "Welririx.CDR.Building.FeeReviewTypeLink"; } }

	    public virtual int FeeType
	    {
            get { return _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY; }
	        set
            {
                bool notifyParent = false;
                bool notifyProperty = false;

                if (_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY != value)
                {
                    _feeReviewTypeLinkBaseData.SetDirty("APBLDGFEETYPEKEY");
                    notifyProperty = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                // set the field to NULL if the component being set is null or empty
                if (Component.IsEmptyValue(value))
                {
                    _feeReviewTypeLinkBaseData.SetNull("APBLDGFEETYPEKEY");
                    _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeReviewTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");
                    _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = value;
                }
                // if we have changed the value of the component, notify the parent component if necessary
                if (notifyParent)
                    NotifyParent();

                // if this is the new value passed in, notify listeners of a property change
                if (notifyProperty)
                    InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY);
            }
	    }
	    public virtual int ReviewType
	    {
            get { return _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY; }
	        set
            {
                bool notifyParent = false;
                bool notifyProperty = false;

                if (_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY != value)
                {
                    _feeReviewTypeLinkBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                    notifyProperty = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                // set the field to NULL if the component being set is null or empty
                if (Component.IsEmptyValue(value))
                {
                    _feeReviewTypeLinkBaseData.SetNull("APBLDGREVIEWTYPEKEY");
                    _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeReviewTypeLinkBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                    _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = value;
                }
                // if we have changed the value of the component, notify the parent component if necessary
                if (notifyParent)
                    NotifyParent();

                // if this is the new value passed in, notify listeners of a property change
                if (notifyProperty)
                    InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY);
            }
	    }
      public override string SystemLicense {get { return "CDR Building Permits";}}

      [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
      public override IComponentData UnderlyingDataStore {get { return _feeReviewTypeLinkBaseData;}}
      #endregion
      #region Data Access Methods
      /// <summary>
    /// Returns a <see cref="SchemaTable"/> describing the naming conventions
    /// of the underlying OR Mapping for this class.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      // uses the base class method
      return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Returns a <see cref="SchemaTable"/> describing the naming conventions
    /// of the underlying OR Mapping for this class.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      // uses the base class method
      return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
    }
      #endregion
      #region Misc Methods

	  		#region  GetDataValue
	public override object GetDataValue(string name)
	{
		object oValue = null;
		switch(name.ToUpper())
		{
			case "APBLDGFEETYPEKEY":
				oValue = _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY;
				break;
			case "APBLDGREVIEWTYPEKEY":
				oValue = _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY;
				break;
			default:
				oValue = base.GetDataValue(name);
				break;
		}
		return oValue;
	}
	#endregion  GetDataValue
		#region  SetDataValue
	public override Result SetDataValue(string name, object value)
	{
		Result lrResult = Result.Success;

		switch(name.ToUpper())
		{
			case "APBLDGFEETYPEKEY":
				if( value is int )
				{
					if(((int)value)!=_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY)
					{
						_feeReviewTypeLinkBaseData.SetDirty("APBLDGFEETYPEKEY");
						// force a load on the next request...
						IsValid = false;
						IsLoaded = false;
						_feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY);
					}
					if( Component.IsEmptyValue(value))
					{
                        _feeReviewTypeLinkBaseData.SetNull("APBLDGFEETYPEKEY");
					}
					else
					{
                        _feeReviewTypeLinkBaseData.SetNotNull("APBLDGFEETYPEKEY");
					}
				}
				else
				{
					lrResult = new Result(28011, ResultSeverity.Terminating, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "APBLDGREVIEWTYPEKEY":
				if( value is int )
				{
					if(((int)value)!=_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY)
					{
						_feeReviewTypeLinkBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
						// force a load on the next request...
						IsValid = false;
						IsLoaded = false;
						_feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY);
					}
					if( Component.IsEmptyValue(value))
					{
                        _feeReviewTypeLinkBaseData.SetNull("APBLDGREVIEWTYPEKEY");
					}
					else
					{
                        _feeReviewTypeLinkBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
					}
				}
				else
				{
					lrResult = new Result(28011, ResultSeverity.Terminating, LoadLocalString("Component_ErrorInvalidValue",new string[]{ name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			default:
				lrResult = base.SetDataValue(name, value);
				break;
		}

		return lrResult;
	}
	#endregion  SetDataValue
		#region  SetDefaultValues
	public override void SetDefaultValues()
	{
         _feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
         _feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _feeReviewTypeLinkBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
         _feeReviewTypeLinkBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
         _feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
         _feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
		base.SetDefaultValues();
	}
	#endregion  SetDefaultValues
      #endregion
  }
	[Serializable]
	public class FeeReviewTypeLinkCollection : FeeReviewTypeLinkCollectionBase, IFeeReviewTypeLinkCollection
	{
    public FeeReviewTypeLinkCollection() : base()
    { }

    public FeeReviewTypeLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    { }

    #region Custom Methods

    /// <summary>
    /// CloneAtCostFeeReviewType
    /// This method clones AtCost - FeeType/ReviewType links and saves them as different entities.
    /// </summary>
    /// <param name="iNewClonedAppTypeKey">application type key of the cloned object.</param>
    /// <param name="objAtCostFees">FeeType Collection</param>
    public Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
    {
      Result frResult = Result.Success;

      try
      {
        frResult += BeginTransaction("CloneAtCostFeeReviewType");

        if (frResult.IsSuccess)
        {
          IReviewType atCostReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Building.ReviewType", UserInfo);
          IFeeType atCostFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", UserInfo);

          if (atCostReviewType != null && atCostFeeType != null)
          {
            foreach (IFeeType feeType in objAtCostFees)
            {
              if (!frResult.IsSuccess)
                break;
              foreach (IFeeReviewTypeLink feeReviewTypeLink in feeType.ReviewTypes)
              {
                if (!frResult.IsSuccess)
                  break;
                atCostReviewType.Code = feeReviewTypeLink.ReviewType.Code;
                atCostReviewType.Description = feeReviewTypeLink.ReviewType.Description;
                atCostReviewType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;

                Result tmpReviewResult = Result.Success;
                tmpReviewResult += atCostReviewType.LoadByID();
                frResult += tmpReviewResult;

                if (tmpReviewResult.IsSuccess && !tmpReviewResult.IsNoDataFound)
                {
                  atCostFeeType.FeeLibraryType.FeeTypeKey = feeType.FeeLibraryType.FeeTypeKey;
                  atCostFeeType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;

                  Result tmpFeeResult = Result.Success;
                  tmpFeeResult += atCostFeeType.LoadByID();
                  frResult += tmpFeeResult;

                  if (tmpFeeResult.IsSuccess && !tmpFeeResult.IsNoDataFound)
                  {
                    IFeeReviewTypeLink atCostFeeReviewLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Building.FeeReviewTypeLink", UserInfo);
                    if (atCostFeeReviewLink != null)
                    {
                      atCostFeeReviewLink.FeeType = atCostFeeType;
                      atCostFeeReviewLink.ReviewType = atCostReviewType;
                      frResult += atCostFeeReviewLink.Add();
                    }
                    else
                      frResult += new Result(6663999, ResultSeverity.Terminating, "CloneAtCostFeeReviewType: Could not create new FeeReviewTypeLink object.");
                  }
                }
              }
            }
          }

          if (frResult.IsSuccess)
            frResult += CommitTransaction("CloneAtCostFeeReviewType");
          else
            frResult += RollBackTransaction("CloneAtCostFeeReviewType");
        }
      }
      catch (Exception ex)
      {
        frResult += RollBackTransaction("CloneAtCostFeeReviewType");
        frResult += new Result(6663999, ResultSeverity.Terminating, ex.Message, ex);
      }
      return frResult;
    }

    #endregion
	}
}
