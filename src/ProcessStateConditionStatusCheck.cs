/*
 * Saves, changes or removes one record inside a named transaction. Add, Update and Delete each
 * begin a transaction and run the matching internal operation. They commit on success and roll
 * back on failure or exception. If the transaction cannot begin, the internal operation never runs
 * and the begin result is returned.
 */
using System;
using System.Data.Common;

using Welririx.Core;

namespace Welririx.CDR.Building
{
	#region ProcessStateConditionStatusCheck
	/// <summary>
	/// The ProcessStateConditionStatusCheck component.
	/// </summary>
	[Serializable()]
	public class ProcessStateConditionStatusCheck : ProcessStateConditionStatusCheckBase, IProcessStateConditionStatusCheck
	{
		/// <summary>
		/// Constructor accepting serialized data.
		/// </summary>
        public ProcessStateConditionStatusCheck(System.Runtime.Serialization.SerializationInfo info,
                                                System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ProcessStateConditionStatusCheck()
            : base()
		{
		}
		 
		/// <summary> 
		/// Implements IComponent.Add
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result loResult = Welririx.Core.Result.Success;
			
			// A failed begin skips the whole try block, so nothing is rolled back for a
			// transaction that never started.
			loResult = this.BeginTransaction("AddPCCondSC");
			
			if (loResult.IsSuccess)
			{
				try
				{
					loResult = this.AddInternal();
				
					if(loResult.IsSuccess)
					{
						// This is an assignment, not +=, so the commit result replaces the result
						// of AddInternal.
						loResult = this.CommitTransaction("AddPCCondSC");
					}
					else
					{
						// += keeps the AddInternal failure and appends the rollback outcome, so
						// callers see both.
						loResult += this.RollBackTransaction("AddPCCondSC");
					}
				}
				catch (Exception ex)
				{
					loResult += this.RollBackTransaction("AddPCCondSC");
					// The exception is wrapped in a Severe result; code 2031 marks Add, while
					// Update and Delete use 2032 and 2033.
					loResult += new Result(2031, ResultSeverity.Severe, ex);
				}
			}
			return loResult;
		}

		/// <summary>
		/// Implements IComponent.Update
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result loResult = Welririx.Core.Result.Success;

			loResult = this.BeginTransaction("UpdatePCCondSC");

			if (loResult.IsSuccess)
			{
				try
				{
					loResult = this.UpdateInternal();

					if (loResult.IsSuccess)
					{
						loResult = this.CommitTransaction("UpdatePCCondSC");
					}
					else
					{
						loResult += this.RollBackTransaction("UpdatePCCondSC");
					}
				}
				catch (Exception ex)
				{
					loResult += this.RollBackTransaction("UpdatePCCondSC");
					// This also catches exceptions thrown by CommitTransaction, since the commit
					// runs inside the try block.
					loResult += new Result(2032, ResultSeverity.Severe, ex);
				}
			}
			return loResult;
		}

		/// <summary>
		/// <see cref="Component.Delete"/>
		/// </summary>
		public override Result Delete()
		{
			Welririx.Core.Result loResult = Welririx.Core.Result.Success;

			loResult = this.BeginTransaction("DeletePCCondSC");

			if (loResult.IsSuccess)
			{
				try
				{
					loResult = this.DeleteInternal();

					if (loResult.IsSuccess)
					{
						loResult = this.CommitTransaction("DeletePCCondSC");
					}
					else
					{
						loResult += this.RollBackTransaction("DeletePCCondSC");
					}
				}
				catch (Exception ex)
				{
					loResult += this.RollBackTransaction("DeletePCCondSC");
					// Whether DeleteInternal or the commit throws, the transaction is rolled back
					// and code 2033 is added.
					loResult += new Result(2033, ResultSeverity.Severe, ex);
				}
			}
			return loResult;
		}
	}
	#endregion
}
