/*
 * Runs each save operation on a valuation detail record inside its own named transaction. Add,
 * Update and Delete share one flow: begin the transaction, run the matching internal operation of
 * the base class, then commit on success or roll back on failure. Results are combined with the +
 * operator, so a rollback result is added to the failure instead of replacing it. An exception
 * thrown inside the try also causes a rollback and adds an error result that carries the
 * exception.
 */
namespace Welririx.CDR.Building
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;


	[Serializable()]
	public class ValuationDetail : 
		ValuationDetailBase , 
		IValuationDetail 
	{
        
		/// <summary>
		/// Constructor used when deserializing; the base class restores the state.
		/// </summary>
		public ValuationDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		public ValuationDetail() {}

		#region Public Methods

        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // If the transaction cannot begin, AddInternal is skipped and the failed begin result
            // is returned.
            oResult = BeginTransaction("A_1037_2996");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // The commit result replaces the success from AddInternal, so the caller
                        // sees a failed commit.
                        oResult = CommitTransaction("A_1037_2996");
                    }
                    else
                    {
                        // Adding the rollback result keeps the original failure visible next to
                        // any rollback problem.
                        oResult = oResult + RollBackTransaction("A_1037_2996");
                    }
                }
                catch (System.Exception exc)
                {
                    // oResult still holds the last value set before the throw, such as the begin
                    // or AddInternal result, so that value is kept along with the rollback and
                    // exception results.
                    oResult = oResult + RollBackTransaction("A_1037_2996");
                    oResult = oResult + new Welririx.Core.Result(2031, ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }

        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Same flow as Add, with its own transaction name and error code.
            oResult = BeginTransaction("U_1037_2996");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1037_2996");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("U_1037_2996");
                    }
                }
                catch (System.Exception exc)
                {
                    oResult = oResult + RollBackTransaction("U_1037_2996");
                    oResult = oResult + new Welririx.Core.Result(2032, ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }

        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Same flow again: one transaction name goes to begin, commit and both rollback calls.
            oResult = BeginTransaction("D_1037_2996");
            
            if (oResult.IsSuccess)
            {
				try
				{
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1037_2996");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("D_1037_2996");
                    }
				}
				catch (System.Exception exc)
				{
                    oResult = oResult + RollBackTransaction("D_1037_2996");
					oResult = oResult + new Welririx.Core.Result(2033, ResultSeverity.Error, exc);
				}
			}

			return oResult;
		}

		#endregion
	}
}
