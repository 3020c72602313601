/*
 * Adds, deletes or updates a fee status check record, running the matching AddInternal,
 * DeleteInternal or UpdateInternal step inside a named transaction. All three public methods
 * follow one pattern: begin, run the internal step, then commit on success or roll back on failure
 * or exception. Each returns the combined Result. Both constructors only pass through to the base.
 */
using Welririx.Core;
using Welririx.Core.Business;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Building
{
    [Serializable]
    public class ProcessStateFeeStatusCheck : ProcessStateFeeStatusCheckBase, IProcessStateFeeStatusCheck, IProcessStateFeeStatusCheckBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        public ProcessStateFeeStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ProcessStateFeeStatusCheck()
        {
        }

        public override Result Add()
        {
            Result result = Result.Success;
            // If BeginTransaction fails, its Result is returned at once and AddInternal never
            // runs; the same transaction name is passed to commit and rollback.
            result = this.BeginTransaction("AddPCFeeSC");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("AddPCFeeSC");
                    }
                    else
                    {
                        // The rollback Result is added to the failed internal Result, so the
                        // caller sees both the cause and the rollback outcome.
                        result = result + this.RollBackTransaction("AddPCFeeSC");
                    }
                }
                catch (Exception exception)
                {
                    // result keeps its last value from before the throw, so if CommitTransaction
                    // throws, AddInternal's successful Result is combined with the rollback and
                    // the error.
                    result = result + this.RollBackTransaction("AddPCFeeSC");
                    // Wraps the exception in an error Result. Add uses code 0x7ef, while Delete
                    // and Update use 0x7f1 and 0x7f0.
                    result = result + new Result(0x7ef, ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // This follows the same pattern as Add, with its own transaction name and
            // DeleteInternal.
            result = this.BeginTransaction("DeletePCFeeSC");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("DeletePCFeeSC");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("DeletePCFeeSC");
                    }
                }
                catch (Exception exception)
                {
                    result = result + this.RollBackTransaction("DeletePCFeeSC");
                    result = result + new Result(0x7f1, ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // The same pattern again, using UpdateInternal.
            result = this.BeginTransaction("UpdatePCFeeSC");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("UpdatePCFeeSC");
                    }
                    else
                    {
                        result = result + this.RollBackTransaction("UpdatePCFeeSC");
                    }
                }
                catch (Exception exception)
                {
                    result = result + this.RollBackTransaction("UpdatePCFeeSC");
                    result = result + new Result(0x7f0, ResultSeverity.Error, exception);
                }
            }
            return result;
        }
    }
}
