/*
 * Manages the reviews of a building application and counts its inspections and reviews by result
 * and type. Reviews are added in three ways: one supplied review saved at once, a set generated
 * for a process state, or one built from a review type code. Reviews can also be deleted and
 * looked up. All add paths keep one rule: a review type has one relevant review, and
 * ReviewTypeNumber rises by one per type. AddReview(IReview) and DeleteReview reload the
 * application and work inside a named transaction, then call ProcessNextState after the commit.
 * The generated paths only hand new reviews to Reviews.Add, and GetAssignedReviewer picks the
 * reviewer through an assignment group, a property value and an assignment lookup.
 */
using System;
using System.Collections;
using System.Reflection;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
    public partial class BuildingApplication : Welririx.CDR.Building.BuildingApplicationBase, Welririx.CDR.Building.IBuildingApplication
    {
        /// <summary>
        /// Check inspection status against the specified inspection result and type.
        /// Must pass " " for INSPECTIONRESULT to represent the pending inspections.
        /// Must pass "" for INSPECTIONTYPE to represent all inspection types.
        /// </summary>
        /// <param name="sInspectionResult">inspection result code</param>
        /// <param name="sInspectionType">inspection type code</param>
        /// <param name="bCheckRelevantOnly">true - only check relevant inspections; false - check all inspections, including non-relevant</param>
        /// <returns>Number of the inspections which have the specified inspection result and type</returns>
		public int CheckInspectionStatus(string sInspectionResult,string sInspectionType, bool bCheckRelevantOnly)
        {
            // Running count of inspections that pass all three filters below; stays 0 when
            // Inspections is null.
            int nCount = 0;
            Result oResult = Result.Success;

            // With no Inspections collection the loop is skipped and 0 is returned.
            if(Inspections != null)
            {
                foreach(IInspection oInspection in Inspections)
                {
                    // A result matches in two ways: a non-pending code (anything but a single
                    // space) equal to sInspectionResult ignoring case, or both codes exactly " "
                    // for pending. For example, "p" matches a stored "P", and " " matches only
                    // inspections whose code is exactly one space. sInspectionResult must not be
                    // null, because it is upper-cased for every non-pending inspection.
                    if((oInspection.InspectionResult.Code.CompareTo(" ") != 0 && 
                        oInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper()) ||
                        (sInspectionResult.CompareTo(" ") == 0 && oInspection.InspectionResult.Code.CompareTo(" ") == 0))
                    {
                        // With bCheckRelevantOnly false every inspection passes; with true only
                        // those flagged IsRelevantInspection are counted.
                        if(!bCheckRelevantOnly || 
                          (bCheckRelevantOnly && oInspection.IsRelevantInspection))
                        {
                            // An empty or single-space sInspectionType accepts every type; any
                            // other value must equal the inspection's type code ignoring case.
                            if( sInspectionType.Length == 0 || 
                                sInspectionType.CompareTo(" ") == 0 || 
                                (
                                sInspectionType.Length > 0 && 
                                sInspectionType.CompareTo(" ") != 0 && 
                                sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
                            {
                                nCount++;
                            }
                        }
                    }
                }
            }
            return nCount;
        }
        #region private methods

        /// <summary>
        /// Checks the inspection's type code against the application's type, then swaps
        /// oInspection.InspectionType for a loaded component. If the inspection is null or its type
        /// code is empty, nothing changes and Success is returned.
        /// </summary>
        private Result DoInspectionTypeValidation(IInspection oInspection)
        {
            Result poResult = Result.Success;

            if(oInspection != null)
            {
                // A new InspectionType component is filled from the inspection's code and
                // description and scoped to its application's type, and then validated.
                IInspectionType poInspType = (IInspectionType) ServerApplication.NewComponent
                    ("Welririx.CDR.Building.InspectionType", null, this.UserInfo);

                if(poInspType != null && oInspection.InspectionType.Code.Length > 0)
                {
                    poInspType.Code = oInspection.InspectionType.Code;
                    poInspType.Description = oInspection.InspectionType.Description;
                    poInspType.ApplicationType = oInspection.BuildingApplication.ApplicationType;
                    // The application type is loaded before ValidateInspectionType runs on it.
                    poInspType.ApplicationType.LoadByKey();

                    poResult = poInspType.ValidateInspectionType();

                    // A successful validation that found no data means the code does not exist for
                    // this application type. It is replaced by a Critical result and the
                    // inspection's type is left unchanged.
                    if(poResult.IsSuccess && poResult.IsNoDataFound)
                        poResult = new Result( 2944003, ResultSeverity.Critical, "Invalid Inspection Type");

                    else if (poResult.IsSuccess)
                    {
						// Keys of 1 or less are treated as unset, here and elsewhere in this
						// class. Only a real key is checked against the code.
						if (oInspection.InspectionType.InspectionTypeKey > 1)
						{
							// A second component is loaded by the inspection's existing key so its
							// code can be compared with the code the inspection now carries.
							IInspectionType poInspTypeKey = (IInspectionType)ServerApplication.NewComponent
								("Welririx.CDR.Building.InspectionType", null, this.UserInfo);

							if (poInspTypeKey != null)
							{
								poInspTypeKey.InspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
								poInspTypeKey.LoadByKey();

								// The comparison is a case-sensitive ordinal string compare. If
								// the key still points to the same code, the key-loaded type is
								// kept; otherwise the code-based component is loaded and used.
								if (oInspection.InspectionType.Code.Equals(poInspTypeKey.Code))
								{
									oInspection.InspectionType = poInspTypeKey;
								}
								else
								{
									poInspType.LoadByKey();
									oInspection.InspectionType = poInspType;
								}
							}
						}
						else
						{
							// With no real key on the inspection's type, the code-based component
							// is loaded and assigned.
							poInspType.LoadByKey();
							oInspection.InspectionType = poInspType;
						}
                    }
                }
            }
            return poResult;
        }
        #endregion private methods

        /// <summary>
        /// Add a new review to the collection. 
        /// 
        /// This method will make sure that just one of the reviews of the same
        /// type is relevant.
        /// 
        /// If the the new review is relevant any previous review of the same type will
        /// be made non-relevant.
        /// </summary>
        /// <param name="objBldgReview"></param>
        /// <returns></returns>
        public Result AddReview(IReview objBldgReview)
        {
            // A null review returns Success without touching anything.
            Result poResult = Result.Success;

            if(objBldgReview != null)
            {
                //ensure we are dealing with the real deal
                if( BuildingApplicationKey > 1 )
                    poResult = LoadByKey();
                else if( ApplicationNumber.Length > 0)
                    poResult = LoadByID();

                // The application is first reloaded, by key when it has one above 1, otherwise by
                // ApplicationNumber. If it has neither, poResult stays Success and the in-memory
                // state is used.
                if(poResult.IsSuccess)
                {
                    //set the application necessary values
                    objBldgReview.BuildingApplication.BuildingApplicationKey = BuildingApplicationKey;
                    // The review type takes the application type of the review's own
                    // BuildingApplication, which DoReviewTypeValidation then loads and validates
                    // against.
                    objBldgReview.ReviewType.ApplicationType = objBldgReview.BuildingApplication.ApplicationType;
                   
                    // review type check
                    poResult = DoReviewTypeValidation(objBldgReview);

                    // A failed or Critical validation ends the method and its result is returned;
                    // nothing is saved.
                    if(poResult.IsSuccess)
                    {
                        //set default values
                        if(objBldgReview.IssuedDateTime.Year != 0)
                            objBldgReview.IssuedBy = this.UserInfo.Employee;

                        //to try to do the reviewer assignment here, we need the component, not
                        //the service so we later can run behaviors on the update of this one review
                        IEmployee poAssignedReviewer = null;

                        //Check AssignedTo value first
                        if(objBldgReview.AssignedTo != null && 
                            objBldgReview.AssignedTo.EmployeeID.Length > 0 &&
                            objBldgReview.AssignedTo.EmployeeID.CompareTo(" ") != 0)
                        {
                            // A caller-supplied AssignedTo counts only when its EmployeeID is
                            // non-empty and not a single space; it is then kept as is.
                            objBldgReview.IsAssigned = true;
                        }
                        else
                        {
                            // A failed reviewer lookup does not stop the add. IsAssigned becomes
                            // false, and poResult is overwritten later by BeginTransaction.
                            poResult = GetAssignedReviewer(objBldgReview, out poAssignedReviewer);
                            if(poResult.IsSuccess && poAssignedReviewer != null)
                            {
                                objBldgReview.AssignedTo = poAssignedReviewer;
                                objBldgReview.IsAssigned = true;
                            }
                            else
                            {
                                objBldgReview.IsAssigned = false;
                            }
                        }

                        // deal with review type number
                        objBldgReview.IsComputerGenerated = false;
                        // A review added here is always manual, not result-generated, and
                        // relevant; its number starts at 1 until a predecessor is found.
                        objBldgReview.IsGeneratedBasedOnResult = false;
                        objBldgReview.IsRelevantReview = true;

                        // set review type number
                        objBldgReview.ReviewTypeNumber = 1;

                        // Receives the review of the same type that is currently relevant, if any.
                        // It will lose that status.
                        IReview oPreviousReview;
                        bool bPreviousReviewInTransaction = false;

                        // The review's BuildingApplication is reloaded and searched, not this
                        // object. The NoDataFound result of GetRelevantReview is ignored and only
                        // the out value is used.
                        objBldgReview.BuildingApplication.LoadByID();
                        objBldgReview.BuildingApplication.GetRelevantReview(objBldgReview.ReviewType.ReviewTypeKey, out oPreviousReview );
						
                        // Example: if the relevant review of this type has ReviewTypeNumber 2, the
                        // new review gets 3 and the old one is marked non-relevant. The old one is
                        // saved later in the same transaction. With no predecessor the new review
                        // keeps number 1.
                        if (oPreviousReview != null && oPreviousReview.ReviewKey > 1)
                        {
                            oPreviousReview.LoadByKey();
                            objBldgReview.ReviewTypeNumber = oPreviousReview.ReviewTypeNumber + 1;
                            oPreviousReview.IsRelevantReview = false;
                            bPreviousReviewInTransaction = true;
                        }

                        //we do this so the rules class will update the assigned reviewer.
                        objBldgReview.ProcessCollectionsRecursively = true;

                        // The same transaction name must be used for the commit and both rollback
                        // paths below.
                        poResult = BeginTransaction("AddBldgReview");
                        if(poResult.IsSuccess)
                        {
                            try
                            {
                                // The order is: add the new review, stamp the application's last
                                // activity, then save the demoted predecessor. The first failure
                                // skips the rest and leads to the rollback.
                                poResult = objBldgReview.Add();
                                if(poResult.IsSuccess)
                                {
                                    poResult = UpdateLastActivityForApplication();
                                }

                                if(poResult.IsSuccess)
                                {
                                    if(bPreviousReviewInTransaction && oPreviousReview != null)
                                    {
                                        //update the previous revew in the transaction.
                                        poResult = oPreviousReview.Update();
                                    }
                                }

                                if(poResult.IsSuccess)
                                {
                                    // ProcessNextState runs only after a successful commit, so it
                                    // is outside the transaction. Its result is merged with +=
                                    // rather than replacing the commit result.
                                    poResult = CommitTransaction("AddBldgReview");

                                    if(poResult.IsSuccess)
                                    {
                                        poResult += ProcessNextState();
                                    }
                                }
                                else
                                {
                                    // The rollback result is merged into the failure that caused
                                    // it, so the caller sees both.
                                    poResult += RollBackTransaction("AddBldgReview");
                                }
                            }
                            catch(Exception ex)
                            {
                                // On an exception the rollback result replaces poResult, and an
                                // Error carrying the exception message and the exception is
                                // appended.
                                poResult = RollBackTransaction("AddBldgReview"); 
                                poResult += new Result(2943995, ResultSeverity.Error, ex.Message, ex);
                            }
                        }
                    }
                }
            }
            return poResult;
        }

        /// <summary>
        /// Validates the review's type code against the application type and replaces
        /// oReview.ReviewType with a loaded component, following the same steps as the inspection
        /// type check. A null review or an empty code leaves everything as is and returns Success.
        /// </summary>
        private Result DoReviewTypeValidation(IReview oReview)
        {
            Result poResult = Result.Success;

            if(oReview != null)
            {
                IReviewType poReviewType = (IReviewType) ServerApplication.NewComponent
                    ("Welririx.CDR.Building.ReviewType", null, this.UserInfo);

                if(poReviewType != null && oReview.ReviewType.Code.Length > 0)
                {
                    poReviewType.Code = oReview.ReviewType.Code;
                    poReviewType.Description = oReview.ReviewType.Description;
                    poReviewType.ApplicationType = oReview.BuildingApplication.ApplicationType;
                    poReviewType.ApplicationType.LoadByKey();

                    poResult = poReviewType.ValidateReviewType();

                    // Unlike the inspection check, the Critical "Invalid Review Type" result is
                    // appended to the no-data result with += instead of replacing it.
                    if(poResult.IsSuccess && poResult.IsNoDataFound)
                        poResult += new Result( 2943004, ResultSeverity.Critical, "Invalid Review Type");

                    else if (poResult.IsSuccess)
                    {
						// A key above 1 is loaded and kept only when its code still equals the
						// review's code, using a case-sensitive compare. Otherwise the component
						// built from the code is loaded and assigned.
						if(oReview.ReviewType.ReviewTypeKey > 1)
						{
							IReviewType poReviewTypeKey = (IReviewType) ServerApplication.NewComponent
								("Welririx.CDR.Building.ReviewType", null, this.UserInfo);
							if(poReviewTypeKey != null)
							{
								poReviewTypeKey.ReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
								poReviewTypeKey.LoadByKey();

								if(oReview.ReviewType.Code.Equals(poReviewTypeKey.Code))
								{
									oReview.ReviewType = poReviewTypeKey;
								}
								else
								{
									poReviewType.LoadByKey();
									oReview.ReviewType = poReviewType;
								
								}
							}
						}
						else
						{
							poReviewType.LoadByKey();
							oReview.ReviewType = poReviewType;
						}
                    }
                }
            }
            return poResult;
        }

        /// <summary>
        /// Delete a review
        /// </summary>
        /// <param name="oReview"></param>
        /// <returns></returns>
        public Result DeleteReview(IReview oReview)
        {
            // oReview must not be null, because its type and relevance are read before anything
            // else.
            Result poResult = Result.Success;

            // The type key and relevance flag are read from the caller's object before the reload
            // below. These captured values decide whether a predecessor is restored.
            int nReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
            bool bWasRelevant = oReview.IsRelevantReview;

            //ensure we are dealing with the real deal
            if( BuildingApplicationKey > 1 )
                poResult = LoadByKey();
            else if(ApplicationNumber.Length > 0)
                poResult = LoadByID();

            if(poResult.IsSuccess)
            {
                // The review is reloaded from its key; if that fails, no transaction is started
                // and the failure is returned.
                poResult = oReview.LoadByKey();

                if(poResult.IsSuccess)
                    poResult = BeginTransaction("DeleteReview");

                if(poResult.IsSuccess)
                {
                    try
                    {
                        if(poResult.IsSuccess)
                            poResult = oReview.Delete();

                        if(poResult.IsSuccess)
                        {
                            // Only deleting a relevant review triggers restoring another one.
                            // Deleting a non-relevant review leaves the others untouched.
                            if(bWasRelevant)
                            {
                                // will need to make the previous of this type relevant
                                int nTypeNumber = 0;
                                int nReviewKey = 0;

                                // The scan runs over Reviews as it stands and picks the review of
                                // the same type with the highest ReviewTypeNumber. For example,
                                // numbers 1 and 2 select the review numbered 2.
                                foreach(IReview review in Reviews)
                                {
                                    if(review.ReviewType.ReviewTypeKey == nReviewTypeKey)
                                    {
                                        if(review.ReviewTypeNumber > nTypeNumber)
                                        {
                                            nTypeNumber = review.ReviewTypeNumber;
                                            nReviewKey = review.ReviewKey;
                                        }
                                    }
                                }

                                // nReviewKey stays 0 when no review of that type has a number
                                // above 0, so nothing is made relevant.
                                if(nReviewKey > 0)
                                {
                                    // The chosen review is loaded into a fresh component by key
                                    // and updated inside the same transaction. Its update result
                                    // is merged with += so a failure still leads to the rollback.
                                    IReview oPreviousReview = (IReview) ServerApplication.NewComponent
                                        ("Welririx.CDR.Building.Review", null, this.UserInfo);

                                    if(oPreviousReview != null)
                                    {
                                        oPreviousReview.ReviewKey = nReviewKey;
                                        oPreviousReview.LoadByKey();
                                        oPreviousReview.IsRelevantReview = true;

                                        poResult += oPreviousReview.Update();
                                    }
                                }
                            }
                        }
                        if(poResult.IsSuccess)
                        {
                            // ProcessNextState runs only after the commit succeeds, and its result
                            // is merged into the commit result.
                            poResult = CommitTransaction("DeleteReview");

                            if(poResult.IsSuccess)
                            {
                                poResult += ProcessNextState();
                            }
                        }
                        else
                        {
                            poResult += RollBackTransaction("DeleteReview");
                        }
                    }

                    catch(Exception ex)
                    {
                        // On an exception the rollback result replaces poResult and an Error with
                        // the exception message is appended.
                        poResult = RollBackTransaction("DeleteReview");
                        poResult += new Result(2943996, ResultSeverity.Error, ex.Message, ex);
                    }
                }
            }
            return poResult;
        }

        /// <summary> 
        /// Delete all reviews
        /// </summary>
        /// <returns></returns>
        public Result DeleteReviews()
        {
            // Each review deletes itself through its own DeleteReview, with no transaction here.
            // The loop stops at the first failure and adds one Critical result, while reviews
            // already deleted stay deleted.
            Result res = Result.Success;

            //we will not worry about deleting in a transaction just invoke delete and cascade delete child collections.
            foreach(IReview oReview in Reviews)
            {
                if (oReview.DeleteReview().HasFailed)
                {
                    res = res.Add(2943996,ResultSeverity.Critical,"An error occurred during APBLDGREVIEW delete");
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Gets a review of the given type
        /// </summary>
        /// <param name="sReviewType"></param>
        /// <param name="AReview"></param>
        /// <returns></returns>
        public Result GetReview(string sReviewType, out IReview AReview)
        {
            // Always returns Success. AReview is null when nothing matches.
            Result poResult = Result.Success;
            IReview oFoundReview = null;

            foreach(IReview oReview in Reviews)
            {
                // Codes are compared ignoring case, and the loop does not stop at a match. When
                // several reviews share the type, the last one in collection order is returned.
                if(oReview.ReviewType.Code.ToUpper() == sReviewType.ToUpper())
                    oFoundReview = oReview;
            }

            AReview = oFoundReview;

            return poResult;
        }

        /// <summary>
        /// Gets a relevant review of the given type
        /// </summary>
        /// <param name="nReviewTypeKey"></param>
        /// <param name="RelevantReview"></param>
        /// <returns></returns>
        public Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview)
        {
            // Unlike GetReview, this matches on the type key and relevance, and it returns the
            // first hit.
            Result poResult = Result.Success;
            IReview oFoundReview = null;

            foreach(IReview oReview in Reviews)
            {
                if(oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.IsRelevantReview == true )
                {
                    oFoundReview = oReview;
                    break;
                }
            }

            RelevantReview = oFoundReview;

            // No relevant review of the type gives NoDataFound with a null out value; callers such
            // as AddReview ignore this result and test the out value.
            if ( RelevantReview == null )
                poResult = Result.NoDataFound;

            return poResult;
        }

        public Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber)
        {
            // Finds the highest ReviewTypeNumber among reviews of the given type key and adds one.
            // Numbers 1 and 3 give 4, and a type with no reviews gives 1. The result is always
            // Success.
            Result poResult= Result.Success;
            nNextReviewTypeNumber = 0;

            foreach(IReview oReview in Reviews)
            {
                if(oReview.ReviewType.ReviewTypeKey == nReviewTypeKey &&
                  oReview.ReviewTypeNumber > nNextReviewTypeNumber)
                {
                    nNextReviewTypeNumber = oReview.ReviewTypeNumber;
                }
            }
            nNextReviewTypeNumber = nNextReviewTypeNumber +1;
            return poResult;
        }

        /// <summary>
        /// Adds new reviews to this application based on the review types specified
        /// on all of the application types
        /// 
        /// This method will also set the application status to the passed
        /// in parameter
        /// </summary>
        /// <param name="sProcessState"></param>
        /// <returns></returns>
        public Result AddProcessStateReviews(string sProcessState)
        {
            // Generates one review for each review type configured for the named process state, in
            // memory only, through Reviews.Add.
            Result poResult= Result.Success;
            IApplicationProcessState oAppPStateSE = (IApplicationProcessState) ServerApplication.NewComponent
                ("Welririx.CDR.Building.ApplicationProcessState", null, this.UserInfo);

            // The process state is looked up by code within this application's type only when a
            // non-empty code is given.
            if(sProcessState != null && sProcessState.Length > 0 && oAppPStateSE != null)             
            {
                //working in with the appropriate application subtype
                oAppPStateSE.Code = sProcessState;
                oAppPStateSE.ApplicationType = this.ApplicationType;

                poResult = oAppPStateSE.LoadByID();
            }

            // Generation continues only for a successful lookup that is not NoDataFound and that
            // yields a real key above 1. Otherwise the current result is returned and no review is
            // added.
            if(poResult.IsSuccess && poResult.Code != Result.NoDataFound.Code &&
                oAppPStateSE.ProcessStateKey > 1 )
            {
                ComponentList oProcessReviewTypeColl = null;
                // Fetches the review types attached to this process state from the application
                // type, as a keyed list.
                poResult = this.ApplicationType.GetProcessStateReviewTypes(oAppPStateSE.ProcessStateKey,out oProcessReviewTypeColl);

                if(poResult.IsSuccess && oProcessReviewTypeColl != null)
                {
                    foreach( DictionaryEntry poDE in oProcessReviewTypeColl)
                    {
                        IReviewType oReviewType = (IReviewType) ServerApplication.NewComponent
                            ("Welririx.CDR.Building.ReviewType", null, this.UserInfo);
                            
                        if ( oReviewType != null )
                        {
                            // The review type used is the value of the list entry, not a freshly
                            // created component.
                            oReviewType = (IReviewType) poDE.Value;
                            bool bOkToAddReview = true;

                            // execute the add on condition formula
                            if ( oReviewType.AddOnConditionFormula.HandlerKey > 1 )
                            {
                                object poEventResultValue;
                                poResult = ServerApplication.InvokeSpecificEvent(
                                    oReviewType.AddOnConditionFormula.HandlerKey, this.UserInfo, out poEventResultValue, this);

                                if ( poResult.IsSuccess && poEventResultValue != null && poEventResultValue.GetType() == typeof(bool) )
                                {
                                    bOkToAddReview = (bool) poEventResultValue;
                                }
                            }

                            if ( bOkToAddReview )
                            {
                                IReview oReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Building.Review", null, this.UserInfo);

                                if(oReview != null)
                                {
                                    //set the application necessary values
                                    oReview.BuildingApplication = this;
                                    oReview.ReviewType = oReviewType;
                                    // Generated reviews are marked computer-generated, relevant,
                                    // unassigned, incomplete and unstarted, and take the
                                    // department of their review type.
                                    oReview.IsComputerGenerated = true;
                                    oReview.IsAssigned = false;
                                    oReview.IsComplete = false;
                                    oReview.IsGeneratedBasedOnResult = false;
                                    oReview.IsRelevantReview = true;
                                    oReview.IsReviewStarted = false;
                                    oReview.Department = oReviewType.Department;

                                    //to try to do the reviewer assignment here, we need the component, not
                                    //the service so we later can run behaviors on the update of this one review
                                    IEmployee poAssignedReviewer = null;
                                    // The reviewer lookup cannot block generation, because its
                                    // result is overwritten by GetNextReviewTypeNumber just below.
                                    poResult = GetAssignedReviewer(oReview, out poAssignedReviewer);
                                    if(poResult.IsSuccess && poAssignedReviewer != null)
                                    {
                                        oReview.AssignedTo = poAssignedReviewer;
                                        oReview.IsAssigned = true;
                                    }

                                    
                                    int nNextReviewTypeNumber = 0;
                                    // The number is taken before the new review joins Reviews.
                                    // With reviews 1 and 2 of this type already present, the new
                                    // one gets 3.
                                    poResult = GetNextReviewTypeNumber(oReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);

                                    oReview.ReviewTypeNumber = nNextReviewTypeNumber;

                                    // Every review of the same type that is still relevant is made
                                    // non-relevant in memory, so the new review is the only
                                    // relevant one of its type.
                                    if(poResult.IsSuccess)
                                    {
                                        // deal with review type number
                                        foreach(IReview review in Reviews)
                                        {
                                            if(review.ReviewType.ReviewTypeKey == oReview.ReviewType.ReviewTypeKey &&
                                                review.IsRelevantReview)
                                            {
                                                review.IsRelevantReview = false;
                                            }
                                        }
                                    }

                                    // A failed Reviews.Add stops the loop and its result is
                                    // returned. Reviews added earlier in the loop remain in the
                                    // collection.
                                    poResult = this.Reviews.Add(oReview);

                                    if(!poResult.IsSuccess)
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            return poResult;
        }
        /// <summary>
        /// Add a new review of the specified application with the given review type to the application.
        /// </summary>
        /// <param name="sReviewType"></param>
        /// <returns></returns>
        public Result AddReview(string sReviewType)
        {
            // Builds one review from a review type code and adds it to Reviews in memory. Unlike
            // the process-state path, it does not evaluate an add-on condition formula.
            Result poResult= Result.Success;
            IReviewType oReviewType = (IReviewType) ServerApplication.NewComponent("Welririx.CDR.Building.ReviewType", null, this.UserInfo);

            if(oReviewType != null)
            {             
                //working in with the appropriate application subtype
                if(sReviewType != null)
                    oReviewType.Code = sReviewType;
                // The lookup by code is scoped to this application's type, so the same code under
                // another application type is not found.
                oReviewType.ApplicationType = this.ApplicationType;

                // LoadByID resolves the type from Code and ApplicationType. A null sReviewType
                // leaves the code unset before the lookup.
                poResult = oReviewType.LoadByID();
            }

            if(poResult.IsSuccess && oReviewType != null)
            {
                // The review type must be in effect. A type with no effective date (year 1 or below)
                // is always in effect. Otherwise now must fall strictly after the effective date
                // and before the expire date, and a type with no expire date has no end.
                if (oReviewType.EffectiveDate.Year <= 1 ||
                    ((oReviewType.EffectiveDate < ServerApplication.GetDateNow()) &&
                    ((oReviewType.ExpireDate.Year <= 1) || ((oReviewType.ExpireDate > ServerApplication.GetDateNow())))))
                {
                    // A review type that is not in effect produces no review, and the lookup
                    // result is returned unchanged.
                    IReview oReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Building.Review",
                        null, this.UserInfo);

                    if (oReview != null)
                    {
                        //set the application necessary values
                        oReview.BuildingApplication = this;
                        oReview.ReviewType = oReviewType;
                        oReview.IsComputerGenerated = true;
                        oReview.IsAssigned = false;
                        oReview.IsComplete = false;
                        oReview.IsGeneratedBasedOnResult = false;
                        oReview.IsRelevantReview = true;
                        oReview.IsReviewStarted = false;
                        oReview.Department = oReviewType.Department;

                        //to try to do the reviewer assignment here, we need the component, not
                        //the service so we later can run behaviors on the update of this one review
                        IEmployee poAssignedReviewer = null;
                        // As in the process-state path, a failed reviewer lookup does not stop the
                        // add; the next step overwrites its result.
                        poResult = GetAssignedReviewer(oReview, out poAssignedReviewer);
                        if (poResult.IsSuccess && poAssignedReviewer != null)
                        {
                            oReview.AssignedTo = poAssignedReviewer;
                            oReview.IsAssigned = true;
                        }

                        int nNextReviewTypeNumber = 0;
                        // The number is the highest existing number for this type plus one. For
                        // example, an existing review 1 makes this one 2.
                        poResult = GetNextReviewTypeNumber(oReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);

                        oReview.ReviewTypeNumber = nNextReviewTypeNumber;

                        // The earlier relevant reviews of this type are made non-relevant, so that
                        // only the new review stays relevant.
                        if (poResult.IsSuccess)
                        {
                            // deal with review type number
                            foreach (IReview review in Reviews)
                            {
                                if (review.ReviewType.ReviewTypeKey == oReview.ReviewType.ReviewTypeKey &&
                                    review.IsRelevantReview)
                                {
                                    review.IsRelevantReview = false;
                                }
                            }
                        }

                        // The result of Reviews.Add is the method's result. No transaction or save
                        // happens here.
                        poResult = this.Reviews.Add(oReview);
                    }
                }
            }
            return poResult;
        }

        /// <summary>
        /// Gets the assigned reviewer based on the review type and the appliction.
        /// If this application type and review type combination does not exist this method will
        /// return no Reviewer, otherwise it will try to get or assign the workflow reviewer
        /// returning it in the oReviewer object.
        /// </summary>
        /// <param name="oReview"></param>
        /// <param name="oReviewer"></param>
        /// <returns></returns>
        public Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer)
        {
            // oReviewer is null on every path except an effective reviewer found through the
            // assignment lookup.
            Result poResult= Result.Success;
            oReviewer =  null;
            try
            {
                // The review type's assignment group formula handler key is turned into a group
                // name. A blank name ends the lookup with Success and no reviewer.
                string sAssignmentGroup = GetAssignmentGroup(oReview.ReviewType.AssignmentGroupFormula.HandlerKey);

                if (sAssignmentGroup.Trim() != "")
                {
                    IBuildingReviewAssignmentGroup oBuildingReviewAssignmentGroup =
                        (IBuildingReviewAssignmentGroup) ServerApplication.NewComponent("Welririx.CDR.Building.BuildingReviewAssignmentGroup",
                                                   null, this.UserInfo);

                    if (oBuildingReviewAssignmentGroup != null)
                    {
                        oBuildingReviewAssignmentGroup.AssignmentGroup = sAssignmentGroup;
                        // The assignment group is loaded by name; it supplies the object model to
                        // match and the property whose value selects the assignment area.
                        poResult = oBuildingReviewAssignmentGroup.LoadByID();

                        if (poResult.IsSuccess && !poResult.IsNoDataFound)
                        {
                            string sObjectModel = oBuildingReviewAssignmentGroup.ObjectModel;
                            string sProperty = oBuildingReviewAssignmentGroup.Property;

                            // The property is read only when IsTypeMatched accepts the group's
                            // object model. Otherwise no reviewer is returned.
                            if(IsTypeMatched(sObjectModel))
                            {
                                string poValueString = "";
                                string ClndProperty = "Reviews.";
                                object poRetValue;
                                // A property containing "Reviews." is read from the review: the
                                // first eight characters are dropped and "Review." is put in
                                // front. For example, "Reviews.Department" is read as
                                // "Review.Department". Any other property is read from this
                                // application.
                                if (sProperty.IndexOf(ClndProperty) > -1)
                                {
                                    sProperty = sProperty.Substring(ClndProperty.Length, sProperty.Length - ClndProperty.Length);
                                    string sClndProperty = "Review." + sProperty;                                    
                                    poRetValue = oReview.GetProperty(sClndProperty);
                                    if( poRetValue != null)
                                    {
                                        if( sProperty == "ReviewType")
                                        {
                                            // For the ReviewType property, the value's text must
                                            // equal the application type key, review type code and
                                            // description joined by single spaces. Only then is
                                            // the area the review type code; otherwise the area
                                            // stays an empty string.
                                            if( poRetValue.ToString() ==  oReview.BuildingApplication.ApplicationType.ApplicationTypeKey.ToString() + " " + oReview.ReviewType.Code + " " + oReview.ReviewType.Description)
                                                poValueString = oReview.ReviewType.Code;
                                        }
                                        else
                                            poValueString = poRetValue.ToString();
                                    }
                                }
                                else
                                {
                                    poRetValue = GetProperty(sProperty);
                                    if (poRetValue != null)
                                        poValueString = poRetValue.ToString();
                                }

                                // A null property value skips the assignment lookup, leaving no
                                // reviewer and the group load result.
                                if (poRetValue != null)
                                {
                                    // The assignment is looked up by application type, review
                                    // type, assignment group and the area string taken from the
                                    // property.
                                    IBuildingReviewAssignment oBuildingReviewAssignment =
                                        (IBuildingReviewAssignment)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingReviewAssignment",
                                                null,
                                                this.UserInfo);

                                    if (oBuildingReviewAssignment != null)
                                    {
                                        oBuildingReviewAssignment.BuildingType = this.ApplicationType;
                                        oBuildingReviewAssignment.ReviewType = oReview.ReviewType;
                                        oBuildingReviewAssignment.AssignmentGroup = oBuildingReviewAssignmentGroup;
                                        oBuildingReviewAssignment.AssignmentArea = poValueString;

                                        poResult = oBuildingReviewAssignment.LoadByID();
                                        if (poResult.IsSuccess && !poResult.IsNoDataFound)
                                        {
                                            // Only an effective reviewer is returned. A
                                            // non-effective one yields no reviewer and a log entry
                                            // on the review instead.
                                            if (oBuildingReviewAssignment.Reviewer.IsEffective)
                                            {
                                                oReviewer = oBuildingReviewAssignment.Reviewer;
                                            }
                                            else
                                            {
                                                ITemplateSetup oTemplateSetup = ServerApplication.NewComponent<ITemplateSetup>();
                                                oTemplateSetup.CDRProductFamily = CDRProductFamily.Building;
                                                // The template setup for the building product family
                                                // supplies the log type for failed auto-assignment,
                                                // when it exists.
                                                Result oSetupResult = oTemplateSetup.LoadByKey();
                                                
                                                //update review's log subsystem.
                                                oReview.ProcessCollectionsRecursively = true;
                                                ILog poLog = ServerApplication.NewComponent<ILog>();
                                                poLog.BuildingApplication.BuildingApplicationKey = BuildingApplicationKey;
                                                poLog.StartDateTime = ServerApplication.GetDateNow();
                                                poLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                                                poLog.Comments = LoadLocalString("AutoAssignedReviewerExpiredLog"); 
                                                // "IRAAsnFail" is used when no setup exists or its
                                                // configured log type code is blank.
                                                if (oSetupResult.IsNoDataFound ||
                                                    oTemplateSetup.BldgIRAutoAssignFailedLogType.Code.Trim() == "")
                                                    poLog.LogType.Code = "IRAAsnFail"; 
                                                else
                                                    poLog.LogType.Code = oTemplateSetup.BldgIRAutoAssignFailedLogType.Code;
                                                // The log is added to the review's Log collection
                                                // and its result merged in; oReviewer stays null.
                                                poResult += oReview.Log.Add(poLog);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }         
            }
            catch(Exception ex)
            {
                // Any exception during the lookup is turned into a Warning that replaces the
                // result, so callers treat it as non-fatal.
                poResult = new Result(2982998, ResultSeverity.Warning, "Assignment group formula error", ex);
            }

            return poResult;
        }

        /// <summary>
        /// The application may have several reviews of the same type, the method counts the
        /// relevant reviews with the given status and type.
        /// </summary>
        /// <param name="sReviewResult"></param>
        /// <param name="sReviewType"></param>
        /// <returns></returns>
        public int CheckReviewStatus(string sReviewResult, string sReviewType)
        {
            // Counts like CheckInspectionStatus, except that only relevant reviews are ever
            // counted, with no flag to include the others.
            int count = 0;
			Result poResult = Result.Success;

            if(Reviews != null)
            {
                foreach(IReview oReview in Reviews)
                {
                    // A single-space sReviewResult matches only pending reviews whose code is
                    // exactly " ". Any other value matches non-pending codes ignoring case, and it
                    // must not be null.
                    if((oReview.ReviewResult.Code.CompareTo(" ") != 0 && oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        || (sReviewResult.CompareTo(" ") == 0 && oReview.ReviewResult.Code.CompareTo(" ") == 0))
                    {
                        if(oReview.IsRelevantReview == true)
                        {
                            // An empty or single-space sReviewType counts every review type;
                            // otherwise the review type code must match ignoring case.
                            if(sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 ||
                                    (sReviewType.Length > 0 &&
                                    sReviewType.CompareTo(" ") != 0 &&
                                    sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                            {
                                count++;
                            }
                        }
                    }
                }
            }
            return count;
        }
    }
}
