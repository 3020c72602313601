/*
 * Each persistence operation (add, update, delete) on a single record runs inside its own named
 * transaction. Each method begins the transaction, calls the matching base internal operation, and
 * commits when that succeeds or rolls back when it fails. Any exception is turned into an error
 * result with a code unique to the operation.
 */
namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Attachments;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
	
	/// <summary>ReviewTypeCodeViolationGroup generated component.</summary>
	[Serializable()]
	public class ReviewTypeCodeViolationGroup : ReviewTypeCodeViolationGroupBase, IReviewTypeCodeViolationGroup
	{
		#region | Constructors |
		
		/// <summary>
		/// Serialization constructor; restoring state is left entirely to the base class.
		/// </summary>
		public ReviewTypeCodeViolationGroup(SerializationInfo info, StreamingContext context): base(info, context) {}
		
		public ReviewTypeCodeViolationGroup() : base() {}
	#endregion | Constructors |
	
		#region | Custom methods |
		public override Result Add()
		{
			Result result = Result.Success;
			// The initial Success is overwritten here, so if the transaction cannot start, that
			// failure is returned and AddInternal never runs.
			result = base.BeginTransaction("AddRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					// On success the commit result replaces the operation result; on failure the
					// rollback result is added to it, so the caller sees both.
					if (result.IsSuccess)
						result = base.CommitTransaction("AddRevTypeCVGrp");
					else
						result += base.RollBackTransaction("AddRevTypeCVGrp");
				}
				catch (Exception e)
				{
					// The rollback result is added first, then error 2031 carrying the exception.
					result += base.RollBackTransaction("AddRevTypeCVGrp");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		public override Result Update()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("UpdateRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
						result = base.CommitTransaction("UpdateRevTypeCVGrp");
					else
						result += base.RollBackTransaction("UpdateRevTypeCVGrp");
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction("UpdateRevTypeCVGrp");
					// Same flow as Add, but an exception is reported under code 2032.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		public override Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("DeleteRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
						result = base.CommitTransaction("DeleteRevTypeCVGrp");
					else
						result += base.RollBackTransaction("DeleteRevTypeCVGrp");
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction("DeleteRevTypeCVGrp");
					// Delete reports an exception under code 2033.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion | Custom methods |
	}
}
