using System;
using System.CodeDom.Compiler;

using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.Runtime.Serialization;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Business Object representing a ReviewProblem.
	/// </summary>
	[Serializable()]
	public class ReviewProblem : ReviewProblemBase, IReviewProblem, IReviewProblemBase
	{		

		//--- Constructer for serialization ---//
		//--- do not change name or access modifier ---//
		//--- required for .NET Framework Serialization ---//
		public ReviewProblem(SerializationInfo info, StreamingContext context):base(info,context){}		

		public ReviewProblem(){}

		//--- Methods ---//

		/// <summary>
		/// This method is to be called to add / insert a ReviewProblem into the database.
		/// </summary>
		/// <returns>metadata which contains information on any warnings or errors that had to do with the procedure itself, not the business logic</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddReviewProblem()
		{
			
			Result oResult = Result.Success; 
				
			// Delegates to Add, so this call runs in Add's named transaction too. The bulk add in
			// the collection calls this wrapper inside its own transaction.
			oResult = this.Add();
			
			return oResult;		
		}

		/// <summary>
		/// This method is to be called to update a ReviewProblem into the database.
		/// </summary>
		/// <returns>metadata which contains information on any warnings or errors that had to do with the procedure itself, not the business logic</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReviewProblem()
		{
			Result oResult = Result.Success; 

			oResult = this.Update();
			
			return oResult;
		}

		/// <summary>
		///  This method is to be called to delete a ReviewProblem from the database.
		/// </summary>			
		/// <returns>metadata which contains information on any warnings or errors that had to do with the procedure itself, not the business logic</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteReviewProblem()
		{
			Result oResult = Result.Success;

			oResult = this.Delete();
			
			return oResult;
		}

		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so these calls
			// must stay in step. Update and Delete use their own names.
			result = BeginTransaction("A_1037_2951");

			if (result.IsSuccess)
			{
				// Only exceptions raised after the transaction has begun are caught here. A throw
				// from BeginTransaction goes to the caller.
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1037_2951");
					}
					else
					{
						// The rollback result is appended, so the caller still sees why
						// AddInternal failed.
						result += RollBackTransaction("A_1037_2951");
					}
				}
				catch (Exception e)
				{
					// The rollback runs before the error is added. Code 2031 carries the
					// exception, and nothing is rethrown.
					result += RollBackTransaction("A_1037_2951");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			// If the transaction could not begin, its failure is returned and AddInternal never
			// runs.
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1037_2951");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1037_2951");
					}
					else
					{
						result += RollBackTransaction("U_1037_2951");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1037_2951");
					// Code 2032 marks an exception during update, as 2031 does for add.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1037_2951");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_2951");
					}
					else
					{
						result += RollBackTransaction("D_1037_2951");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1037_2951");
					// Code 2033 marks an exception during delete.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}//end of class
	
}//end of namespace
