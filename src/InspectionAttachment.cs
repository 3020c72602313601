namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attachments;
	
	/// <summary>
	/// Represents an InspectionAttachment.
	/// </summary>
	[Serializable]
	public class InspectionAttachment : InspectionAttachmentBase, IInspectionAttachment
	{
		
		/// <summary>
		/// The parameterized constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is needed to deserialize a serialized object. 
		/// </remarks>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public InspectionAttachment(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			
		}
		
		/// <summary>
		/// The default constructor.
		/// </summary>
		public InspectionAttachment()
		{
		}
		
		/// <summary>
		/// Adds the InspectionAttachment to the database.
		/// </summary>
		/// <returns>A result indicating the status of the operation.</returns>
		public override Result Add()
		{
			// If the transaction cannot be started, nothing is written and that failure is
			// returned unchanged.
			Result result = Result.Success;
			
			// The name passed to BeginTransaction, CommitTransaction and RollBackTransaction must
			// be the same string so the three calls refer to one transaction.
			result = this.BeginTransaction("AddInspAttach");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddInspAttach");
					}
					else
					{
						// On failure the rollback result is added to the failing result, so the
						// caller still sees why AddInternal failed even if the rollback succeeds.
						result = result + RollBackTransaction("AddInspAttach");
					}
				}
				catch (Exception ex)
				{
					// An exception is folded into the running result, so a rollback failure and
					// the 2031 error are both reported rather than one replacing the other.
					result = result + RollBackTransaction("AddInspAttach");
					result = result + new Result(2031L, 
						ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Updates the InspectionAttachment.
		/// </summary>
		/// <returns>A result indicating the status of the operation.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			
			result = this.BeginTransaction("UpdateInspAttach");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdateInspAttach");
					}
					else
					{
						result = result + RollBackTransaction("UpdateInspAttach");
					}
				}
				catch (Exception ex)
				{
					// As in Add, rollback runs before the 2032 error is appended, so the failed
					// update leaves no partial change behind.
					result = result + RollBackTransaction("UpdateInspAttach");
					result = result + new Result(2032L, 
						ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Deletes the InspectionAttachment.
		/// </summary>
		/// <returns>A result indicating the status of the operation.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			result = this.BeginTransaction("DeleteInspAttach");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeleteInspAttach");
					}
					else 
					{
						result = result + RollBackTransaction("DeleteInspAttach");		
					}
				}
				catch (Exception ex)
				{
					// Rollback runs before the 2033 error is appended, so a failed delete leaves
					// the link in place.
					result = result + RollBackTransaction("DeleteInspAttach");
					result = result + new Result(2033L, 
						ResultSeverity.Error, ex);
				}
			}
			return result;
		}



	}
}
