/*
 * Wraps each inherited write (add, update and delete) in a named transaction. Each method begins
 * the transaction, runs the internal write, and then commits on success or rolls back on a failed
 * result or an exception. It returns one combined Result. The constructors only forward to the
 * base class.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
    [Serializable]
    public class EmployeeCapacity : EmployeeCapacityBase, IEmployeeCapacity, IEmployeeCapacityBase, Welririx.Core.Business.IComponentCode, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent , Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        /// <summary>
        /// Used when the object is deserialized. All the work is left to the base constructor.
        /// </summary>
        public EmployeeCapacity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public EmployeeCapacity(): base()
        {
        }



        public override Result Add()
        {
            Result oResult = Result.Success;

            // Begin, commit and rollback get the same transaction name so that they refer to one
            // transaction. If beginning fails, nothing is written and that failure is returned.
            oResult = BeginTransaction("A_1037_2987");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    // A failed write keeps its own Result and appends the rollback's with +=, so
                    // the caller sees both.
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("A_1037_2987");
                    else
                        oResult += RollBackTransaction("A_1037_2987");
                }
                catch(Exception e)
                {
                    oResult += RollBackTransaction("A_1037_2987");
                    // An exception is reported under code 2031 here, 2032 in Update and 2033 in
                    // Delete, which tells the three operations apart.
                    oResult += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Update the current component
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // Same begin and commit-or-rollback sequence as Add, under the update transaction
            // name.
            oResult = BeginTransaction("U_1037_2987");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("U_1037_2987");
                    else
                        oResult += RollBackTransaction("U_1037_2987");
                }
                catch (Exception oEx)
                {
                    oResult += RollBackTransaction("U_1037_2987");
                    oResult += new Result(2032, ResultSeverity.Error, oEx);
                }
            }
            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Delete follows the same sequence under its own transaction name.
            oResult = BeginTransaction("D_1037_2987");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("D_1037_2987");
                    else
                        oResult += RollBackTransaction("D_1037_2987");
                }
                catch (Exception oEx)
                {
                    oResult += RollBackTransaction("D_1037_2987");
                    oResult += new Result(2033, ResultSeverity.Error, oEx);
                }
            }
            return oResult;
        }

    }
}
