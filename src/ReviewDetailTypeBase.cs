#pragma warning disable 1591

namespace Welririx.CDR.Building
{
	using System;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.Core.AccessControl;

	/// <summary>
	/// Business logic for REVIEWDETAILTYPE.
	/// </summary>
	/// <remarks>
	/// AUTO GENERATED -- DO NOT MODIFY.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailTypeBase : Component, IReviewDetailTypeBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBaseData();

		#region "Base Constructors"

		public ReviewDetailTypeBase() : base()
		{
			m_sTableName = "BLDGREVIEWDETAILTYPE";

			// Init Key Column Collections
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGREVDTLTYPEKEY"));

			// Init Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWTYPEKEY","APBLDGREVIEWTYPEKEY","BLDGREVIEWTYPE"));

			// Set default values for this class instance.
			SetDefaultValues();
		}

		public ReviewDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "BLDGREVIEWDETAILTYPE";

			// Init Key Column Collections
			KeyColumns.Add(new DBRef(m_sTableName,"APBLDGREVDTLTYPEKEY"));

			// Init Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWTYPEKEY","APBLDGREVIEWTYPEKEY","BLDGREVIEWTYPE"));

			// Set default values for this class instance.
			SetDefaultValues();
		}

		#endregion

		#region "Base Public Properties"

		public virtual IAccessItem AccessItem
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("ACCESSID"))
				{
					LoadByKey();
				}
				Result oRes = null;
				IComponent oReturnValue = null;

				if (_reviewDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ACCESSID = 1; // default
					_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
				}

				oRes = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oReturnValue, true);

			if (oRes[0].Code == 30L)
			{	// A code of 30 indicates that the child collection is empty.  This is not an error.
				((IAccessItem) oReturnValue).AccessId = _reviewDetailTypeBaseData.ACCESSID;
			}
			else if (oReturnValue != null)
			{
				_reviewDetailTypeBaseData.ACCESSID = ((IAccessItem)oReturnValue).AccessId;
				InternalOnPropertyChanged("ACCESSID",_reviewDetailTypeBaseData.ACCESSID);
			}

				return (IAccessItem)oReturnValue;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("ACCESSID"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				// Determine whether or not we are changing the value of this property.
				if (value == null)
				{	// The foreign key reference class has been set to null so we need to set the key to be its default value.
					if (_reviewDetailTypeBaseData.ACCESSID != NullDefault.IntDefault)
					{	// We have the underlying key.
						_reviewDetailTypeBaseData.SetDirty("ACCESSID");
						bChanged = true;
					}
				}
				else if (_reviewDetailTypeBaseData.ACCESSID != ((IAccessItem)value).AccessId)
				{	// We have the underlying key.
					_reviewDetailTypeBaseData.SetDirty("ACCESSID");
					bChanged = true;
				}

				// If the assigned value is null or empty then clear the underlying key and call RemoveChild.

				if ((value == null) || (((IAccessItem)value).AccessId == 0))
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_reviewDetailTypeBaseData.ACCESSID = 1; // default
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
					_reviewDetailTypeBaseData.ACCESSID = ((IAccessItem)value).AccessId;
				}

				_reviewDetailTypeBaseData.SetNotNull("ACCESSID");

				if (bChanged)
				{
					InternalOnPropertyChanged("ACCESSID",_reviewDetailTypeBaseData.ACCESSID);
				}
			}
		}

		/// <summary>
		/// AddOnConditionFormula of type ApplicationConditionFormula.
		/// </summary>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				Result oRes = null;
				IComponent oReturnValue = null;

				if (_reviewDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1; // default
					_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				oRes = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oReturnValue, true);

			if (oRes[0].Code == 30L)
			{	// A code of 30 indicates that the child collection is empty.  This is not an error.
				((IEventHandler) oReturnValue).HandlerKey = _reviewDetailTypeBaseData.ADDCONDFRMLA;
			}
			else if (oReturnValue != null)
			{
				_reviewDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandler)oReturnValue).HandlerKey;
				InternalOnPropertyChanged("ADDCONDFRMLA",_reviewDetailTypeBaseData.ADDCONDFRMLA);
			}

				return (IEventHandler)oReturnValue;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				// Determine whether or not we are changing the value of this property.
				if (value == null)
				{	// The foreign key reference class has been set to null so we need to set the key to be its default value.
					if (_reviewDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault)
					{	// We have the underlying key.
						_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
						bChanged = true;
					}
				}
				else if (_reviewDetailTypeBaseData.ADDCONDFRMLA != ((IEventHandler)value).HandlerKey)
				{	// We have the underlying key.
					_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					bChanged = true;
				}

				// If an event handler was provided and the assigned value is null or empty then clear the underlying key and call RemoveChild.

				if ((value == null) || (((IEventHandler)value).HandlerKey == 0))
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1; // default
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_reviewDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandler)value).HandlerKey;
				}

				_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (bChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA",_reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// ClassName of type string.
		/// </summary>
		/// <remarks>
		/// This is the Apex Class Name that handles creation of Review Details of this type
		/// </remarks>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual string ClassName
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("CLASSNAME"))
				{
					LoadByKey();
				}

				return _reviewDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("CLASSNAME"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_reviewDetailTypeBaseData.CLASSNAME != value)
				{
					_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("CLASSNAME",_reviewDetailTypeBaseData.CLASSNAME);
				}
			}
		}

		/// <summary>
		/// Description of type string.
		/// </summary>
		/// <remarks>
		/// Description
		/// </remarks>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual string Description
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

				return _reviewDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_reviewDetailTypeBaseData.DESCRIPT != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("DESCRIPT",_reviewDetailTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// DisplayOrder of type int.
		/// </summary>
		/// <remarks>
		/// Order for Reivew Types to show on GUI
		/// </remarks>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual int DisplayOrder
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("DISPLAYORDER"))
				{
					LoadByKey();
				}

				return _reviewDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("DISPLAYORDER"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_reviewDetailTypeBaseData.DISPLAYORDER != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("DISPLAYORDER",_reviewDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary>
		/// EffectiveDate of type DateTime.
		/// </summary>
		/// <remarks>
		/// EffectiveDate
		/// </remarks>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				return _reviewDetailTypeBaseData.EFFDATE;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_reviewDetailTypeBaseData.EFFDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("EFFDATE",_reviewDetailTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// ExpireDate of type DateTime.
		/// </summary>
		/// <remarks>
		/// Expiration Date
		/// </remarks>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				return _reviewDetailTypeBaseData.EXPDATE;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_reviewDetailTypeBaseData.EXPDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("EXPDATE",_reviewDetailTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// PagePath of type string.
		/// </summary>
		/// <remarks>
		/// The page on the client that will derive and display values for this type
		/// </remarks>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual string PagePath
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("PAGEPATH"))
				{
					LoadByKey();
				}

				return _reviewDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("PAGEPATH"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				if (_reviewDetailTypeBaseData.PAGEPATH != value)
				{
					_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("PAGEPATH",_reviewDetailTypeBaseData.PAGEPATH);
				}
			}
		}

		/// <summary>
		/// ReviewDetailType of type ReviewDetailCollection.
		/// </summary>
		public virtual Welririx.CDR.Building.IReviewDetailCollection ReviewDetailType
		{
			get
			{
				//-- Always attempt to load child collections :)
				Result oRes;
				IComponent oComponent;
				oRes = GetChild("Welririx.CDR.Building.ReviewDetailCollection", "ReviewDetailType", out oComponent);
			if (oRes[0].Code == 30L)
			{	// A code of 30 indicates that the child collection is empty.  This is not an error.
				((IReviewDetailCollection) oComponent).ReviewDetailType = _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY;
			}
				return (IReviewDetailCollection)oComponent;
			}
		}

		/// <summary>
		/// ReviewDetailTypeKey of type int.
		/// </summary>
		/// <remarks>
		/// Autoincremented Key
		/// </remarks>
		public virtual int ReviewDetailTypeKey
		{
			get
			{
				return _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY;
			}
			set
			{

				bool bChanged = false;
				bool isKeyProperty = false;

				if (_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
					isKeyProperty = true;
					IsValid = false;					
					IsLoaded = false;					
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{	// The property value being set is a mapped db null of sorts or an empty string.
					_reviewDetailTypeBaseData.SetNull("APBLDGREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = value;
				}

				if (bChanged)
				{
					NotifyParent();
				}

				if (isKeyProperty)
				{
					InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY);
				}


			}
		}

		/// <summary>
		/// ReviewType of type ReviewType.
		/// </summary>
		/// <remarks>
		/// Automatically loads only if the required underlying data (the componentDataStore) is not already in memory.
		/// </remarks>
		public virtual Welririx.CDR.Building.IReviewType ReviewType
		{
			get
			{
				// Call LoadByKey if we haven't done so & we can auto load on property access.
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				Result oRes = null;
				IComponent oReturnValue = null;

				if (_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = 1; // default
					_reviewDetailTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
				}

				oRes = GetChild("Welririx.CDR.Building.ReviewType", "ReviewType", ref oReturnValue, true);

			if (oRes[0].Code == 30L)
			{	// A code of 30 indicates that the child collection is empty.  This is not an error.
				((IReviewType) oReturnValue).ReviewTypeKey = _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY;
			}
			else if (oReturnValue != null)
			{
				_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = ((IReviewType)oReturnValue).ReviewTypeKey;
				InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY",_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY);
			}

				return (IReviewType)oReturnValue;
			}
			set
			{
				// If we have a key and we can auto load on property access then load.
				if (CanAutoLoad("APBLDGREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;

				// Determine whether or not we are changing the value of this property.
				if (value == null)
				{	// The foreign key reference class has been set to null so we need to set the key to be its default value.
					if (_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY != NullDefault.IntDefault)
					{	// We have the underlying key.
						_reviewDetailTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
						bChanged = true;
					}
				}
				else if (_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY != ((IReviewType)value).ReviewTypeKey)
				{	// We have the underlying key.
					_reviewDetailTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
					bChanged = true;
				}

				// If the assigned value is null or empty then clear the underlying key and call RemoveChild.

				if ((value == null) || (((IReviewType)value).ReviewTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
					_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = 1; // default
				}
				else
				{
					SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", value);
					_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = ((IReviewType)value).ReviewTypeKey;
				}

				_reviewDetailTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY",_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY);
				}
			}
		}

        public override bool IsEffective
        {
            get
            {
                return ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) &&
                    (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date));
            }
        }

        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

        /// <summary>
		/// Component Data Store.
		/// </summary>
		/// <remarks>
		/// Data mapping object. This object can be cast to the appropriate data type if needed.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoDataExchange)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailTypeBaseData;
			}
		}

		#endregion

		#region "Base Protected Methods"

		/// <summary>
		/// Checks all required properties.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;

			Result oLocalRes = Result.Success;
			oRes = base.CheckAllRequired();
	
			if((IsNull("APBLDGREVDTLTYPEKEY")) && (ComponentStatus != ComponentProcessStatus.Deleted))
			{
				oRes = oRes.Add(new Result(3926002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ReviewDetailTypeKey","ReviewDetailType"})));
			}
			return oRes;
		}

		/// <summary>
		/// Checks all references to make sure they exist in the database.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oLocalRes = Result.Success;

			oRes = base.CheckChildrenInDatabase();

			if (AccessItem != null)
			{
				oLocalRes = AccessItem.CheckInDatabase();
				if (!oLocalRes.IsSuccess)
				{
					oRes = oRes.Add(new Result(3926000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AccessItem"})));
					oRes = oRes.Add(oLocalRes);
				}
				else if(IsDirty("ACCESSID")
					&& !AccessItem.IsEffective 
					&& ((IReadOnlyComponent)AccessItem).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AccessItem"})));
				}
				else
				{
					AccessItem = AccessItem;		// Force FK Ref to attach.
				}
			}
			if (AddOnConditionFormula != null)
			{
				oLocalRes = AddOnConditionFormula.CheckInDatabase();
				if (!oLocalRes.IsSuccess)
				{
					oRes = oRes.Add(new Result(3926001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
					oRes = oRes.Add(oLocalRes);
				}
				else if(IsDirty("ADDCONDFRMLA")
					&& !AddOnConditionFormula.IsEffective 
					&& ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"})));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;		// Force FK Ref to attach.
				}
			}
			if (ReviewType != null)
			{
				oLocalRes = ReviewType.CheckInDatabase();
				if (!oLocalRes.IsSuccess)
				{
					oRes = oRes.Add(new Result(3926003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
					oRes = oRes.Add(oLocalRes);
				}
				else if(IsDirty("APBLDGREVIEWTYPEKEY")
					&& !ReviewType.IsEffective 
					&& ((IReadOnlyComponent)ReviewType).IsLoaded)
				{
					oRes = oRes.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				}
				else
				{
					ReviewType = ReviewType;		// Force FK Ref to attach.
				}
			}

			return oRes;
		}

		#endregion
		
		#region "Base Source Methods"

		/// <summary>
		/// Returns the requested data value.
		/// </summary>
		/// <param name="name">Property name as a string.</param>
		/// <returns>Value of the given property.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
	
			switch (name.ToUpper())
			{
				case "ACCESSID":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.ACCESSID;
					break;
				}
				case "ADDBY":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.ADDBY;
					break;
				}
				case "ADDCONDFRMLA":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.ADDCONDFRMLA;
					break;
				}
				case "ADDDTTM":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.ADDDTTM;
					break;
				}
				case "APBLDGREVDTLTYPEKEY":
				{
					oReturnValue = _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY;
					break;
				}
				case "APBLDGREVIEWTYPEKEY":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY;
					break;
				}
				case "CLASSNAME":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.CLASSNAME;
					break;
				}
				case "DESCRIPT":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.DESCRIPT;
					break;
				}
				case "DISPLAYORDER":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.DISPLAYORDER;
					break;
				}
				case "EFFDATE":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.MODDTTM;
					break;
				}
				case "PAGEPATH":
				{
					// Call LoadByKey if we haven't done so & we can auto load on property access.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _reviewDetailTypeBaseData.PAGEPATH;
					break;
				}
				default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			}

			return oReturnValue;
		}

		/// <summary>
		/// Gets all the foreign key relationships defined for this component.
		/// </summary>
		/// <param name="oFKRelationships">A RelationPool object reference to be populated with CRelation objects.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;
		
			CRelation oFKR;
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWDETAILTYPE_ACCID1"))
			{
				oFKR = new CRelation();
				oFKR.Name = "FK_BLDGREVIEWDETAILTYPE_ACCID";
				oFKR.FromProdFamAndTable = "CDR.Building.BLDGREVIEWDETAILTYPE";
				oFKR.FromKey = "ACCESSID";
				oFKR.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				oFKR.ToKey = "ACCESSID";
				oFKR.CommonID = "BuildingApplicationReviewDetailTypes";
				oFKRelationships.Add("FK_BLDGREVIEWDETAILTYPE_ACCID1",oFKR);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWDETAILTYPE_CONDFR1"))
			{
				oFKR = new CRelation();
				oFKR.Name = "FK_BLDGREVIEWDETAILTYPE_CONDFR";
				oFKR.FromProdFamAndTable = "CDR.Building.BLDGREVIEWDETAILTYPE";
				oFKR.FromKey = "ADDCONDFRMLA";
				oFKR.ToProdFamAndTable = "Core.EVENTHANDLER";
				oFKR.ToKey = "HANDLERKEY";
				oFKR.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_BLDGREVIEWDETAILTYPE_CONDFR1",oFKR);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWDETAILTYPE_REVTYP1"))
			{
				oFKR = new CRelation();
				oFKR.Name = "FK_BLDGREVIEWDETAILTYPE_REVTYP";
				oFKR.FromProdFamAndTable = "CDR.Building.BLDGREVIEWDETAILTYPE";
				oFKR.FromKey = "APBLDGREVIEWTYPEKEY";
				oFKR.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				oFKR.ToKey = "APBLDGREVIEWTYPEKEY";
				oFKR.CommonID = "ReviewDetailTypes";
				oFKRelationships.Add("FK_BLDGREVIEWDETAILTYPE_REVTYP1",oFKR);
			}

			return oRes;
		}

		/// <summary>
		/// Summary of GetSchemaTable.
		/// </summary>
		/// <param name="oTable">Out param – SchemaTable object.</param>
		/// <returns>Result Object.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGREVIEWDETAILTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ReviewDetailType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ReviewDetailType";
						oTable.TableType = Welririx.Core.Data.TableType.HumanInvolvedProcess;

						SchemaColumn oColACCESSID = new SchemaColumn();
						oColACCESSID.Name = "ACCESSID";
						oColACCESSID.CommonID = "AccessItem";
						oColACCESSID.DataType = "I";
						oColACCESSID.ParentObject = oTable;
						oColACCESSID.Length = 0;
						oColACCESSID.UseSearchOrder = 0;
						oColACCESSID.ShowSearchOrder = 0;
						oColACCESSID.DefaultValue = "1";
						oColACCESSID.HasCheckConstraint = false;
						oColACCESSID.FKey = "Core.AccessControl.ACCESSITEMS";
						oColACCESSID.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						oColACCESSID.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", oColACCESSID);
						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
						SchemaColumn oColADDCONDFRMLA = new SchemaColumn();
						oColADDCONDFRMLA.Name = "ADDCONDFRMLA";
						oColADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						oColADDCONDFRMLA.DataType = "I";
						oColADDCONDFRMLA.ParentObject = oTable;
						oColADDCONDFRMLA.Length = 0;
						oColADDCONDFRMLA.UseSearchOrder = 0;
						oColADDCONDFRMLA.ShowSearchOrder = 0;
						oColADDCONDFRMLA.DefaultValue = "1";
						oColADDCONDFRMLA.HasCheckConstraint = false;
						oColADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						oColADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						oColADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oColADDCONDFRMLA);
						SchemaColumn oColCLASSNAME = new SchemaColumn();
						oColCLASSNAME.Name = "CLASSNAME";
						oColCLASSNAME.CommonID = "ClassName";
						oColCLASSNAME.DataType = "V";
						oColCLASSNAME.ParentObject = oTable;
						oColCLASSNAME.Length = 100;
						oColCLASSNAME.UseSearchOrder = 0;
						oColCLASSNAME.ShowSearchOrder = 0;
						oColCLASSNAME.DefaultValue = "";
						oColCLASSNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", oColCLASSNAME);
						SchemaColumn oColDESCRIPT = new SchemaColumn();
						oColDESCRIPT.Name = "DESCRIPT";
						oColDESCRIPT.CommonID = "Description";
						oColDESCRIPT.DataType = "V";
						oColDESCRIPT.ParentObject = oTable;
						oColDESCRIPT.Length = 300;
						oColDESCRIPT.UseSearchOrder = 0;
						oColDESCRIPT.ShowSearchOrder = 0;
						oColDESCRIPT.DefaultValue = "";
						oColDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColDESCRIPT);
						SchemaColumn oColDISPLAYORDER = new SchemaColumn();
						oColDISPLAYORDER.Name = "DISPLAYORDER";
						oColDISPLAYORDER.CommonID = "DisplayOrder";
						oColDISPLAYORDER.DataType = "I";
						oColDISPLAYORDER.ParentObject = oTable;
						oColDISPLAYORDER.Length = 0;
						oColDISPLAYORDER.UseSearchOrder = 0;
						oColDISPLAYORDER.ShowSearchOrder = 0;
						oColDISPLAYORDER.DefaultValue = "";
						oColDISPLAYORDER.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", oColDISPLAYORDER);
						SchemaColumn oColEFFDATE = new SchemaColumn();
						oColEFFDATE.Name = "EFFDATE";
						oColEFFDATE.CommonID = "EffectiveDate";
						oColEFFDATE.DataType = "T";
						oColEFFDATE.ParentObject = oTable;
						oColEFFDATE.Length = 0;
						oColEFFDATE.UseSearchOrder = 0;
						oColEFFDATE.ShowSearchOrder = 0;
						oColEFFDATE.DefaultValue = "";
						oColEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColEFFDATE);
						SchemaColumn oColEXPDATE = new SchemaColumn();
						oColEXPDATE.Name = "EXPDATE";
						oColEXPDATE.CommonID = "ExpireDate";
						oColEXPDATE.DataType = "T";
						oColEXPDATE.ParentObject = oTable;
						oColEXPDATE.Length = 0;
						oColEXPDATE.UseSearchOrder = 0;
						oColEXPDATE.ShowSearchOrder = 0;
						oColEXPDATE.DefaultValue = "";
						oColEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColEXPDATE);
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);
						SchemaColumn oColPAGEPATH = new SchemaColumn();
						oColPAGEPATH.Name = "PAGEPATH";
						oColPAGEPATH.CommonID = "PagePath";
						oColPAGEPATH.DataType = "V";
						oColPAGEPATH.ParentObject = oTable;
						oColPAGEPATH.Length = 300;
						oColPAGEPATH.UseSearchOrder = 0;
						oColPAGEPATH.ShowSearchOrder = 0;
						oColPAGEPATH.DefaultValue = "";
						oColPAGEPATH.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", oColPAGEPATH);
						SchemaColumn oColAPBLDGREVDTLTYPEKEY = new SchemaColumn();
						oColAPBLDGREVDTLTYPEKEY.Name = "APBLDGREVDTLTYPEKEY";
						oColAPBLDGREVDTLTYPEKEY.CommonID = "ReviewDetailTypeKey";
						oColAPBLDGREVDTLTYPEKEY.DataType = "I";
						oColAPBLDGREVDTLTYPEKEY.ParentObject = oTable;
						oColAPBLDGREVDTLTYPEKEY.Length = 0;
						oColAPBLDGREVDTLTYPEKEY.UseSearchOrder = 0;
						oColAPBLDGREVDTLTYPEKEY.ShowSearchOrder = 0;
						oColAPBLDGREVDTLTYPEKEY.DefaultValue = "";
						oColAPBLDGREVDTLTYPEKEY.HasCheckConstraint = false;
						oColAPBLDGREVDTLTYPEKEY.Key = "PRIMARY";
						oColAPBLDGREVDTLTYPEKEY.RefTable = "ZEQ_BLDGREVIEWDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APBLDGREVDTLTYPEKEY");
						oTable.Columns.Add("APBLDGREVDTLTYPEKEY", oColAPBLDGREVDTLTYPEKEY);

						SchemaColumn oColAPBLDGREVIEWTYPEKEY = new SchemaColumn();
						oColAPBLDGREVIEWTYPEKEY.Name = "APBLDGREVIEWTYPEKEY";
						oColAPBLDGREVIEWTYPEKEY.CommonID = "ReviewType";
						oColAPBLDGREVIEWTYPEKEY.DataType = "I";
						oColAPBLDGREVIEWTYPEKEY.ParentObject = oTable;
						oColAPBLDGREVIEWTYPEKEY.Length = 0;
						oColAPBLDGREVIEWTYPEKEY.UseSearchOrder = 0;
						oColAPBLDGREVIEWTYPEKEY.ShowSearchOrder = 0;
						oColAPBLDGREVIEWTYPEKEY.DefaultValue = "1";
						oColAPBLDGREVIEWTYPEKEY.HasCheckConstraint = false;
						oColAPBLDGREVIEWTYPEKEY.FKey = "CDR.Building.BLDGREVIEWTYPE";
						oColAPBLDGREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Building.ReviewType";
						oColAPBLDGREVIEWTYPEKEY.FKeyColName = "APBLDGREVIEWTYPEKEY";
						oTable.Columns.Add("APBLDGREVIEWTYPEKEY", oColAPBLDGREVIEWTYPEKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oRes;
		}

		/// <summary>
		/// Gets the table name of the child collection with the given common id.
		/// </summary>
		/// <param name="sFKCommonID">Common id of the child collection.</param>
		/// <returns>The table name, or null if there is no such child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;

			if (sFKCommonID.CompareTo("ReviewDetailType") == 0)
			{
				sTableName = "CDR.Building.ReviewDetail";
			}

			return sTableName;
		}

		/// <summary>
		/// Gets the Schema Table for this business object.
		/// </summary>
		/// <param name="oTable">The parameter will be a schema table object.</param>
		/// <returns>Result object success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oRes;
		}

		/// <summary>
		/// Updates the value of the requested field.
		/// </summary>
		/// <param name="name">Property name as a string.</param>
		/// <param name="value">New value for property as an object.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;

			switch (name.ToUpper())
			{
				case "ACCESSID":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.ACCESSID)
						{
							_reviewDetailTypeBaseData.SetDirty("ACCESSID");
							_reviewDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID",_reviewDetailTypeBaseData.ACCESSID);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDBY":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.ADDBY)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDBY");
							_reviewDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_reviewDetailTypeBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDCONDFRMLA":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.ADDCONDFRMLA)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA",_reviewDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.ADDDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDDTTM");
							_reviewDetailTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_reviewDetailTypeBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "APBLDGREVDTLTYPEKEY":
				{
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
							IsValid = false;							
							IsLoaded = false;							
							_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY",_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("APBLDGREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "APBLDGREVIEWTYPEKEY":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
							_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY",_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "CLASSNAME":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.CLASSNAME)
						{
							_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
							_reviewDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME",_reviewDetailTypeBaseData.CLASSNAME);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "DESCRIPT":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.DESCRIPT)
						{
							_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
							_reviewDetailTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT",_reviewDetailTypeBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "DISPLAYORDER":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _reviewDetailTypeBaseData.DISPLAYORDER)
						{
							_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_reviewDetailTypeBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER",_reviewDetailTypeBaseData.DISPLAYORDER);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "EFFDATE":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.EFFDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EFFDATE");
							_reviewDetailTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE",_reviewDetailTypeBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "EXPDATE":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.EXPDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EXPDATE");
							_reviewDetailTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE",_reviewDetailTypeBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.MODBY)
						{
							_reviewDetailTypeBaseData.SetDirty("MODBY");
							_reviewDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_reviewDetailTypeBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _reviewDetailTypeBaseData.MODDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("MODDTTM");
							_reviewDetailTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_reviewDetailTypeBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "PAGEPATH":
				{
					// If we have a key and we can auto load on property access then load.
					if (CanAutoLoad(name))
					{	// If we can auto load and we are still not loaded this should return IsLoaded as false.
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _reviewDetailTypeBaseData.PAGEPATH)
						{
							_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
							_reviewDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH",_reviewDetailTypeBaseData.PAGEPATH);
						}
						if (Component.IsEmptyValue(value))
						{	// The property value being set is a mapped db null of sorts or an empty string.
							_reviewDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						oRes = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					oRes = base.SetDataValue(name, value);
					break;
				}
			}

			return oRes;
		}

		/// <summary>
		/// Sets the default values of this class instance.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APBLDGREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#region "Base Data"

		/// <summary>
		/// Underlying data store for a component instance.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailTypeBaseData : ComponentData<ReviewDetailTypeBaseData>
		{
			#region "Base Variables"

			/// <summary>
			/// ACCESSID
			/// </summary>
			public int ACCESSID;
			/// <summary>
			/// ADDBY
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// ADDCONDFRMLA
			/// </summary>
			public int ADDCONDFRMLA;
			/// <summary>
			/// ADDDTTM
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// APBLDGREVDTLTYPEKEY
			/// </summary>
			public int APBLDGREVDTLTYPEKEY;
			/// <summary>
			/// APBLDGREVIEWTYPEKEY
			/// </summary>
			/// <remarks>
			/// (FK) - Welririx.CDR.Building.ReviewType
			/// </remarks>
			public int APBLDGREVIEWTYPEKEY;
			/// <summary>
			/// CLASSNAME
			/// </summary>
			public string CLASSNAME;
			/// <summary>
			/// DESCRIPT
			/// </summary>
			public string DESCRIPT;
			/// <summary>
			/// DISPLAYORDER
			/// </summary>
			public int DISPLAYORDER;
			/// <summary>
			/// EFFDATE
			/// </summary>
			public DateTime EFFDATE;
			/// <summary>
			/// EXPDATE
			/// </summary>
			public DateTime EXPDATE;
			/// <summary>
			/// MODBY
			/// </summary>
			public string MODBY;
			/// <summary>
			/// MODDTTM
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// PAGEPATH
			/// </summary>
			public string PAGEPATH;
			#endregion

			#region "Base Methods"

			/// <summary>
			/// Base constructor.
			/// </summary>
			public ReviewDetailTypeBaseData() : base(14)
			{
			}

			/// <summary>
			/// Gets the index of the column with the given name.
			/// </summary>
			/// <param name="name">The column name.</param>
			/// <returns>The index of the column, or -1 if there is no such column.</returns>
			public override int GetColumnIndex(string name)
			{
				int iColumn = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
					{
						iColumn = 0;
						break;
					}
					case "ADDBY":
					{
						iColumn = 1;
						break;
					}
					case "ADDCONDFRMLA":
					{
						iColumn = 2;
						break;
					}
					case "ADDDTTM":
					{
						iColumn = 3;
						break;
					}
					case "APBLDGREVDTLTYPEKEY":
					{
						iColumn = 4;
						break;
					}
					case "APBLDGREVIEWTYPEKEY":
					{
						iColumn = 5;
						break;
					}
					case "CLASSNAME":
					{
						iColumn = 6;
						break;
					}
					case "DESCRIPT":
					{
						iColumn = 7;
						break;
					}
					case "DISPLAYORDER":
					{
						iColumn = 8;
						break;
					}
					case "EFFDATE":
					{
						iColumn = 9;
						break;
					}
					case "EXPDATE":
					{
						iColumn = 10;
						break;
					}
					case "MODBY":
					{
						iColumn = 11;
						break;
					}
					case "MODDTTM":
					{
						iColumn = 12;
						break;
					}
					case "PAGEPATH":
					{
						iColumn = 13;
						break;
					}
				}
				return iColumn;
			}

			protected override void Copy(ReviewDetailTypeBaseData from, ReviewDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGREVDTLTYPEKEY = from.APBLDGREVDTLTYPEKEY;
				to.APBLDGREVIEWTYPEKEY = from.APBLDGREVIEWTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
			}

			#endregion
		}
		#endregion

		#endregion
	}
}
#pragma warning restore 1591
