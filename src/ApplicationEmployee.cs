/*
 * Wraps each add, delete and update from the base class in a named transaction: it begins the
 * transaction, runs the base's internal operation, then commits on success or rolls back on
 * failure. If beginning the transaction fails, the operation is not attempted and that failure is
 * returned. Exceptions thrown inside the try block trigger a rollback, and an error result
 * carrying the exception is added to the result.
 */
namespace Welririx.CDR.Building
{
    using System;

    [Serializable]
    public class ApplicationEmployee : ApplicationEmployeeBase, IApplicationEmployee
    {
        /// <summary>
        /// The same transaction name goes to begin, commit and rollback so that all three act on
        /// one transaction.
        /// </summary>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.BeginTransaction("A_1037_2986");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("A_1037_2986");
                    }
                    else
                    {
                        // Using += keeps the failure from AddInternal and adds the rollback
                        // outcome to it, rather than replacing it.
                        result += base.RollBackTransaction("A_1037_2986");
                    }
                    // Because of this return, the final return is reached only when the
                    // transaction could not begin or an exception was caught.
                    return result;
                }
                catch (Exception exception)
                {
                    // If CommitTransaction threw, result still holds AddInternal's success, so the
                    // rollback and error results are added to that.
                    result += base.RollBackTransaction("A_1037_2986");
                    // Error code 2031 marks a failed add, while Update uses 2032 and Delete uses
                    // 2033.
                    result += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the same begin, run, commit or roll back flow as Add, with its own transaction
        /// name and error code.
        /// </summary>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.BeginTransaction("D_1037_2986");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("D_1037_2986");
                    }
                    else
                    {
                        result += base.RollBackTransaction("D_1037_2986");
                    }
                    return result;
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("D_1037_2986");
                    result += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the same flow again, around UpdateInternal.
        /// </summary>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.BeginTransaction("U_1037_2986");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1037_2986");
                    }
                    else
                    {
                        result += base.RollBackTransaction("U_1037_2986");
                    }
                    return result;
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("U_1037_2986");
                    result += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Deserialization uses this constructor, and the base constructor restores the state.
        /// </summary>
        public ApplicationEmployee(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public ApplicationEmployee()
        {
        }
    }
}
