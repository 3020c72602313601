using System;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data; 
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Defines a business rule container for <see cref="LogBase"/> underlying data entity.
    /// </summary>
    /// <remarks>        
    /// <para>
    /// <see cref="Log"/> is a component class object to interact with the underlying <see cref="LogBase"/> object. This concrete class should be used
    /// to hold any additional business rules/logic. Any modification to this class will not be overriden during the
    /// code generation phase and hence this should be used to maintain business specific rules.
    /// The <see cref="LogCollection"/> holds an IList collection of <see cref="Log"/> objects and can be used to issue
    /// bulk updates back into the database.
    /// </para>
    /// </remarks>
    [Serializable]
    public class Log : LogBase, ILog
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Log"/> class.
        /// </summary>
        public Log() : base()
        {
        }

        #endregion

    
        #region Deserialization Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Log"/> class.
        /// </summary>
        public Log (SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
        #endregion
    


        #region Business Methods


        /// <summary>
        /// This method has been deprecated, use the Delete method.
        /// </summary>
        /// <returns>The result of the operation</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteLog()
        {
            Result _finalResult = Result.Success;

            // The starting Success is always overwritten. This goes through the transactional
            // Delete override, not straight to the base.
            _finalResult = Delete();

            return _finalResult;
        }


        /// <summary>
        /// This method has been deprecated, use the Add method.
        /// </summary>
        /// <returns>The result of the operation</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddLog()
        {
            Result _finalResult = Result.Success;
            
            // Calls the transactional Add, so this wrapper also commits or rolls back.
            _finalResult = Add();

            return _finalResult;
        }

    
        /// <summary>
        /// This method has been deprecated, use the Update method.
        /// </summary>
        /// <returns>The result of the operation</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateLog()
        {
            Result _finalResult = Result.Success;

            // Calls the transactional Update, so this wrapper also commits or rolls back.
            _finalResult = Update();

            return _finalResult;
        }
        
        #endregion
        
        #region Overrides


        /// <summary>
        /// Overrides the base handler. Starts a transaction before calling the <see cref="LogBase"/> base implementation. 
        /// Rollsback if any data validation  or business rule conflict occurs.
        /// </summary>
        /// <returns>The result of the addition.</returns>
        public override Result Add()
        {
            Result _finalResult = Result.Success;

            // The same transaction name must be passed to begin, commit and rollback so they pair
            // up. If the begin fails, nothing else runs and no rollback is attempted.
            _finalResult = BeginTransaction("A_1037_2959");

            if (_finalResult.IsSuccess)
            {  
                try
                {
                    // Any exception thrown here or during commit is caught below, which rolls back
                    // under the same name.
                    _finalResult = AddInternal();

                    if (_finalResult.IsSuccess) 
                    { 
                        // On success the commit result replaces the add result, so a failed commit
                        // is what the caller sees.
                        _finalResult = CommitTransaction("A_1037_2959");
                    }
                    else
                    {
                        // Using += keeps the failure from AddInternal in the result and appends
                        // the rollback outcome, so the original reason is never lost.
                        _finalResult += RollBackTransaction("A_1037_2959");
                    }
                }
                catch (Exception ex)
		        {
                    // The rollback result is added first and the error carrying the exception
                    // second, so callers see both the rollback outcome and the cause. The code
                    // 2031 marks a failure thrown during add.
                    _finalResult += RollBackTransaction("A_1037_2959");
                    _finalResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return _finalResult;
        }


        /// <summary>
        /// Overrides the base handler. Starts a transaction before calling the <see cref="LogBase"/> base implementation. 
        /// Rollsback if any data validation  or business rule conflict occurs.
        /// </summary>
        /// <returns>The result of the update.</returns>
        public override Result Update()
        {
            Result _finalResult = Result.Success;

            // Update pairs its begin, commit and rollback under its own transaction name, separate
            // from the names Add and Delete use.
            _finalResult = BeginTransaction("U_1037_2959");

            if (_finalResult.IsSuccess)
            {   
                try
                {
                  _finalResult = UpdateInternal();

                  if (_finalResult.IsSuccess) 
                  { 
                      _finalResult = CommitTransaction("U_1037_2959");
                  }
                  else
                  {
                      // Appending the rollback result keeps the failure that UpdateInternal
                      // reported.
                      _finalResult += RollBackTransaction("U_1037_2959");
                  }
                }
                catch (Exception ex)
		        {
                    // Same order as in Add: roll back first, then record the exception under code
                    // 2032, which marks an update failure.
                    _finalResult += RollBackTransaction("U_1037_2959");
                    _finalResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return _finalResult;
        }


        /// <summary>
        /// Overrides the base handler. Starts a transaction before calling the <see cref="LogBase"/> base implementation. 
        /// Rollsback if any data validation  or business rule conflict occurs.
        /// </summary>
        /// <returns>The result of the deletion.</returns>
        public override Result Delete()
        {
            Result _finalResult = Result.Success;

            // When the begin fails, its result is returned unchanged and DeleteInternal is never
            // called.
            _finalResult = BeginTransaction("D_1037_2959");

            if (_finalResult.IsSuccess)
            {   
                try
		        {
                    _finalResult = DeleteInternal();
                    if (_finalResult.IsSuccess)
                    {
                        _finalResult = CommitTransaction("D_1037_2959");
                    }
                    else
                    {
                        // Appending the rollback result keeps the failure that DeleteInternal
                        // reported.
                        _finalResult += RollBackTransaction("D_1037_2959");
                    }
                }
                catch (Exception ex)
		        {
                    // Rolling back before recording error 2033 means a delete that throws leaves
                    // the row in place, and the result holds both outcomes.
                    _finalResult += RollBackTransaction("D_1037_2959");
                    _finalResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            
            return _finalResult;
        }
        #endregion
    }
}
