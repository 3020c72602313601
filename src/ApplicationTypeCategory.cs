/*
 * Wraps the inherited add, update and delete in a named transaction each, commits when the
 * internal operation succeeds and rolls back when it fails or throws, then returns the combined
 * Result. Results are joined with +, so rollback outcomes and the error codes 2031, 2032 and 2033
 * are appended to any earlier failure.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	[Serializable()]
	public class ApplicationTypeCategory:ApplicationTypeCategoryBase , IApplicationTypeCategory
	{
		/// <summary>Column names the collection base dirties and reads by.</summary>
		public const string APBLDGAPPLTYPECATKEYPropertyName = "APBLDGAPPLTYPECATKEY";
		public const string PARENTPropertyName = "PARENT";

		#region Deserialization Constructor

		/// <summary>
		/// Constructor called during deserialization
		/// </summary>
		public ApplicationTypeCategory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		#endregion

		/// <summary>
		/// Create a new ApplicationTypeCategory
		/// </summary>
		public ApplicationTypeCategory():base()
		{
		}

		/// <summary>
		/// Adds ApplicationTypeCategory
		/// </summary>
		public override Result Add()
		{
			Result oRes = Result.Success;
			// If the transaction cannot begin, AddInternal never runs and that failure is returned
			// unchanged.
			oRes = BeginTransaction("AddApplTypeCat");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = AddInternal();
					if (oRes.IsSuccess)
					{
						// The commit result replaces the successful internal result, so a failed
						// commit is what the caller sees.
						oRes = CommitTransaction("AddApplTypeCat");
					}
					else
					{
						// The rollback result is appended, not assigned, so the caller still sees
						// why AddInternal failed.
						oRes = oRes + RollBackTransaction("AddApplTypeCat");
					}
				}
				catch (Exception e)
				{
					// An exception from AddInternal or from the commit is handled here: roll back
					// first, then append error 2031 carrying the exception.
					oRes = oRes + RollBackTransaction("AddApplTypeCat");
					oRes = oRes + new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return oRes;
		}

		/// <summary>
		/// Updates ApplicationTypeCategory
		/// </summary>
		public override Result Update()
		{
			Result oRes = Result.Success;
			oRes = BeginTransaction("UpdateApplTypeCat");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = UpdateInternal();
					if (oRes.IsSuccess)
					{
						oRes = CommitTransaction("UpdateApplTypeCat");
					}
					else
					{
						oRes = oRes + RollBackTransaction("UpdateApplTypeCat");
					}
				}
				catch (Exception e)
				{
					oRes = oRes + RollBackTransaction("UpdateApplTypeCat");
					// Same handling as Add, but with error 2032 for the update transaction.
					oRes = oRes + new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return oRes;
		}

		/// <summary>
		/// Deletes ApplicationTypeCategory
		/// </summary>
		public override Result Delete()
		{
			Result oRes = Result.Success;
			oRes = BeginTransaction("DeleteApplTypeCat");
			if (oRes.IsSuccess)
			{
				try
				{
					oRes = DeleteInternal();
					if (oRes.IsSuccess)
					{
						oRes = CommitTransaction("DeleteApplTypeCat");
					}
					else
					{
						oRes = oRes + RollBackTransaction("DeleteApplTypeCat");
					}
				}
				catch (Exception e)
				{
					oRes = oRes + RollBackTransaction("DeleteApplTypeCat");
					// Same handling as Add, but with error 2033 for the delete transaction.
					oRes = oRes + new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return oRes;
		}
		

	}
}
