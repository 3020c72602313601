using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for Model.
	/// </summary>
	[Serializable]
	public class Model : ModelBase, IModel
	{
		// Inherited Constructor Access

	  /// <summary>
	  ///Constructor, specifies no initial data values.
	  ///</summary> 
		public Model()
		{
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddModel()
		{
			Result result;				
				
			result = Result.Success;
			// The Success assignment above is overwritten at once; the result is whatever Add
			// returns.
			result = Add();	
				
			return result;
		}
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result RemoveModel()        
		{
			Result result;				
				
			result = Result.Success;
			// The result is whatever Delete returns.
			result = Delete();
				
			return result;
		}
		
		// This constructor is needed for serialization
	  public Model(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }

/////////////////////////////////////////
/// <summary>
///		Insert this component into the database.
/// </summary>
/// <returns>
///		A result indicating the success of the method and context 
///		of any failure. Returns Result.Success if the component was added
///		successfully.
/// </returns>
		public override Result Add()
		{
			Result result;
			result = Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so all three
			// calls act on one named transaction.
			result = this.BeginTransaction("A_1037_4580");
			if ( result.IsSuccess )
			{
				try
				{
					// A failed insert keeps its own result and has the rollback result added to
					// it, so the caller sees both.
					result = this.AddInternal();
					if ( result.IsSuccess )
					{
						result = this.CommitTransaction("A_1037_4580");
					}
					else
					{
						result += this.RollBackTransaction("A_1037_4580");
					}
				}
					
				catch(Exception e)
				{
					// An exception adds code 2031 after the rollback result; the transaction is
					// rolled back before the error is recorded.
					result += this.RollBackTransaction("A_1037_4580");
					result += new Result(2031, ResultSeverity.Error,e);
				}
			}

			return result;
		}

/////////////////////////////////////////
/// <summary>
///		Update this component in the database.
/// </summary>
/// <returns>
///		A result indicating the success of the method and context 
///		of any failure. Returns Result.Success if the component was updated
///		successfully.
/// </returns>
		public override Result Update()
		{
			Result result;
			result = Result.Success;

			// Mirrors Add with its own transaction name and error code 2032 for an exception.
			result = this.BeginTransaction("U_1037_4580");
			if ( result.IsSuccess )
			{
				try
				{
					result = this.UpdateInternal();
					if ( result.IsSuccess )
					{
						result = this.CommitTransaction("U_1037_4580");
					}
					else
					{
						result += this.RollBackTransaction("U_1037_4580");
					}
				}
					
				catch(Exception e)
				{
					result += this.RollBackTransaction("U_1037_4580");
					result += new Result(2032, ResultSeverity.Error,e);
				}
			}

			return result;
		}

/////////////////////////////////////////
/// <summary>
///		Delete this component in the database.
/// </summary>
/// <returns>
///		A result indicating the success of the method and context 
///		of any failure. Returns Result.Success if the component was deleted
///		successfully.
/// </returns>
		public override Result Delete()
		{
			Result result;
			result = Result.Success;

			// Mirrors Add with its own transaction name and error code 2033 for an exception.
			result = this.BeginTransaction("D_1037_4580");
			if ( result.IsSuccess )
			{
				try
				{
					result = this.DeleteInternal();
					if ( result.IsSuccess )
					{
						result = this.CommitTransaction("D_1037_4580");
					}
					else
					{
						result += this.RollBackTransaction("D_1037_4580");
					}
				}
					
				catch(Exception e)
				{
					result += this.RollBackTransaction("D_1037_4580");
					result += new Result(2033, ResultSeverity.Error,e);
				}
			}

			return result;
		}

	}
}
