/*
 * Persists one estimated valuation detail row and works out its calculated valuation before each
 * insert or update. Add and Update open a named transaction and ask the attached valuation setup
 * to validate itself. They then load its valuation modifier and store setup multiplier times
 * building area times modifier in CalculatedValuation. Next they call AddInternal or
 * UpdateInternal, committing on success and rolling back otherwise. Delete follows the same
 * transaction pattern without validation or calculation, and the obsolete methods only forward to
 * Add, Update and Delete.
 */
namespace Welririx.CDR.Building
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Configuration;

    using Welririx.CDR;

    /// <summary>
	/// <para>Class <b>EstimatedValuationDetail</b> is an active component corresponding to the Welririx <b>BLDGESTVLTNDTL</b> table.</para>
	/// </summary>
	[Serializable]
	public class EstimatedValuationDetail : EstimatedValuationDetailBase, IEstimatedValuationDetail, IEstimatedValuationDetailBase, IReadOnlyComponent, INonValidateComponent, IComponent, ITransactable, IStateManager, IXmlSerializable, IDisposable
	{
		
		/// <summary>
		/// Do not call this method.  This is for internal purposes only.
		/// </summary>
		public EstimatedValuationDetail(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		/// <summary>
		/// <para>Class <b>EstimatedValuationDetail</b> constructor.</para>
		/// </summary>
		public EstimatedValuationDetail()
		{
			
		}

		/// <summary>
		/// <para>Method <b>AddEstimatedValuationDetail</b> Deprecated.  Please use <see cref="M:Welririx.CDR.Building.EstimatedValuationDetail.Add">Add</see> method instead.</para>
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddEstimatedValuationDetail()
		{
			// Forwards unchanged, so callers of the old name get the same transaction handling as
			// Add.
			return Add();
		}

		/// <summary>
		/// <para>Method <b>UpdateEstimatedValuationDetail</b> Deprecated.  Please use <see cref="M:Welririx.CDR.Building.EstimatedValuationDetail.Update">Update</see> method instead.</para>
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateEstimatedValuationDetail()
		{
			return Update();
		}

		/// <summary>
		/// <para>Method <b>DeleteEstimatedValuationDetail</b> Deprecated.  Please use <see cref="M:Welririx.CDR.Building.EstimatedValuationDetail.Delete">Delete</see> method instead.</para>
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteEstimatedValuationDetail()
		{
			Result result = Result.Success;
			// The initial Success is overwritten by whatever Delete returns.
			result = Delete();
			return result;
		}

		/// <summary>
		/// <para>Inserts this component to database.</para>
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// Begin, commit and rollback all pass this same transaction name.
			result = BeginTransaction("AddEstimatedValuationDtl");
            if (result.IsSuccess)
            {
                // With no setup attached, the begin result alone decides whether the calculation
                // branch below runs.
                if (ValuationSetup != null)
                {
                    result = ValuationSetup.ValidateValuationSetup();
                }

                // A successful validation flagged as no data found counts as an invalid setup and
                // takes the else branch.
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    try
                    {
                        // The modifier is loaded first so that the product below uses its loaded
                        // value.
                        ValuationSetup.ValuationModifier.Load();
                        // Example: multiplier 120, building area 1500 and modifier 1.1 give
                        // 198000, cast to decimal. It is set before AddInternal so that the
                        // inserted row carries it.
                        CalculatedValuation = (decimal)(ValuationSetup.Multiplier * BuildingArea * ValuationSetup.ValuationModifier.ValuationModifier);
                        result = AddInternal();
                        if (result.IsSuccess)
                        {
                            // The commit result replaces the accumulated result rather than being
                            // added to it.
                            result = CommitTransaction("AddEstimatedValuationDtl");
                        }
                        else
                        {
                            // The rollback outcome is appended, so the insert failure stays in the
                            // returned result.
                            result += RollBackTransaction("AddEstimatedValuationDtl");
                        }
                    }
                    catch (Exception ex)
                    {
                        result += RollBackTransaction("AddEstimatedValuationDtl");
                        // Any exception from loading, calculating or inserting is caught here and
                        // reported as error 2031 with the exception attached.
                        result += new Result(2031L, ResultSeverity.Error, ex);
                    }
                }
                else
                {
                    // The transaction begun above is rolled back on this path.
                    if (result.IsSuccess && result.IsNoDataFound)
                    {
                        // Only the no-data case adds this fatal message; a failed validation keeps
                        // its own result.
                        result += new Result(3925003L, ResultSeverity.Fatal, "Invalid Valuation Setup");
                    }
                    result += RollBackTransaction("AddEstimatedValuationDtl");
                }
            }
			// If BeginTransaction failed, its result is returned unchanged and nothing else runs.
			return result;
		}

		/// <summary>
		/// <para>Saves property value changes made to this component.</para>
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdateEstimatedValuationDtl");
            if (result.IsSuccess)
            {
                if (ValuationSetup != null)
                {
                    result = ValuationSetup.ValidateValuationSetup();
                }

                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    try
                    {
                        ValuationSetup.ValuationModifier.Load();
                        // Recomputed on every update, so a changed area, multiplier or modifier
                        // shows up in the saved value.
                        CalculatedValuation = (decimal)(ValuationSetup.Multiplier * BuildingArea * ValuationSetup.ValuationModifier.ValuationModifier);
                        result = UpdateInternal();
                        if (result.IsSuccess)
                        {
                            result = CommitTransaction("UpdateEstimatedValuationDtl");
                        }
                        else
                        {
                            result += RollBackTransaction("UpdateEstimatedValuationDtl");
                        }
                    }
                    catch (Exception ex)
                    {
                        result += RollBackTransaction("UpdateEstimatedValuationDtl");
                        // Exceptions during update use code 2032, distinct from the 2031 used by
                        // Add.
                        result += new Result(2032L, ResultSeverity.Error, ex);
                    }
                }
                else
                {
                    // As in Add, this path rolls the transaction back.
                    if (result.IsSuccess && result.IsNoDataFound)
                    {
                        result += new Result(3925003L, ResultSeverity.Fatal, "Invalid Valuation Setup");
                    }
                    result += RollBackTransaction("UpdateEstimatedValuationDtl");
                }
            }
			return result;
		}

		/// <summary>
		/// <para>Deletes this component from database.</para>
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			// No setup check is made here; deletion depends only on the transaction and
			// DeleteInternal.
			result = BeginTransaction("DeleteEstimatedValuationDtl");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeleteEstimatedValuationDtl");
					}
					else
					{
						result += RollBackTransaction("DeleteEstimatedValuationDtl");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeleteEstimatedValuationDtl");
					// Exceptions during delete are reported as 2033, appended after the rollback
					// result.
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
