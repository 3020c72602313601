/*
 * Saves, updates and deletes a filter group record, running each step inside a database
 * transaction. Add, Update and Delete call AddInternal, base.UpdateInternal and DeleteInternal.
 * Each begins a transaction under its own savepoint name and commits if that step succeeds. If the
 * step fails, it rolls back and merges the rollback Result into the one it returns. A thrown
 * exception is caught, rolled back and turned into an error Result instead of being rethrown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	[Serializable()]
	public class FilterGroup : FilterGroupBase, IFilterGroup
	{
		/// <summary>
		/// Savepoint names passed to begin, commit and rollback; each operation uses only its own
		/// name for all three calls.
		/// </summary>
		private const string AddSavePoint	 	= "A_1024_4563";
		private const string UpdateSavePoint 	= "U_1024_4563";
		private const string DeleteSavePoint	= "D_1024_4563";

	//========================================    
	// Constructors and Destructor
	//========================================    
		public FilterGroup() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base class.
		/// </summary>
		public FilterGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	//========================================
	// Methods
	//========================================

	//----------------------------------------------------------------------------    
	// Add()
	//		Added FilterGroup data to the database.
	//----------------------------------------------------------------------------    
		public override Welririx.Core.Result Add()
		{
			Result oResult = Result.Success;

			// If starting the transaction fails, the internal add is skipped and the begin failure
			// is returned unchanged.
			oResult = this.BeginTransaction(AddSavePoint);

			if (oResult.IsSuccess == true)
			{ 
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback Result is merged into the failure, so the caller sees both
						// the add error and the rollback outcome.
						oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception exception)
				{
					oResult = oResult.Add(this.RollBackTransaction(AddSavePoint));
					// The exception is reported as an error Result with code 2031 rather than
					// rethrown, so callers must check IsSuccess.
					oResult = oResult.Add(new Result(2031 , ResultSeverity.Error, exception));
				}
			}
			return oResult;
		}
	//----------------------------------------------------------------------------    
	// Update()
	//		Updates FilterGroup information in the database.
	//----------------------------------------------------------------------------    
		public override Welririx.Core.Result Update()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(UpdateSavePoint);

			if (oResult.IsSuccess == true)
			{
				try
				{
					// Calls the base class update directly; the commit below runs only if it
					// reports success.
					oResult = base.UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception exception)
				{
					oResult = oResult.Add(this.RollBackTransaction(UpdateSavePoint));
					// Same pattern as Add, with error code 2032 for an exception during update.
					oResult = oResult.Add(new Result(2032 , ResultSeverity.Error, exception));
				}
			}
			return oResult;
		}
	//----------------------------------------------------------------------------    
	// Delete()
	//		Delete FilterGroup from the database.
	//----------------------------------------------------------------------------    
		public override Welririx.Core.Result Delete()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction(DeleteSavePoint);

			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception exception)
				{
					oResult = oResult.Add(this.RollBackTransaction(DeleteSavePoint));
					// Error code 2033 marks an exception thrown during delete.
					oResult = oResult.Add(new Result(2033 , ResultSeverity.Error, exception));
				}
			}
			return oResult;
		}
	}
}
