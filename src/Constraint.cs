namespace Welririx.CDR.Building
{
   using System;
   using System.Data;

   using Welririx.Core;
   using Welririx.Core.Business;

   using Welririx.CDR.Building;
   
   // __BEGIN_CHANGE_SECTION__
   // ***********************************************************************
   // *  CHANGE SECTION
   // *
   // *  Include all additional using statements above this line.
   // *
   // ***********************************************************************
   // __END_CHANGE_SECTION____BEGIN_CHANGE_SECTION__
   // __END_CHANGE_SECTION__

   /// <summary>
   /// This is the final business object class.  This class is generated only once.
   /// </summary>
   [Serializable()]
   public class Constraint : ConstraintBase, IConstraint
   {
      #region Constructors

      /// <summary>
      /// Create an instance of Constraint.
      /// </summary>
      public Constraint() : base() {}

      /// <summary>
      /// Create an instance of Constraint.
      /// </summary>
      /// <param name="info">SerializationInfo obtained during serialization.</param>
      /// <param name="context">StreamingContext used during serialization.</param>
      public Constraint(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

      #endregion

      #region Base Method Implementations

      /// <summary>
      /// Executes the necessary code needed to insert the current state of the component
      /// into the data store.
      /// </summary>
      /// <returns>A status object indicating success or failure.</returns>
      public override Welririx.Core.Result Add()
      {
         Result oResult = Result.Success;

         // Each operation uses its own transaction name and passes the same name to begin, commit
         // and rollback so they pair up.
         oResult = BeginTransaction("A_1037_7442");
         if (oResult.IsSuccess)
         {
            try
            {
               // Runs only after BeginTransaction succeeds; if the begin fails, its result is
               // returned as is and nothing is rolled back.
               oResult = base.AddInternal();
               if (oResult.IsSuccess)
               {
                  // The commit result replaces the insert result, so a failed commit is reported
                  // with its own status.
                  oResult = CommitTransaction("A_1037_7442");
               }
               else
               {
                  // The insert result is kept and the rollback result is added to it, so the first
                  // failure is not lost even if the rollback succeeds.
                  oResult += RollBackTransaction("A_1037_7442");
               }
            }
            catch (Exception newException)
            {
               // An exception from AddInternal or CommitTransaction still rolls back, and the
               // rollback result and error 2031 are added to the running result, so the caller
               // sees every failure.
               oResult += RollBackTransaction("A_1037_7442");
               oResult += new Result(2031, ResultSeverity.Error, newException);
            }
         }
         // Returns the begin result when no transaction started, otherwise the combined result of
         // the work, commit and rollback.
         return oResult;
      }

      /// <summary>
      /// Executes the necessary code needed to save the current state of the component
      /// into the data store.
      /// </summary>
      /// <returns>A status object indicating success or failure.</returns>
      public override Welririx.Core.Result Update()
      {
         Result oResult = Result.Success;

         oResult = BeginTransaction("U_1037_7442");
         if (oResult.IsSuccess)
         {
            try
            {
               // Same order as Add: update, then commit on success or roll back on failure, with
               // error 2032 for exceptions.
               oResult = base.UpdateInternal();
               if (oResult.IsSuccess)
               {
                  oResult = CommitTransaction("U_1037_7442");
               }
               else
               {
                  oResult += RollBackTransaction("U_1037_7442");
               }
            }
            catch (Exception newException)
            {
               // The rollback runs before error 2032 is added, so the transaction is closed even
               // though the result already carries the exception.
               oResult += RollBackTransaction("U_1037_7442");
               oResult += new Result(2032, ResultSeverity.Error, newException);
            }
         }
         return oResult;
      }

      /// <summary>
      /// Executes the necessary code needed to delete the component from the data store.
      /// </summary>
      /// <returns>A status object indicating success or failure.</returns>
      public override Welririx.Core.Result Delete()
      {
         Result oResult = Result.Success;

         oResult = BeginTransaction("D_1037_7442");
         if (oResult.IsSuccess)
         {
            try
            {
               // Same order as Add and Update, with error 2033 for exceptions; a failed delete is
               // rolled back.
               oResult = base.DeleteInternal();
               if (oResult.IsSuccess)
               {
                  oResult = CommitTransaction("D_1037_7442");
               }
               else
               {
                  oResult += RollBackTransaction("D_1037_7442");
               }
            }
            catch (Exception newException)
            {
               oResult += RollBackTransaction("D_1037_7442");
               oResult += new Result(2033, ResultSeverity.Error, newException);
            }
         }
         return oResult;
      }
      #endregion
      // __BEGIN_CHANGE_SECTION__
      // ***********************************************************************
      // *  CHANGE SECTION
      // *
      // *  Add this file to the custom-added change section of your project file and
      // *  add any additional methods, properties and other minor implementations below
      // *  this line. This section is for use if the entire file is custom written.
      // *  If the file is largely standard code generator output with some js-generated
      // *  elements, add hand code appropriately in the js-generated areas marked by the
      // *  "// __CHANGE_SECTION__ //" comments. If you do not provide your changes in
      // *  designated change section areas, you will be unable to move to the next version
      // *  of this software without a great deal of difficulty!
      // *
      // ***********************************************************************
      // __END_CHANGE_SECTION__
   }
}
