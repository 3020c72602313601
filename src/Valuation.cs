/*
 * Adds, updates and deletes a building valuation record, each inside a named transaction that is
 * committed when the inner save succeeds and rolled back when it returns a failure or throws.
 * Before saving, Add and Update validate the assigned valuation setup, load its modifier and
 * compute CalculatedValuation from Multiplier, BuildingArea and that modifier. The obsolete
 * wrappers only forward to Add, Update and Delete.
 */
namespace Welririx.CDR.Building
{
	using System;
	using Welririx.CDR;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;


	/// <summary>
	/// Business component
	/// </summary>
	[Serializable]
	public class Valuation : ValuationBase, IValuation
	{
    #region Constructors

    public Valuation(System.Runtime.Serialization.SerializationInfo info, 
                     System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

		public Valuation() : base()
		{
    }

    #endregion //Constructors

    #region Methods

    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddValuation()
    {
      // Forwards to Add, so validation, calculation and the transaction all apply.
      return this.Add();
    }
		
		[Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateValuation()
    {
      return this.Update();
    }

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteValuation()
		{
			Result res = Result.Success;

			res = this.Delete();

			return res;
		}

		public override Result Add()
		{
      Result result = Result.Success;

      // A failed setup validation leaves the result unsuccessful, so no transaction is begun.
      if (this.ValuationSetup != null)
      {
        result = this.ValuationSetup.ValidateValuationSetup();
      }
      else
      {
        result = new Result(2031, ResultSeverity.Error, new InvalidOperationException("ValuationSetup is not assigned."));
      }

			// A null ValuationSetup yields an error result; a NoDataFound validation result skips
			// the save without being an error.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
        // The modifier is loaded first so that the product below uses its current value; for
        // example 2.5 × 1000 × 1.2 gives 3000.
        this.ValuationSetup.ValuationModifier.Load();

        //Manually Calculate CALCVLTN, since the calculated column wasn't getting calculated
        CalculatedValuation = (decimal)(Multiplier * BuildingArea * this.ValuationSetup.ValuationModifier.ValuationModifier);

        // The same transaction name must be passed to the matching commit or rollback below.
        result = BeginTransaction("A_1037_2994");

				if (result.IsSuccess)
				{
					try
					{
						result = AddInternal();

						if (result.IsSuccess)
						{
							result = CommitTransaction("A_1037_2994");
						}
						else
						{
							// Rollback is merged with +=, so the failure from AddInternal is kept
							// in the returned result.
							result += RollBackTransaction("A_1037_2994");
						}
					}
					catch (Exception ex)
					{
						result += RollBackTransaction("A_1037_2994");
						// An exception is reported as error 2031 after the rollback has been
						// attempted.
						result += new Result(2031, ResultSeverity.Error, ex);
					}
				}
			}

			return result;
		}

		public override Result Update()
		{
      Result result = Result.Success;

      if (this.ValuationSetup != null)
      {
        result = this.ValuationSetup.ValidateValuationSetup();
      }
      else
      {
        result = new Result(2032, ResultSeverity.Error, new InvalidOperationException("ValuationSetup is not assigned."));
      }

			// Update uses the same gate as Add; a missing setup is reported as 2032.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
        this.ValuationSetup.ValuationModifier.Load();

        //Manually Calculate CALCVLTN, since the calculated column wasn't getting calculated
        CalculatedValuation = (decimal)(Multiplier * BuildingArea * this.ValuationSetup.ValuationModifier.ValuationModifier);
        result = BeginTransaction("U_1037_2994");

				if (result.IsSuccess)
				{
					try
					{
						result = UpdateInternal();

						if (result.IsSuccess)
						{
							// The commit result replaces the success result, so a failed commit is
							// what the caller sees.
							result = CommitTransaction("U_1037_2994");
						}
						else
						{
							result += RollBackTransaction("U_1037_2994");
						}
					}
					catch (Exception ex)
					{
						result += RollBackTransaction("U_1037_2994");
						result += new Result(2032, ResultSeverity.Error, ex);
					}
				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			// Delete does no setup validation or recalculation before deleting.
			result = BeginTransaction("D_1037_2994");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_2994");
					}
					else
					{
						result += RollBackTransaction("D_1037_2994");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1037_2994");
					// An exception during delete is reported as error 2033.
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		#endregion
	}
}
