namespace Welririx.CDR.Building {
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.XPath;

    /// <summary>
    /// <para>
    /// This class implements <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheckBase">Welririx.CDR.Building.ProcessStateReviewStatusCheckBase</see> in the CDR_Building component package.
    /// </para>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
    public abstract class ProcessStateReviewStatusCheckBase : Welririx.Core.Business.Component, IProcessStateReviewStatusCheckBase, INonValidateComponent, IReadOnlyComponent, IXmlSerializable, ITransactable,
        IStateManager
    { 

        #region Constructors

        /// <summary>
        /// This method is a constructor for the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheckBase" /> component. The parameterless constructor that
        /// should always be in every component class."
        /// </summary>
        /// <returns>
        /// An instance on the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheckBase" /> component.
        /// </returns>
        public ProcessStateReviewStatusCheckBase()
        {
            // Both constructors set up the same table name, key column and parent linkage, so a
            // change to one must be made in the other too. SetDefaultValues runs last so the data
            // store holds null defaults before anything reads it.
            m_sTableName = "BLDGPROCSTATECHKREVIEW";
            KeyColumns.Add( new DBRef( m_sTableName, "APBLDGPROCSTATECHKREVKEY" ) );
            // This links the APBLDGPROCSTATECHKKEY column of this record to the matching column of
            // BLDGPROCSTATECHECK, which is the table the ProcessStateStatusCheck property resolves
            // against.
            ParentLinkages.Add( new DBParentLinkage( "APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK" ) );
            SetDefaultValues();
        }

        /// <summary>
		/// This method is a constructor for the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheckBase" /> component. The 
        /// parameterized constructor for serializable component class."
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        /// <returns>
        /// An instance on the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheckBase" /> component.
        /// </returns>
        public ProcessStateReviewStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This repeats the parameterless constructor after base deserialization, so the key
            // column and parent linkage are registered the same way on both paths.
            m_sTableName = "BLDGPROCSTATECHKREVIEW";
            KeyColumns.Add( new DBRef( m_sTableName, "APBLDGPROCSTATECHKREVKEY" ) );
            ParentLinkages.Add( new DBParentLinkage( "APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK" ) );
            SetDefaultValues();
        }

        #endregion Constructors

        #region Properties

