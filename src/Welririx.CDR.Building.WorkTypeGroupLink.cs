using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
    /// <summary>
    /// This file defines the class WorkTypeGroupLink.
    /// This class inherits from WorkTypeGroupLinkBase in order to add
    /// the localized messages and any other code that should be preserved
    /// if the object model regenerated.
    /// </summary>
    [Serializable()]
    public class WorkTypeGroupLink : WorkTypeGroupLinkBase, IWorkTypeGroupLink
    {
        /*---------------- C O N S T A N T S ----------------*/
        // for transaction/database operations
        private const string AddSavePoint = "A_1024_4569";
        /// <summary>
        /// Each operation uses its own savepoint name, so an update's begin, commit and rollback
        /// calls always pair with the update savepoint and never with the add or delete savepoint.
        /// </summary>
        private const string UpdateSavePoint = "U_1024_4569";
        private const string DeleteSavePoint = "D_1024_4569";
        
        /*---------------- I N T E R F A C E ----------------*/

        /// <summary>
        /// Default constructor.
        /// </summary>
        public WorkTypeGroupLink()
            : base()
        {
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public WorkTypeGroupLink(SerializationInfo info,StreamingContext context)
        : base(info, context)
                {
                }

		// these are the manual transaction and editing methods

		/// <summary>
        /// Commits the object to the database. Inserts it as a new record if it is new,
		/// and updates it if it already exists. 
        /// Does nothing if the object is not dirty, does not pass the
        /// Validity checks, or is Read Only.
        /// Check the member result for more information.
        /// </summary>
        public override Result Add()
		{
            Result oRes = Result.Success;
            // If the transaction cannot be started, AddInternal is never called, and the failing
            // begin result is what the caller gets back.
            oRes = BeginTransaction(AddSavePoint);
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = AddInternal();
                    // A failed AddInternal result is kept and the rollback result is appended to
                    // it, so the caller sees both the cause and the outcome of the rollback.
                    if (oRes.IsSuccess)
                        oRes = CommitTransaction(AddSavePoint);
                    else
                        oRes = oRes.Add(RollBackTransaction(AddSavePoint));
                }
                catch (System.Exception oExc)
                {
                    // The exception can come from AddInternal, so the rollback here undoes
                    // whatever it wrote before it threw. The 2031 error carries the exception
                    // itself, and nothing is rethrown.
                    oRes = oRes.Add(RollBackTransaction(AddSavePoint));
                    oRes = oRes.Add(new Result(2031, Result.SEVERITY_ERROR, oExc));
                }
            }

            return oRes;
		}

		  

		/// <summary>
        /// Updates the object to the database. 
        /// Does nothing if the object is not dirty, does not pass the
        /// Validity checks, or is Read Only.
        /// Check the member result for more information.
        /// </summary>
        public override Result Update()
		{
            Result oRes = Result.Success;
            oRes = BeginTransaction(UpdateSavePoint);
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = UpdateInternal();
                    if (oRes.IsSuccess)
                        oRes = CommitTransaction(UpdateSavePoint);
                    else
                        oRes = oRes.Add(RollBackTransaction(UpdateSavePoint));
                }
                catch (System.Exception oExc)
                {
                    // This works the same way as in Add. Any exception from UpdateInternal is
                    // caught and turned into a 2032 error after the savepoint is rolled back.
                    oRes = oRes.Add(RollBackTransaction(UpdateSavePoint));
                    oRes = oRes.Add(new Result(2032, Result.SEVERITY_ERROR, oExc));
                }
            }

            return oRes;
		}

		
		/// <summary>
        /// Deletes the object from the database.
        /// Check the member result for more information.
        /// </summary>
        public override Result Delete()
		{
            Result oRes = Result.Success;
            oRes = BeginTransaction(DeleteSavePoint);
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = DeleteInternal();
                    if (oRes.IsSuccess)
                        oRes = CommitTransaction(DeleteSavePoint);
                    else
                        oRes = oRes.Add(RollBackTransaction(DeleteSavePoint));
                }
                catch (System.Exception oExc)
                {
                    // This works the same way as in Add. An exception from DeleteInternal is
                    // reported as a 2033 error after the rollback, and it never leaves this
                    // method.
                    oRes = oRes.Add(RollBackTransaction(DeleteSavePoint));
                    oRes = oRes.Add(new Result(2033, Result.SEVERITY_ERROR, oExc));
                }
            }
            return oRes;
		}

	}//end of WorkTypeGroupLink

}//end of namespace
