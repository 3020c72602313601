/*
 * Persists one building status-code link. Add, update and delete each run inside a named
 * transaction, which is committed only when the base class's internal operation succeeds and is
 * rolled back on failure or on an exception. Delete first loads the building applications that
 * have this link's application type key and status code. It removes the link only when that load
 * finds no rows, so a status still used by an application cannot be unlinked. The two obsolete
 * methods forward to Add and Delete.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    [Serializable()]
    public class StatusCodeLink : StatusCodeLinkBase, IStatusCodeLink
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public StatusCodeLink()
        {
        }

        /// <summary>
        /// Constructor Used for Deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public StatusCodeLink(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Public Methods

        /// <summary>
        ///  Not used anymore. This method has been deprecated.  
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddStatusLink()
        {
            Result oResult = Result.Success;
            oResult = Add();
            return oResult;
        }

        /// <summary>
        /// Not used anymore. This method has been deprecated.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteStatusLink()
        {
            return Delete();
        }

        public override Result Add()
        {
            Result oResult = Result.Success;

            // Start transaction
            oResult = BeginTransaction("A_1037_7110");

            // When BeginTransaction fails, nothing is attempted and no rollback is issued, so its
            // failure result is returned as is.
            if (oResult.IsSuccess)
            {
                try
                {
                    // Add the status link
                    oResult = AddInternal();

                    // The transaction name given to BeginTransaction is passed again to
                    // CommitTransaction or RollBackTransaction, so the transaction that was opened
                    // is the one that is closed.
                    if (oResult.IsSuccess)
                    {
                        // If add is successful, commit the transaction
                        oResult = CommitTransaction("A_1037_7110");
                    }
                    else
                    {
                        // If unsuccessful, rollback the transaction
                        oResult += RollBackTransaction("A_1037_7110");
                    }

                }
                catch (Exception ex)
                {
                    // If unsuccessful, rollback the transaction
                    oResult += RollBackTransaction("A_1037_7110");
                    // The exception is not rethrown: the rollback outcome and an error result with
                    // code 2031 that carries the exception are added to the returned result.
                    oResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Follows the same begin, then commit-or-rollback pattern as Add, around UpdateInternal,
        /// with its own transaction name and error code 2032.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // Start transaction
            oResult = BeginTransaction("U_1037_7110");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Update the status link
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        // If update is successful, commit the transaction
                        oResult = CommitTransaction("U_1037_7110");
                    }
                    else
                    {
                        // If unsuccessful, rollback the transaction
                        oResult += RollBackTransaction("U_1037_7110");
                    }

                }
                catch (Exception ex)
                {
                    // If unsuccessful, rollback the transaction
                    oResult += RollBackTransaction("U_1037_7110");
                    oResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {

            Result oResult = Result.Success;
            IBuildingApplicationCollection oBuildingApplications = null;
            DBOperativeCollection coll = null;

            // Start transaction
            oResult = BeginTransaction("D_1037_7110");

            if (oResult.IsSuccess)
            {
                // The collection is created by moniker name for the current UserInfo; a null
                // return falls through to the final rollback branch.
                oBuildingApplications = ((IBuildingApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplicationCollection",null,UserInfo));
                if(oBuildingApplications != null)
                {
                    coll = new DBOperativeCollection();
                    // Both filters apply in one load: applications whose type key equals
                    // BuildingTypeKey.ApplicationTypeKey and whose status code equals
                    // StatusCode.Code.
                    coll.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationType.ApplicationTypeKey", ComparisonOperator.EqualTo, BuildingTypeKey.ApplicationTypeKey));
                    coll.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.BuildingApplicationStatus.Code", ComparisonOperator.EqualTo, StatusCode.Code));
                    oResult = oBuildingApplications.Load(coll);

                    // A successful load that finds no data means no application of this type is in
                    // this status, and this is the only case in which the link is deleted.
                    if(oResult.IsSuccess && oResult.IsNoDataFound)
                    {
                        try
                        {
                            // Delete the status link
                            oResult = DeleteInternal();

                            if (oResult.IsSuccess)
                            {
                                // If delete is successful, commit the transaction
                                oResult = CommitTransaction("D_1037_7110");
                            }
                            else
                            {
                                // If unsuccessful, rollback the transaction
                                oResult += RollBackTransaction("D_1037_7110");
                            }

                        }
                        catch (Exception ex)
                        {
                            // If unsuccessful, rollback the transaction
                            oResult += RollBackTransaction("D_1037_7110");
                            // Error code 2033 marks an exception raised while deleting, after the
                            // rollback has been requested.
                            oResult += new Result(2033, ResultSeverity.Error, ex);
                        }

                    }
                    else if ( oResult.IsSuccess && !oResult.IsNoDataFound )
                    {
                        // Matching applications block the delete: a warning with code 7110999 is
                        // added to the load result and the transaction is rolled back, leaving the
                        // link in place.
                        oResult = oResult.Add(new Result(7110999, ResultSeverity.Warning, "The Status Code is in use by an Application(s) of this Type"));
                        oResult += RollBackTransaction("D_1037_7110");
                    }
                    else
                    {
                        // The application load itself failed, so its result is returned together
                        // with the rollback outcome.
                        oResult += RollBackTransaction("D_1037_7110");
                    }
                }
                else
                {
                    // Without the application collection the usage check cannot run, so the
                    // transaction opened above is rolled back and nothing is deleted.
                    oResult += RollBackTransaction("D_1037_7110");
                }
            }
            return oResult;
        }
        #endregion
    }
}
