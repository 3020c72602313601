using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	///  This class provides a concrete implementation for the interface IApplTypeGroupLink.
	/// </summary>
	
	
	[Serializable]
	public class ApplTypeGroupLink : ApplTypeGroupLinkBase, IApplTypeGroupLink
	{
		/// <summary>
		/// Each operation uses its own savepoint name, so begin, commit and rollback of one call
		/// always refer to the same savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1024_4562";
		private const string UpdateSavePoint = "U_1024_4562";
		private const string DeleteSavePoint = "D_1024_4562";

		/// <summary>
		/// Constructor for serialized instantiation
		/// </summary>
		public ApplTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for non-serialized instantiation
		/// </summary>
		public ApplTypeGroupLink() : base()
		{
		}

		/// <summary>
		/// Persists the state of this instance to the database using an add.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// If the transaction cannot begin, nothing is written and that failure is returned as
			// is.
			oResult = BeginTransaction(AddSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					// AddInternal runs inside the savepoint, so a failed result rolls back only
					// this add and leaves any outer transaction open.
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended to the failure rather than replacing it,
						// so the caller still sees why the add failed.
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// Reached only when AddInternal or the commit throws; the rollback result is
					// merged first so both it and the exception reach the caller.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031, ResultSeverity.Error, e));
				}
			}
			
			return oResult;
		} 

		/// <summary>
		/// Persists the state of this instance to the database using an update.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					// An exception from UpdateInternal still rolls back the savepoint before being
					// wrapped in result 2032.
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}
			return oResult;
		}  
		        
		/// <summary>
		/// Persists the state of this instance to the database using a delete.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					// An exception from DeleteInternal still rolls back the savepoint before being
					// wrapped in result 2033.
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.Error, e));
				}
			}
			return oResult;
		}  
		
	}
}
