using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	//This class could contain additional business logic for the component
	[Serializable()]	
	public class BuildingReviewAssignment : BuildingReviewAssignmentBase, IBuildingReviewAssignment
	{
		#region Constructors
		public BuildingReviewAssignment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}

		public BuildingReviewAssignment() : base()
		{}

        #endregion
        
        #region Methods

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewAssignment()
        { 
            Result oResult = Result.Success;
            oResult = Add();

            return oResult;
        }
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewAssignment()
        { 
            Result oResult = Result.Success;
            oResult = Update();

            return oResult;
        }
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReviewAssignment()
        {
            return (Delete());
        }

		/// <summary>
		/// Four users can modify database at same time, it is possible that one uses deleted row to reassign 
		/// reviewer or do some other work which will cause system to give user a message "The requested data could not be found."
		/// In that case, we need to make sure to catch Result does not find and continue. 
		/// </summary>
		/// <param name="oToBeDeletedList"></param>
		/// <returns></returns>
		public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
        {
			Result oResult = Result.Success;
			// Every key in the list is deleted inside this one transaction, so a failure on any
			// key rolls back the deletes already made for earlier keys.
			oResult = BeginTransaction("DeleteAssignmentByKey");
			if(oResult.IsSuccess)
			{
				try
				{
					foreach(object o in oToBeDeletedList)
					{
						// Clear resets the state left by the previous key before the next key is
						// loaded, so no data from one row leaks into the next.
						oResult = Clear();
						if(oResult.IsSuccess)
						{
							AssignmentKey = Converter.CastToInt(o);
							oResult = LoadByKey();
							// A key whose row is already gone is skipped rather than treated as an
							// error, and the loop goes on with the next key.
							if(oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								oResult = DeleteInternal();
							}
							// Only a real failure stops the loop. A key with no data found leaves
							// oResult successful, so the batch can still commit.
							if(oResult.HasFailed)
							{
								break;
							}
						}
					}
						
					// For an empty list the loop never runs, and an empty transaction is
					// committed.
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeleteAssignmentByKey");
					}
					else
					{
						// The rollback result is added to the failure so the caller sees both
						// outcomes.
						oResult += RollBackTransaction("DeleteAssignmentByKey");
					}
				}
				catch(Exception ex)
				{
					// An exception rolls back every change made so far in the batch. The exception
					// message is then added as a fatal result.
					oResult += RollBackTransaction("DeleteAssignmentByKey");
					oResult += new Result(3995999,ResultSeverity.Fatal,ex.Message,ex);
				} 
			}
			return oResult;
        }

		/// <summary>
		/// Four users can modify database at same time, it is possible that one uses deleted row to get result 
        /// which will cause system to give user a message "The requested data could not be found."
		/// In that case, we need to make sure to catch Result does not find and continue. 
		/// </summary>
		/// <param name="oAssignmentKeyList"></param>
		/// <returns></returns>
		public Result ReassignReviewer(ArrayList oAssignmentKeyList, string sNewReviewer)
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("ReassignReviewer");
			if(oResult.IsSuccess)
			{
				try
				{
					// Every key is moved to the new reviewer in one transaction, so the whole
					// batch is applied or none of it is.
					foreach(object o in oAssignmentKeyList)
					{
						oResult = Clear();
						if(oResult.IsSuccess)
						{
							AssignmentKey = Converter.CastToInt(o);
							oResult = LoadByKey();
							// A row deleted by another user since the list was built is skipped
							// instead of failing the batch.
							if(oResult.IsSuccess && !oResult.IsNoDataFound)
							{
                                // Only the reviewer's EmployeeID is changed, and the rest of the
                                // loaded row is written back unchanged.
                                Reviewer.EmployeeID = sNewReviewer;
								oResult = UpdateInternal();
							}
							if(oResult.HasFailed)
							{
								break;
							}
						}
					}
						
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("ReassignReviewer");
					}
					else
					{
						oResult += RollBackTransaction("ReassignReviewer");
					}
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("ReassignReviewer");
					oResult += new Result(3995998,ResultSeverity.Fatal,ex.Message,ex);
				} 
			}
			return oResult;
		}

		/// <summary>
		/// Four users can modify database at same time, it is possible that one uses deleted row to reassign 
        /// which will cause system to give user a message "The requested data could not be found."
		/// In that case, we need to make sure to catch Result does not find and continue. 
		/// </summary>
		/// <param name="oAssignmentKeyList"></param>
		/// <returns></returns>
		public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("ReassignArea");
			if(oResult.IsSuccess)
			{
				try
				{
					foreach(object o in oAssignmentKeyList)
					{
						oResult = Clear();
						if(oResult.IsSuccess)
						{
							AssignmentKey = Converter.CastToInt(o);
							oResult = LoadByKey();
							// A row that has disappeared is skipped, so only the rows still
							// present move to the new area.
							if(oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								AssignmentArea = sArea;
								oResult = UpdateInternal();
							}
							if(oResult.HasFailed)
							{
								break;
							}
						}
					}
						
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("ReassignArea");
					}
					else
					{
						oResult += RollBackTransaction("ReassignArea");
					}
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("ReassignArea");
					// This result number is also used by ReassignReviewer, so the number alone
					// does not tell the two apart.
					oResult += new Result(3995998,ResultSeverity.Fatal,ex.Message,ex);
				} 
			}
			return oResult;
		}
        
        public Result CheckAssignmentArea(int nReviewTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound)
        {
            Result oResult = Result.Success;
            // The flag starts as true and becomes false only when the query succeeds and returns
            // no rows. An error or exception therefore reports the area as found.
            bReviewerFound = true;
            try
            {
                DBOperativeCollection oIDOperatives = new DBOperativeCollection();
                oIDOperatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignment.AssignmentKey"));

                DBOperativeCollection oWhereAttributes = new DBOperativeCollection();
                oWhereAttributes.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignment.ReviewType.ReviewTypeKey", ComparisonOperator.Equal, nReviewTypeKey));
                oWhereAttributes.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup)); 
                oWhereAttributes.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));
                
                // When a key is given, that assignment is left out of the search, so an edited row
                // does not match itself. A key of 1 or less leaves no row out.
                if (nAssignKey > 1)
                {
                    oWhereAttributes.Add(new IDOperativeByCommonID("CDR.Building", "BuildingReviewAssignment.AssignmentKey", ComparisonOperator.Not_Equal, nAssignKey)); 

                }

                DataSource oDatasource = new DataSource();
                DataSetPager oPager = null;
                SchemaLoader oSchema = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema oCDBSchema = null;

                // The AssignmentGroup and ReviewType schemas are added so the where clause can
                // filter on their fields.
                oResult = oSchema.GenerateSchemaByCommonID("CDR.Building", "BuildingReviewAssignment", ref oCDBSchema);

                if (oResult.IsSuccess)
                {
                    oResult = oSchema.AddToSchemaByCommonID("CDR.Building",
                         "BuildingReviewAssignment.AssignmentGroup", ref oCDBSchema);
                }
                
                if (oResult.IsSuccess)
                {
                    oResult = oSchema.AddToSchemaByCommonID("CDR.Building",
                                     "BuildingReviewAssignment.ReviewType", ref oCDBSchema);
                }
                if (oResult.IsSuccess)
                {
                    oResult = oDatasource.Init(oCDBSchema, this.UserInfo.UsersDefaultProvider);
                }

                if (oResult.IsSuccess)
                {	 
                    oResult = oDatasource.Select_AsSingleTable(oIDOperatives, oWhereAttributes, null, ref oPager);
                }

                // Tables[0] is read only after a successful select, because the pager may still be
                // null at this point.
                if (oResult.IsSuccess && oPager.Tables[0].Rows.Count == 0)
                {
                    bReviewerFound = false;
                }
            }
            catch (Exception ex)
            {
                oResult += new Result(3995996, ResultSeverity.Fatal, ex.Message, ex);
            }
            return oResult;

	    }

        /// <summary>
        /// The parameter is an int key even though its name begins with s. Every assignment loaded
        /// for that group counts as a use.
        /// </summary>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            Result oResult = Result.Success;
            // The flag starts as true, so a null collection, a failed load or an exception all
            // report the group as in use.
            bRecordFound = true;
            try
            {
                IBuildingReviewAssignmentCollection oReviewAssignments = (IBuildingReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingReviewAssignmentCollection", null, this.UserInfo);
                if (oReviewAssignments != null)
                {
                    oReviewAssignments.AssignmentGroup = sAssignmentGroupKey;
                    oResult = oReviewAssignments.Load();
                    if (oResult.IsSuccess && oReviewAssignments.Count == 0)
                    {
                        bRecordFound = false;
                    }
                }
            }
            catch (Exception ex)
            {
                oResult += new Result(3995996, ResultSeverity.Fatal, ex.Message, ex);
            }
            return oResult;

        }

		/// <summary>
        /// Overriden Add method adding transaction
		/// </summary>
		/// <returns >SUCCESS in case of success, corresponding message in case of any error during adding of atleast one object</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// Add, Update and Delete each wrap their Internal method in a transaction of their
			// own. The batch methods call the Internal methods directly, so all of their rows
			// share one transaction.
			oResult = BeginTransaction("AddBldgRevAssgn");
			if(oResult.IsSuccess)
			{
				try 
				{
					oResult = AddInternal();

					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("AddBldgRevAssgn");
					}
					else
					{
						oResult += RollBackTransaction("AddBldgRevAssgn");
					}		
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("AddBldgRevAssgn");
					// Unlike the batch methods, an exception here is logged at Error severity, not
					// Fatal.
					oResult += new Result(2031,ResultSeverity.Error,ex);
				} 
			}
			return oResult;
		}
		
		/// <summary>
        /// Overriden Update method adding transaction
		/// </summary>
		/// <returns ></returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("UpdateBldgRevAssgn");
			if(oResult.IsSuccess)
			{
				try 
				{
					oResult = UpdateInternal ();

					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdateBldgRevAssgn");
					}
					else
					{
						oResult += RollBackTransaction("UpdateBldgRevAssgn");
					}
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("UpdateBldgRevAssgn");
					oResult += new Result(2032,ResultSeverity.Error,ex);
				} 
			}
			return oResult;
		}
		
		/// <summary>
        /// Overriden Delete method adding transaction
		/// </summary>
		/// <returns ></returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("DeleteBldgRevAssgn");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal ();

					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeleteBldgRevAssgn");
					}
					else
					{
						oResult += RollBackTransaction("DeleteBldgRevAssgn");
					}
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("DeleteBldgRevAssgn");
					oResult += new Result(2033,ResultSeverity.Error,ex);
				} 
			}
			return oResult;
		}
		#endregion
	}
}
