/*
 * Runs each add, update and delete of an inspection type group link inside its own transaction
 * save point, around the base class's matching Internal method. Each operation begins a
 * transaction, runs the Internal call, then commits on success or rolls back on failure. A
 * rollback's result is appended to the failure so callers see both. An exception thrown inside the
 * try also rolls back and appends a Severe result carrying the exception. If the transaction
 * cannot begin, the Internal method never runs.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
      [Serializable()]
      public class InspectionTypeGroupLink : InspectionTypeGroupLinkBase, IInspectionTypeGroupLink
      {
            //Save point Constants
            const string AddSavePoint = "A_1024_4565";
            /// <summary>
            /// Each operation has its own save point name, and that same name must be passed to
            /// BeginTransaction, CommitTransaction and RollBackTransaction so they act on one save
            /// point.
            /// </summary>
            const string UpdateSavePoint = "U_1024_4565";
            const string DeleteSavePoint = "D_1024_4565";

            #region Contructors
            /// <summary>
            /// Constructor
            /// </summary>
            public InspectionTypeGroupLink()
                  : base()
            {
                  // do nothing
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="T:InspectionTypeGroupLink"/> class.
            /// </summary>
            /// <param name="info">The info.</param>
            /// <param name="context">The context.</param>
            public InspectionTypeGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                  :
                  base(info, context)
            {
                  // do nothing
            }
            #endregion

            #region Methods
            /// <summary>
            /// Add - Adds a record
            /// NOTE: Automatically adds audit record.
            /// </summary>
            public override Welririx.Core.Result Add()
            {
                  // This Success value is replaced at once by the BeginTransaction result.
                  Welririx.Core.Result oResult = Welririx.Core.Result.Success;
                  oResult = BeginTransaction(AddSavePoint);
                  // A failed begin is returned unchanged, and AddInternal is not called.
                  if (oResult.IsSuccess)
                  {
                        try
                        {
                              oResult = AddInternal();

                              // Transactional components
                              if (oResult.IsSuccess)
                              {
                                    // On success, the commit result alone becomes the return
                                    // value, so a failed commit is what the caller sees.
                                    oResult = CommitTransaction(AddSavePoint);
                              }
                              else
                              {
                                    // The rollback result is appended to the AddInternal failure
                                    // rather than replacing it, so the original error survives.
                                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                              }

                        }
                        catch (System.Exception oException)
                        {
                              // Roll Back the save point
                              oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                              // Code 2031 marks an exception during add; it is appended after the
                              // rollback result together with the exception object.
                              oResult = oResult.Add(new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Severe,oException));
                        }
                  }
                  return oResult;
            }

            /// <summary>
            /// Update - Performs an update on the record
            /// </summary>
            public override Welririx.Core.Result Update()
            {
                  Welririx.Core.Result oResult = Welririx.Core.Result.Success;
                  // Same flow as Add under the update save point, so a failed begin skips
                  // UpdateInternal entirely.
                  oResult = BeginTransaction(UpdateSavePoint);
                  if (oResult.IsSuccess)
                  {
                        try
                        {
                              oResult = UpdateInternal();
                              // Transactional components
                              if (oResult.IsSuccess)
                              {
                                    oResult = CommitTransaction(UpdateSavePoint);
                              }
                              else
                              {
                                    // Keeps the UpdateInternal failure and appends the rollback
                                    // outcome to it.
                                    oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                              }
                        }
                        catch (System.Exception oException)
                        {
                              // Roll back the save point
                              oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
                              // Code 2032 marks an exception during update.
                              oResult = oResult.Add(new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Severe, oException));
                        }
                  }
                  return oResult;
            }
            /// <summary>
            /// Delete the current record
            /// </summary>
            public override Welririx.Core.Result Delete()
            {
                  Welririx.Core.Result oResult = Welririx.Core.Result.Success;
                  // Same transactional pattern for removing the current record, under the delete
                  // save point.
                  oResult = BeginTransaction(DeleteSavePoint);
                  if (oResult.IsSuccess)
                  {
                        try
                        {
                              oResult = DeleteInternal();

                              // Transactional components
                              if (oResult.IsSuccess)
                              {
                                    oResult = CommitTransaction(DeleteSavePoint);
                              }
                              else
                              {
                                    // Keeps the DeleteInternal failure and appends the rollback
                                    // outcome to it.
                                    oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                              }
                        }
                        catch (System.Exception oException)
                        {
                              // Roll back the save point
                              oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
                              // Code 2033 marks an exception during delete.
                              oResult = oResult.Add(new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Severe, oException));
                        }
                  }
                  return oResult;
            }
            #endregion
      }
}
