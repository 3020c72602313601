namespace Welririx.CDR.Building {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attachments;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    
    
    /// <summary>
    /// Business class for ReviewAttachment.
    /// </summary>
    [Serializable()]
    public class ReviewAttachment : ReviewAttachmentBase, IReviewAttachment {
        
        
        /// <summary>
        /// Serialization constructor for ReviewAttachment.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        public ReviewAttachment(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Constructor for the Business ReviewAttachment object.
        /// </summary>
        public ReviewAttachment() {
        }
        
        /// <summary>
        /// Transactable Add, using the business engine.
        /// </summary>
        /// <returns>Success on successful add, otherwise an error
        /// Result.</returns>
        public override Result Add() {
            // Overwritten at once by the begin result.
            Result theResult = Result.Success;
            // The same transaction name is passed to begin, commit and rollback. If the begin
            // fails, nothing runs and that failure is returned as is.
            theResult = BeginTransaction("A_1037_3555");
            if ( theResult.IsSuccess ) {
                try {
                    theResult = AddInternal();
                    if ( theResult.IsSuccess ) {
                        theResult = CommitTransaction("A_1037_3555");
                    }
                    else {
                        // The failure from AddInternal is kept and the rollback result is appended
                        // to it, so the caller sees both; on success the commit result alone is
                        // returned.
                        theResult += RollBackTransaction("A_1037_3555");
                    }
                }
                catch (Exception exception) {
                    // Reached when AddInternal throws; the open transaction is rolled back before
                    // the exception is wrapped as error 2031, so no transaction is left open.
                    theResult += RollBackTransaction("A_1037_3555");
                    theResult += new Result(2031, ResultSeverity.Error, exception);
                }
            }
            return theResult;
        }
        
        /// <summary>
        /// Transactable Update, using the business engine.
        /// </summary>
        /// <returns>Success on successful update, otherwise an error
        /// Result.</returns>
        public override Result Update() {
            Result theResult = Result.Success;
            // Same pattern as Add under its own transaction name; a thrown exception is reported
            // as error 2032 after the rollback.
            theResult = BeginTransaction("U_1037_3555");
            if ( theResult.IsSuccess ) {
                try {
                    theResult = UpdateInternal();
                    if ( theResult.IsSuccess ) {
                        theResult = CommitTransaction("U_1037_3555");
                    }
                    else {
                        theResult += RollBackTransaction("U_1037_3555");
                    }
                }
                catch (Exception exception) {
                    theResult += RollBackTransaction("U_1037_3555");
                    theResult += new Result(2032, ResultSeverity.Error, exception);
                }
            }
            return theResult;
        }
        
        /// <summary>
        /// Transactable Delete, using the business engine.
        /// </summary>
        /// <returns>Success on successful deletion, otherwise an
        /// error Result.</returns>
        public override Result Delete() {
            Result theResult = Result.Success;
            // Same pattern as Add under its own transaction name; a thrown exception is reported
            // as error 2033 after the rollback.
            theResult = BeginTransaction("D_1037_3555");
            if ( theResult.IsSuccess ) {
                try {
                    theResult = DeleteInternal();
                    if ( theResult.IsSuccess ) {
                        theResult = CommitTransaction("D_1037_3555");
                    }
                    else {
                        theResult += RollBackTransaction("D_1037_3555");
                    }
                }
                catch (Exception exception) {
                    theResult += RollBackTransaction("D_1037_3555");
                    theResult += new Result(2033, ResultSeverity.Error, exception);
                }
            }
            return theResult;
        }
    }
}