		/// <summary>
		/// <para>
		/// Returns the <see cref="System.Int32">System.Int32</see> that represents the Process State Review Status Check.
        /// This is a primary key.
		/// </para>
		/// </summary>
		/// <value><para> The <see cref="System.Int32">System.Int32</see> that represents the Process State Review Status Check.
        /// This is a primary key.</para><para>Data type: System.Int32.</para></value>
        public virtual int ProcessStateReviewStatusCheckKey
        {
            get
            {
                return _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY;
            }
            set
            {
                // Flag that tells us whether we need to notify the parent (if any) that its "mated" or join to "child" objects have changed. A mated or
                // joined field is a foreign key "mated" or "joined" to a parent primary key. If the foreign key changes, we must let the parent know so
                // it can correctly fetch the "child" object through invocation of its "child" get accessor.
                bool bNotifyParent = false;

                // Flag that tells us whether we need to notify the parent (if any) that the primary key has changed. If the key changes, we must let
                // the parent know so it can ask for the "child" object through invocation of its "child" get accessor. This way, we can force the load
                // of the "child" object.
                bool bNotifyToRefreshViaLoad = false;

                // Has the property changed?
                if (_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY != value)
                {
                    // Mark the data dirty for the new value about to be assigned.
                    _processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKREVKEY");

                    // Flag that tells us to notify the parent that the primary key has changed. We do this just before we actually change the key. We do
                    // this so the component is still in a valid state when it goes to notify everyone that the primary key had been changed (i.e. change
                    // control events).
                    bNotifyToRefreshViaLoad = true;

                    // Reset flags.
                    IsValid = false;
                    // Clearing IsLoaded means the data held now no longer matches the new key, so
                    // the next auto-load can read the record again.
                    IsLoaded = false;

                    // We must always notify the parent that the primary key has changed. The parent uses the key in the case that the "child" changes.
                    bNotifyParent = true;
                }

                // Do we have an empty value? If so, set the value for this component's primary key to the "NULL" value of its data type.
                if (Component.IsEmptyValue(value))
                {
                    // An empty key is stored as NullDefault.IntDefault and flagged null, so
                    // IsNull("APBLDGPROCSTATECHKREVKEY") in CheckAllRequired reports it as missing
                    // unless the record is being deleted.
                    _processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKREVKEY");
                    _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = NullDefault.IntDefault;
                }
                // Do we not have an empty value? If so, we set it.
                else 
                {
                    _processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKREVKEY");
                    _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = value;
                }
                
                // Inform our owner (if any) that we have changed. The owner will take the appropriate action based on the type of relationship any
                // other component that references this component as a "child". Owners always need to know this information so they can ask for the
                // "child" object via get accessors and take the appropriate action such as reloading the "child" due to this component's primary
                if (bNotifyParent)
                {
                    // The parent is told before the change event is raised, so listeners that
                    // respond to the event see a parent that already knows the new key.
                    NotifyParent();    
                }

                // Do we need to tell the control that the child is involved that the key has changed?
                if (bNotifyToRefreshViaLoad)
                {
                    // Refresh and event interested parties (typically a data binding control).
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY);    
                }
            } 
        }

		/// <summary>
		/// <para>
		/// Returns the <see cref="Welririx.CDR.Building.IProcessStateStatusCheck">Welririx.CDR.Building.ProcessStateStatusCheck</see> that uses the Process State Status Check.
		/// </para>
		/// </summary>
		/// <value><para> The <see cref="Welririx.CDR.Building.IProcessStateStatusCheck">Welririx.CDR.Building.ProcessStateStatusCheck</see> that uses the Process State Status Check.</para><para>Data type: Welririx.CDR.Building.IProcessStateStatusCheck.</para></value>
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                //
                // If the child persistence key is not empty (this, in turn, was linked to the parent when the parent's primary key was set),
                // and the child component is not loaded, invoke the LoadByKey method so the child is read in from the database.
                //
                if(CanAutoLoad("APBLDGPROCSTATECHKKEY"))
            		LoadByKey();

                Result oResult = null;
                IComponent oProcessStateStatusCheck = null;
                //
                // Has the foreign key for the child object been set?
                //
                if (_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    //
                    // Yes.  So just set it to one so we can get our null object.
                    //
                    _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                    //
                    // Explicitly mark the pk as "touched"
                    //
                    _processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                }

                    //
                    // Ask our parent object for the child object.
                    //
                    oResult = GetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oProcessStateStatusCheck, true);

                    //
                    // Did we get a "null object" back?
                    //
                    if (oResult[0].Code == 30)
                    {   
                        //
                        // Yes.  So just set the key of the "null object" to the FK that is "joining" the two objects.
                        //
                        ((IProcessStateStatusCheckBase)oProcessStateStatusCheck).ProcessStateStatusCheckKey = _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                    }
                    //
                    // Did we find the child object?
                    //
                    else if (oProcessStateStatusCheck != null)
                    {   
                        //
                        // Yes.  So we adjust our joined key to be the same as our child.
                        //
                        _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)oProcessStateStatusCheck).ProcessStateStatusCheckKey;
                    //
                    // Notify interested parties that the 'joined' foreign key has changed so we can tell the world.
                    //
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                    }

                return (IProcessStateStatusCheck) oProcessStateStatusCheck;
            }
            set
            {
                //
                // If the child persistence key is not empty (this, in turn, was linked to the parent when the parent's primary key was set),
                // and the child component is not loaded, invoke the LoadByKey method so the child is read in from the database.
                //
                if(CanAutoLoad("APBLDGPROCSTATECHKKEY"))
            		LoadByKey();

                bool bUpdateNeeded = false;

                //
                // Determine if the migrate child's key is different from the foreign key. This only TRUE the first time the key changes.
                //
                if ((value == null && _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY != NullDefault.IntDefault)  ||
                    (value != null && _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
                {
                    //
                    // Mark the data dirty for the new foreign key assignment, which must take place BEFORE the component is set as a
                    // child in the next step.
                    //
                    _processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                    //
                    // Correct value for the next step.
                    //
                    bUpdateNeeded = true;
                }
                //
                // If the value for this parent component is null or the parent primary key is 0, store the "NULL" component in this
                // parent. Otherwise, we record the actual child component as a sibling in the component model.
                //
                if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    //
                    // Bad FK.  Must reset it for parent object search in 'set' portion of the property accessor.  This should force the
                    // proper child object to be found in the repository.
                    //
                    _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
                    //
                    // Grab the foreign key from the child and put it into "our" object since we don't know how to actually access
                    // what "our" object links to directly in the database.
                    //
                    _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
                }
                //
                // Explicitly mark the pk as "touched"
                //
                _processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                //
                // Notify interested parties that the value of this property changed.
                //
                if (bUpdateNeeded)
                {
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }
            }
        }

		/// <summary>
		/// <para>
		/// Returns the <see cref="Welririx.CDR.Building.IReviewResult">Welririx.CDR.Building.ReviewResult</see> that represents the Review Result.
		/// </para>
		/// </summary>
		/// <value><para> The <see cref="Welririx.CDR.Building.IReviewResult">Welririx.CDR.Building.ReviewResult</see> that represents the Review Result.</para><para>Data type: Welririx.CDR.Building.IReviewResult.</para></value>
		public virtual IReviewResult ReviewResult
        {
            get
            {
                //
                // If the child persistence key is not empty (this, in turn, was linked to the parent when the parent's primary key was set),
                // and the child component is not loaded, invoke the LoadByKey method so the child is read in from the database.
                //
                if(CanAutoLoad("RESULT"))
            		LoadByKey();

                Result oResult = null;
                IComponent oReviewResult = null;
                //
                // Has the foreign key for the child object been set?
                //
                if (_processStateReviewStatusCheckBaseData.RESULT == NullDefault.StringDefault)
                {
                    //
                    // Yes.  So just set it to " " so we can get our null object.
                    //
                    _processStateReviewStatusCheckBaseData.RESULT = " ";
                    //
                    // Explicitly mark the pk as "touched"
                    //
                    _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                }

                    //
                    // Ask our parent object for the child object.
                    //
                    oResult = GetChild("Welririx.CDR.Building.ReviewResult", "ReviewResult", ref oReviewResult, true);

                    //
                    // Did we get a "null object" back?
                    //
                    if (oResult[0].Code == 30)
                    {   
                        //
                        // Yes.  So just set the key of the "null object" to the FK that is "joining" the two objects.
                        //
                        ((IComponentCode)oReviewResult).Code = _processStateReviewStatusCheckBaseData.RESULT;
                    }
                    //
                    // Did we find the child object?
                    //
                    else if (oReviewResult != null)
                    {   
                        //
                        // Yes.  So we adjust our joined key to be the same as our child.
                        //
                        _processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)oReviewResult).Code;
                    //
                    // Notify interested parties that the 'joined' foreign key has changed so we can tell the world.
                    //
                    InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
                    }

                return (IReviewResult) oReviewResult;
            }
            set
            {
                //
                // If the child persistence key is not empty (this, in turn, was linked to the parent when the parent's primary key was set),
                // and the child component is not loaded, invoke the LoadByKey method so the child is read in from the database.
                //
                if(CanAutoLoad("RESULT"))
            		LoadByKey();

                bool bUpdateNeeded = false;

                //
                // Determine if the migrate child's key is different from the foreign key. This only TRUE the first time the key changes.
                //
                if ((value == null && _processStateReviewStatusCheckBaseData.RESULT != NullDefault.StringDefault)  ||
                    (value != null && _processStateReviewStatusCheckBaseData.RESULT != ((IComponentCode)value).Code))
                {
                    //
                    // Mark the data dirty for the new foreign key assignment, which must take place BEFORE the component is set as a
                    // child in the next step.
                    //
                    _processStateReviewStatusCheckBaseData.SetDirty("RESULT");
                    //
                    // Correct value for the next step.
                    //
                    bUpdateNeeded = true;
                }
                //
                // If the value for this parent component is null or the parent primary key is 0, store the "NULL" component in this
                // parent. Otherwise, we record the actual child component as a sibling in the component model.
                //
                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Building.ReviewResult", "ReviewResult");
                    //
                    // Bad FK.  Must reset it for parent object search in 'set' portion of the property accessor.  This should force the
                    // proper child object to be found in the repository.
                    //
                    _processStateReviewStatusCheckBaseData.RESULT = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ReviewResult", "ReviewResult", (IComponent)value);
                    //
                    // Grab the foreign key from the child and put it into "our" object since we don't know how to actually access
                    // what "our" object links to directly in the database.
                    //
                    _processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)value).Code;
                }
                //
                // Explicitly mark the pk as "touched"
                //
                _processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
                //
                // Notify interested parties that the value of this property changed.
                //
                if (bUpdateNeeded)
                {
                    InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
                }
            }
        }

		/// <summary>
		/// <para>
		/// Returns the <see cref="Welririx.CDR.Building.IReviewType">Welririx.CDR.Building.ReviewType</see> that represents the Review Type.
		/// </para>
		/// </summary>
		/// <value><para> The <see cref="Welririx.CDR.Building.IReviewType">Welririx.CDR.Building.ReviewType</see> that represents the Review Type.</para><para>Data type: Welririx.CDR.Building.IReviewType.</para></value>
		public virtual IReviewType ReviewType
        {
            get
            {
                //
                // If the child persistence key is not empty (this, in turn, was linked to the parent when the parent's primary key was set),
                // and the child component is not loaded, invoke the LoadByKey method so the child is read in from the database.
                //
                if(CanAutoLoad("APBLDGREVIEWTYPEKEY"))
            		LoadByKey();

                Result oResult = null;
                IComponent oReviewType = null;
                //
                // Has the foreign key for the child object been set?
                //
                if (_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY == NullDefault.IntDefault)
                {
                    //
                    // Yes.  So just set it to one so we can get our null object.
                    //
                    _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = 1;
                    //
                    // Explicitly mark the pk as "touched"
                    //
                    _processStateReviewStatusCheckBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                }

                    //
                    // Ask our parent object for the child object.
                    //
                    oResult = GetChild("Welririx.CDR.Building.ReviewType", "ReviewType", ref oReviewType, true);

                    //
                    // Did we get a "null object" back?
                    //
                    if (oResult[0].Code == 30)
                    {   
                        //
                        // Yes.  So just set the key of the "null object" to the FK that is "joining" the two objects.
                        //
                        ((IReviewTypeBase)oReviewType).ReviewTypeKey = _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY;
                    }
                    //
                    // Did we find the child object?
                    //
                    else if (oReviewType != null)
                    {   
                        //
                        // Yes.  So we adjust our joined key to be the same as our child.
                        //
                        _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)oReviewType).ReviewTypeKey;
                    //
                    // Notify interested parties that the 'joined' foreign key has changed so we can tell the world.
                    //
                    InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY);
                    }

                return (IReviewType) oReviewType;
            }
            set
            {
                //
                // If the child persistence key is not empty (this, in turn, was linked to the parent when the parent's primary key was set),
                // and the child component is not loaded, invoke the LoadByKey method so the child is read in from the database.
                //
                if(CanAutoLoad("APBLDGREVIEWTYPEKEY"))
            		LoadByKey();

                bool bUpdateNeeded = false;

                //
                // Determine if the migrate child's key is different from the foreign key. This only TRUE the first time the key changes.
                //
                if ((value == null && _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY != NullDefault.IntDefault)  ||
                    (value != null && _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
                {
                    //
                    // Mark the data dirty for the new foreign key assignment, which must take place BEFORE the component is set as a
                    // child in the next step.
                    //
                    _processStateReviewStatusCheckBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                    //
                    // Correct value for the next step.
                    //
                    bUpdateNeeded = true;
                }
                //
                // If the value for this parent component is null or the parent primary key is 0, store the "NULL" component in this
                // parent. Otherwise, we record the actual child component as a sibling in the component model.
                //
                if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ReviewType", "ReviewType");
                    //
                    // Bad FK.  Must reset it for parent object search in 'set' portion of the property accessor.  This should force the
                    // proper child object to be found in the repository.
                    //
                    _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ReviewType", "ReviewType", (IComponent)value);
                    //
                    // Grab the foreign key from the child and put it into "our" object since we don't know how to actually access
                    // what "our" object links to directly in the database.
                    //
                    _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
                }
                //
                // Explicitly mark the pk as "touched"
                //
                _processStateReviewStatusCheckBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
                //
                // Notify interested parties that the value of this property changed.
                //
                if (bUpdateNeeded)
                {
                    InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY);
                }
            }
        }

        #endregion Properties

        #region Business Methods

		/// <summary>
		/// <para>
		/// Gets the product family for the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheck" /> instance.
		/// </para>
		/// </summary>
		/// <returns>
		/// The product family for the component instance.
		/// </returns>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}

        /// <summary>
		/// <para>
        /// Returns the data structure used to store the values for <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheck" /> at runtime.
        /// </para>
		/// </summary>
		/// <returns>
        /// The <see cref="Welririx.Core.Business.IComponentData" /> instance that encapsulates the data for the component.
        /// </returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientMethodsOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateReviewStatusCheckBaseData;
            }
        }

		/// <summary>
		/// <para>
		/// Checks that all required attributes are filled in. This method is typically called by method <see cref="Welririx.Core.Business.Component.CheckRequiredIDs" />
        /// to check that the component is fit for insert.  It is also called by <see cref="Welririx.Core.Business.Component.CheckRequired" /> to check
        /// that the component is valid.
		/// </para>
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result" /> returned for data retrieval of database records.
		/// </returns>
		protected override Result CheckAllRequired ()
		{
            // Results build up through Add, so every missing field is reported together and
            // checking does not stop at the first error.
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckAllRequired();

			// The primary key is required unless the component is being added (it gets its key then).
			if((IsNull("APBLDGPROCSTATECHKREVKEY")) && (ComponentStatus != ComponentProcessStatus.Deleted))
				oResult = oResult.Add(new Result(3529002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateReviewStatusCheckKey", "ProcessStateReviewStatusCheck")));

                // Reading ProcessStateStatusCheck can change APBLDGPROCSTATECHKKEY from the null
                // default to 1 and flag it not null, so IsNull below tests the state after that
                // read.
                if (ProcessStateStatusCheck != null)
                    oChildResult = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();

                    // This test sits outside the null check above, so a null property is tested
                    // here too and reported as a missing link.
                    if (ProcessStateStatusCheck == null || ((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APBLDGPROCSTATECHKKEY") || !oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(oChildResult);
                    // The child's own result is added first and then this record's error 3529000,
                    // so callers see the underlying cause together with the missing-link message.
                    oResult = oResult.Add(new Result(3529000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheck", "ProcessStateReviewStatusCheck")));
                }

			return (oResult);
		}

		/// <summary>
		/// Checks to see if the foreign keys in the component exist in their parent tables. This method is typically 
		/// called by method <see cref="Welririx.Core.Business.Component.CheckInDatabase" /> to check that the component is fit for insert.
		/// </summary>
		/// <returns>
		/// <see cref="Welririx.Core.Result" /> returned for data retrieval of database records.
		/// </returns>
		protected override Result CheckChildrenInDatabase ()
		{
            // Each linked component has its own error number here (3529001, 3529004 and 3529003),
            // while 2029 is shared for "not effective" and the component name tells them apart.
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            if (ProcessStateStatusCheck != null)
            {
                oChildResult = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3529001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheck")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APBLDGPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheck")));
                }
                else 
                {
                    // Assigning the property to itself runs the setter again, which registers the
                    // component with SetChild and copies its key into this record's foreign key.
                    ProcessStateStatusCheck = ProcessStateStatusCheck;
                }
            }

            if (ReviewResult != null)
            {
                oChildResult = ((IComponent)ReviewResult).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3529004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewResult")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("RESULT") && !((IComponent)ReviewResult).IsEffective && ((IReadOnlyComponent)ReviewResult).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewResult")));
                }
                else 
                {
                    ReviewResult = ReviewResult;
                }
            }

            if (ReviewType != null)
            {
                oChildResult = ((IComponent)ReviewType).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3529003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APBLDGREVIEWTYPEKEY") && !((IComponent)ReviewType).IsEffective && ((IReadOnlyComponent)ReviewType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
                }
                else 
                {
                    ReviewType = ReviewType;
                }
            }

			return (oResult);
		}

        /// <summary>
        /// Returns an attribute value for the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheck" /> component with the specified attribute name.
        /// </summary>
        /// <param name="name">
        /// The name of the attribute for which to get a value.
        /// </param>
        /// <returns>
        /// The attribute value associated with the specified attribute name.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

            // Names are matched without regard to case. Names not listed here go to the base
            // class.
            switch (name.ToUpper())
            {
            case "ADDBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.ADDBY;
                    break;
                }
                
            case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.ADDDTTM;
                    break;
                }
                
            case "APBLDGPROCSTATECHKKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                    break;
                }
                
            // The primary key is returned without an auto-load, because loading depends on this
            // key and must not be triggered by reading it.
            case "APBLDGPROCSTATECHKREVKEY":
                {
                    oValue = _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY;
                    break;
                }
                
            case "APBLDGREVIEWTYPEKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY;
                    break;
                }
                
            case "MODBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.MODBY;
                    break;
                }
                
            case "MODDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.MODDTTM;
                    break;
                }
                
            case "RESULT":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateReviewStatusCheckBaseData.RESULT;
                    break;
                }
                
            default:
                {
                    oValue = base.GetDataValue(name);
                    break;
                }

            }
            return oValue;
        }

        /// <summary>
        /// Each relation is stored under a pool key ending in "1" while its Name has no suffix.
        /// ContainsKey checks the pool key, so several calls with the same pool add each relation
        /// only once.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
			Result oResult = Result.Success;
			// All three relations share the CommonID "ProcessStateReviewStatusChecks", which ties
			// them to this component's collection name.
			if(!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKREV_CHKKEY1"))
			{
				CRelation oRelation1 = new CRelation();
				oRelation1.Name = "FK_BLDGPROCSTATECHKREV_CHKKEY";
				oRelation1.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKREVIEW";
				oRelation1.FromKey = "APBLDGPROCSTATECHKKEY";
				oRelation1.ToProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
				oRelation1.ToKey = "APBLDGPROCSTATECHKKEY";
				oRelation1.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHKREV_CHKKEY1", oRelation1);
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKREV_RESULT1"))
			{
				CRelation oRelation1 = new CRelation();
				oRelation1.Name = "FK_BLDGPROCSTATECHKREV_RESULT";
				oRelation1.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKREVIEW";
				oRelation1.FromKey = "RESULT";
				oRelation1.ToProdFamAndTable = "CDR.Building.BLDGREVIEWRESULT";
				oRelation1.ToKey = "CODE";
				oRelation1.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHKREV_RESULT1", oRelation1);
			}
			if(!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKREV_RVTYKY1"))
			{
				CRelation oRelation1 = new CRelation();
				oRelation1.Name = "FK_BLDGPROCSTATECHKREV_RVTYKY";
				oRelation1.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKREVIEW";
				oRelation1.FromKey = "APBLDGREVIEWTYPEKEY";
				oRelation1.ToProdFamAndTable = "CDR.Building.BLDGREVIEWTYPE";
				oRelation1.ToKey = "APBLDGREVIEWTYPEKEY";
				oRelation1.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHKREV_RVTYKY1", oRelation1);
			}
			return oResult;
        }

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
        /// <summary>
        /// This method constructs the schema definition for the class.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>
		/// <see cref="Welririx.Core.Result" /> returned for data retrieval of schema information.
		/// </returns>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			// This uses double-checked locking. The outer null test avoids the lock once the table
			// is built, and the inner test stops two threads that both saw null from each building
			// it.
			Result oResult = Result.Success;

            // build the SchemaTable first
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
						// oTable is filled in completely before it is stored in m_SchemaTable, so
						// other threads never see a table that is only half built.
						oTable = new SchemaTable();
						oTable.Name = "BLDGPROCSTATECHKREVIEW";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ProcessStateReviewStatusCheck";

						oTable.ProductFamily = "CDR.Building";
						// HasNullRec is false, so this table has no placeholder null row. That
						// differs from the referenced tables, which the getters look up with a
						// placeholder key.
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Building.ProcessStateReviewStatusCheck";
						oTable.TableType = TableType.ComponentAnchor;

						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "ADDBY";
							oAttr.CommonID = "AddedBy";
							oAttr.DataType = "V";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)30;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = "";
							oAttr.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oAttr);
						}

						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "ADDDTTM";
							oAttr.CommonID = "AddedDateTime";
							oAttr.DataType = "T";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)0;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							// Only ADDDTTM gets a database default here, GETDATE(), so the insert
							// time is filled in by the database when no value is supplied. MODDTTM
							// has no default.
							oAttr.DefaultValue = "GETDATE()";
							oAttr.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oAttr);
						}

						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "MODBY";
							oAttr.CommonID = "LastModifiedBy";
							oAttr.DataType = "V";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)30;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = "";
							oAttr.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oAttr);
						}

						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "MODDTTM";
							oAttr.CommonID = "LastModifiedDateTime";
							oAttr.DataType = "T";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)0;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = "";
							oAttr.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oAttr);
						}

						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "APBLDGPROCSTATECHKREVKEY";
							oAttr.CommonID = "ProcessStateReviewStatusCheckKey";
							oAttr.DataType = "I";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)0;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = "";
							oAttr.HasCheckConstraint = false;
							// This is the only column in PrimaryKeyColl, and it matches the key
							// column registered in the constructors.
							oAttr.Key = "PRIMARY";
							oAttr.RefTable = "ZEQ_BLDGPROCSTATECHKREVIEW";

							oTable.PrimaryKeyColl.Add("APBLDGPROCSTATECHKREVKEY");
							oTable.Columns.Add("APBLDGPROCSTATECHKREVKEY", oAttr);
						}
						
						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "APBLDGPROCSTATECHKKEY";
							oAttr.CommonID = "ProcessStateStatusCheck";
							oAttr.DataType = "I";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)0;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = "1";
							oAttr.HasCheckConstraint = false;
							oAttr.FKey = "CDR.Building.BLDGPROCSTATECHECK";
							oAttr.FKeyAsCommonID = "CDR.Building.ProcessStateStatusCheck";
							oAttr.FKeyColName = "APBLDGPROCSTATECHKKEY";
							oTable.Columns.Add("APBLDGPROCSTATECHKKEY", oAttr);
						}
						
						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "RESULT";
							oAttr.CommonID = "ReviewResult";
							oAttr.DataType = "V";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)10;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = " ";
							oAttr.HasCheckConstraint = false;
							oAttr.FKey = "CDR.Building.BLDGREVIEWRESULT";
							oAttr.FKeyAsCommonID = "CDR.Building.ReviewResult";
							oAttr.FKeyColName = "CODE";
							oTable.Columns.Add("RESULT", oAttr);
						}
						
						{
							SchemaColumn oAttr = new SchemaColumn();
							oAttr.Name = "APBLDGREVIEWTYPEKEY";
							oAttr.CommonID = "ReviewType";
							oAttr.DataType = "I";
							oAttr.ParentObject = oTable;
							oAttr.Length = (short)0;

							oAttr.UseSearchOrder = (short)0;
							oAttr.ShowSearchOrder = (short)0;
							oAttr.DefaultValue = "1";
							oAttr.HasCheckConstraint = false;
							oAttr.FKey = "CDR.Building.BLDGREVIEWTYPE";
							oAttr.FKeyAsCommonID = "CDR.Building.ReviewType";
							oAttr.FKeyColName = "APBLDGREVIEWTYPEKEY";
							oTable.Columns.Add("APBLDGREVIEWTYPEKEY", oAttr);
						}
						m_SchemaTable = oTable;
                    }
                }
            }
			// Every caller gets the same shared SchemaTable instance, so anything that changes it
			// affects all components of this type.
			oTable = m_SchemaTable;


			return oResult;
		}

		/// <summary>
        /// <para>
		/// Returns the table name for a given common ID.
		/// </para>
		/// </summary>
		/// <param name="sFKCommonID">
        /// The common identifier name of the product family that has reference to this component.
		/// </param>
		/// <returns>
		/// Table name for the specified lookup use value.
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// This component keeps no child collections, so there is no table name to return for
			// any common ID.
			return null;
		}

        /// <summary>
        /// Returns the table that is the "schema" of the component (i.e. the underlying table(s) where the properties of the component are stored.
		/// </summary>
		/// <param name="oTable">The <see cref="Welririx.Core.Data.SchemaTable" /> instance we are retrieving.</param>
		/// <returns>
		/// <see cref="Welririx.Core.Result" /> returned for data retrieval of database records.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            // The shared schema is first fetched or built, and then the parent class columns are
            // added. Because GetSchemaTable returns the shared instance, the columns are appended
            // to that same object.
            Result oResult = Result.Success;
            oTable = null;

            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// Sets an attribute value for the <see cref="Welririx.CDR.Building.ProcessStateReviewStatusCheck" /> component with the specified attribute name.
        /// </summary>
        /// <param name="name">
        /// The name of the attribute for which to set a value.
        /// </param>
        /// <param name="value">
        /// The value for which to set the attribute.
        /// </param>
        /// <returns>
        /// A <see cref="Result"/> value indicating success or failure.
        /// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

            switch(name.ToUpper())
            {
			case "ADDBY":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
	                {	
						// Assigning an equal string does not mark it dirty or raise an event, but
						// the null flag below is still updated every time.
						if((string) value != _processStateReviewStatusCheckBaseData.ADDBY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("ADDBY");
							_processStateReviewStatusCheckBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _processStateReviewStatusCheckBaseData.ADDBY);
						}
						// IsEmptyValue is checked after the value is stored, so an empty string is
						// kept in the field and flagged null, and it is not turned back into
						// NullDefault.StringDefault.
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("ADDBY");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("ADDBY");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;
                }
            case "ADDDTTM":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
	                {	
						if ((DateTime) value !=_processStateReviewStatusCheckBaseData.ADDDTTM)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateReviewStatusCheckBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _processStateReviewStatusCheckBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("ADDDTTM");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					break;
                }
            case "APBLDGPROCSTATECHKKEY":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					// Only a boxed int is accepted. A long, a short or a numeric string goes to
					// the warning branch even when its value would fit.
					if (value is int)
	                {	
						if ((int) value != _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
							_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int) value;
							InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;
                }
            case "APBLDGPROCSTATECHKREVKEY":
				{
					// This runs the same steps as the ProcessStateReviewStatusCheckKey setter:
					// dirty, reset IsValid and IsLoaded, store, notify the parent, then raise the
					// event. It has no auto-load first, because the load itself needs this key.
					if (value is int)
	                {	
						if ((int) value != _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKREVKEY");
					    	// IsValid and IsLoaded are cleared before the new key is stored, so
					    	// nothing that runs during the change sees a loaded state for the old
					    	// record together with the new key.
					    	IsValid = false;
					    	IsLoaded = false;
							_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = (int) value;
					    	NotifyParent();
							InternalOnPropertyChanged("APBLDGPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKREVKEY");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKREVKEY");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;
                }
            case "APBLDGREVIEWTYPEKEY":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					if (value is int)
	                {	
						if ((int) value != _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
							_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = (int) value;
							InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APBLDGREVIEWTYPEKEY");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("APBLDGREVIEWTYPEKEY");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;
                }
            case "MODBY":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
	                {	
						if((string) value != _processStateReviewStatusCheckBaseData.MODBY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("MODBY");
							_processStateReviewStatusCheckBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _processStateReviewStatusCheckBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("MODBY");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("MODBY");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;
                }
            case "MODDTTM":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
	                {	
						if ((DateTime) value !=_processStateReviewStatusCheckBaseData.MODDTTM)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateReviewStatusCheckBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _processStateReviewStatusCheckBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("MODDTTM");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					break;
                }
            case "RESULT":
				{
			        if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
	                {	
						// Writing RESULT directly only changes the code. It does not call SetChild
						// or RemoveChild, so any ReviewResult component already linked stays
						// linked until the property getter reads it again.
						if((string) value != _processStateReviewStatusCheckBaseData.RESULT)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
							_processStateReviewStatusCheckBaseData.RESULT = (string) value;
							InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
						}
						if (IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("RESULT");
						}
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
	
	                }
	                else
	                    oResult =  new Result(28011, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;
                }
            default:
				{
					oResult = base.SetDataValue(name, value);
					break;
                }
			}
			return oResult;
		}

        /// <summary>
        /// Sets default values for the attributes of the component. This is useful for when the created component is needed to be in a 
        /// fairly appropriate state prior to the <see cref="Welririx.Core.Business.Component.ReadFrom" /> method being called.
        /// </summary>
		public override void SetDefaultValues()
		{
			// Every field starts at its NullDefault. The property getters treat those values as
			// "not set" and replace the int keys with 1 and RESULT with " ".
			_processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APBLDGPROCSTATECHKREVKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;

			// Set the default values of components and collections
            base.SetDefaultValues();
		}

        #endregion Business Methods

        //
        // The member variable to hold all this component's data.
        //
        private ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBaseData();

        //
        // The class that holds the component's state data.
        //
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
        public class ProcessStateReviewStatusCheckBaseData : ComponentData<ProcessStateReviewStatusCheckBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            /// <summary>
            /// The three int keys here start at NullDefault.IntDefault, and the property getters
            /// replace that value with 1 before asking for the linked component, so a key read
            /// through a property is not left at the null default.
            /// </summary>
            public int APBLDGPROCSTATECHKKEY;
            public int APBLDGPROCSTATECHKREVKEY;
            public int APBLDGREVIEWTYPEKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string RESULT;
            
            /// <summary>
            /// The 8 passed to the base matches the eight public fields above and the column
            /// indexes 0 to 7 in GetColumnIndex, so adding or removing a field means changing this
            /// count and that switch as well.
            /// </summary>
            public ProcessStateReviewStatusCheckBaseData() : base(8)
            {
            }

            /// <summary>
            /// Returns the index of the column with the given name.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                // Names that match no column return -1, and matching ignores case because the name
                // is upper-cased first, so "result" and "RESULT" both give 7.
                int nRet = -1;
                switch (name.ToUpper())
                {
                case "ADDBY":
                    nRet = 0;
                    break;
                case "ADDDTTM":
                    nRet = 1;
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    nRet = 2;
                    break;
                case "APBLDGPROCSTATECHKREVKEY":
                    nRet = 3;
                    break;
                case "APBLDGREVIEWTYPEKEY":
                    nRet = 4;
                    break;
                case "MODBY":
                    nRet = 5;
                    break;
                case "MODDTTM":
                    nRet = 6;
                    break;
                case "RESULT":
                    nRet = 7;
                    break;
                }
                return nRet;
            }

            /// <summary>
            /// Copies the data from one structure to another.
            /// </summary>
            protected override void Copy(ProcessStateReviewStatusCheckBaseData from, ProcessStateReviewStatusCheckBaseData to)
            {
                // Every field must be copied here, because a field left out would silently keep
                // its old value in the target after a copy.
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGPROCSTATECHKKEY = from.APBLDGPROCSTATECHKKEY;
                to.APBLDGPROCSTATECHKREVKEY = from.APBLDGPROCSTATECHKREVKEY;
                to.APBLDGREVIEWTYPEKEY = from.APBLDGREVIEWTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESULT = from.RESULT;
            }
        }
    }
}
