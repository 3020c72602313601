/*
 * Adds, updates and deletes the link record, each wrapped in a transaction. Each public operation
 * begins a transaction under its own save point name and runs the matching internal method. It
 * commits on success and rolls back when that method fails or throws. Results are merged with
 * Result.Add, so a caller sees the failure together with the outcome of the rollback.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	#region Client Side Code
	/// <summary>
	/// Links a review type to a filter group; add, update and delete run in their own transaction.
	/// </summary>
	[Serializable()]
	public class ReviewTypeGroupLink : ReviewTypeGroupLinkBase, IReviewTypeGroupLink, IReviewTypeGroupLinkBase
	{
		/// <summary>
		/// Each operation has its own save point name, so the begin, commit and rollback of one
		/// call all refer to the same point.
		/// </summary>
		private const string AddSavePoint = "A_1024_4568";
		private const string UpdateSavePoint = "U_1024_4568";
		private const string DeleteSavePoint = "D_1024_4568";


		public ReviewTypeGroupLink() : base()
		{
		}

		public ReviewTypeGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		public override Welririx.Core.Result Add() 
		{
		 
			Result rvalue = Welririx.Core.Result.Success;
			// If the transaction cannot begin, AddInternal never runs and that failure is returned
			// unchanged.
			rvalue =base.BeginTransaction(AddSavePoint);
			if (rvalue.IsSuccess)
			{ 
				try
				{
					rvalue = AddInternal();
					if(rvalue.IsSuccess)
					{
						// On success the commit result replaces the earlier one, so a failed
						// commit is what the caller gets back.
						rvalue = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended to the failing result rather than
						// replacing it, keeping the original error.
						rvalue = rvalue.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					rvalue = rvalue.Add(RollBackTransaction(AddSavePoint));
					// The exception is wrapped as code 2031; Update uses 2032 and Delete 2033, so
					// the code shows which operation threw.
					rvalue = rvalue.Add(new Result(2031,ResultSeverity.Error,e));
				}
			}
			return rvalue;
		}
		public override Welririx.Core.Result Update() 
		{
		 
			Result rvalue = Welririx.Core.Result.Success;
			rvalue =base.BeginTransaction(UpdateSavePoint);
			if (rvalue.IsSuccess)
			{ 
				try
				{
					rvalue = UpdateInternal();
					if(rvalue.IsSuccess)
					{
						rvalue = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						rvalue = rvalue.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					rvalue = rvalue.Add(RollBackTransaction(UpdateSavePoint));
					rvalue = rvalue.Add(new Result(2032,ResultSeverity.Error,e));
				}
			}
			return rvalue;
		}
		public override Welririx.Core.Result Delete() 
		{
		 
			Result rvalue = Welririx.Core.Result.Success;
			rvalue =base.BeginTransaction(DeleteSavePoint);
			if (rvalue.IsSuccess)
			{ 
				try
				{
					rvalue = DeleteInternal();
					if(rvalue.IsSuccess)
					{
						rvalue = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						rvalue = rvalue.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					rvalue = rvalue.Add(RollBackTransaction(DeleteSavePoint));
					rvalue = rvalue.Add(new Result(2033,ResultSeverity.Error,e));
				}
			}
			return rvalue;
		}
	} // public class ReviewTypeGroupLink
	#endregion Client Side Code

}
