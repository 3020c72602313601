/*
 * Wraps the insert, update and delete of this lookup record in a named transaction. Each of the
 * three methods begins its transaction, runs the matching internal operation from the base class,
 * commits on success and rolls back on failure. Outcomes are passed back as Welririx.Core.Result
 * values rather than thrown.
 */
namespace Welririx.CDR.Building {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Object to which Primary Field is attached
    /// </summary>
    [Serializable()]
    public class CodeViolationGroup : CodeViolationGroupBase, ICodeViolationGroup {
        
        /// <summary>
        /// Constructor for CodeViolationGroup
        /// </summary>
        public CodeViolationGroup(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Constructor for CodeViolationGroup
        /// </summary>
        public CodeViolationGroup() : 
                base() {
        }
        
        /// <summary>
        /// Insert as a new record
        /// </summary>
        public override Welririx.Core.Result Add() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // The same transaction name is passed to begin, commit and rollback within this
            // method.
            result = this.BeginTransaction("A_1037_3635");
            // If the transaction cannot start, AddInternal is skipped and the begin result is
            // returned unchanged.
            if (result.IsSuccess) {
                try {
                    result = this.AddInternal();
                    if (result.IsSuccess) {
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller receives.
                        result = this.CommitTransaction("A_1037_3635");
                    }
                    else {
                        // The rollback outcome is added to the failing result instead of replacing
                        // it.
                        result += this.RollBackTransaction("A_1037_3635");
                    }
                }
                catch (Exception ex) {
                    // On an exception, the transaction is rolled back first. An error carrying the
                    // exception is then added under code 2031.
                    result += this.RollBackTransaction("A_1037_3635");
                    result += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Updates the record
        /// </summary>
        public override Welririx.Core.Result Update() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Same begin, run, commit or roll back sequence as Add, using the update transaction
            // name.
            result = this.BeginTransaction("U_1037_3635");
            if (result.IsSuccess) {
                try {
                    result = this.UpdateInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction("U_1037_3635");
                    }
                    else {
                        result += this.RollBackTransaction("U_1037_3635");
                    }
                }
                catch (Exception ex) {
                    result += this.RollBackTransaction("U_1037_3635");
                    // The code 2032 marks an exception thrown during update.
                    result += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Deletes the record from the database
        /// </summary>
        public override Welririx.Core.Result Delete() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Same sequence for deletion, with its own transaction name.
            result = this.BeginTransaction("D_1037_3635");
            if (result.IsSuccess) {
                try {
                    result = this.DeleteInternal();
                    if (result.IsSuccess) {
                        result = this.CommitTransaction("D_1037_3635");
                    }
                    else {
                        result += this.RollBackTransaction("D_1037_3635");
                    }
                }
                catch (Exception ex) {
                    result += this.RollBackTransaction("D_1037_3635");
                    // The code 2033 marks an exception thrown during delete.
                    result += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return result;
        }
    }
}
