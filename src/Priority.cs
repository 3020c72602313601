/*
 * Runs the add, update and delete of a BLDGPRIORITY record, each inside its own named transaction.
 * Each method begins the transaction and calls the matching internal operation from the base
 * class. It then commits on success, or rolls back on a failed result or an exception. The same
 * name goes to begin, commit and rollback, with an A_, U_ or D_ prefix for each operation.
 */
#region Imports

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion

namespace Welririx.CDR.Building	
{
	/// <summary>
	/// A class that represents the schema table BLDGPRIORITY
	/// </summary>
	[Serializable()]
	public class Priority: PriorityBase, IPriority
	{
		#region declarations
		#endregion

		#region construction
		/// <summary>
		/// Serialization constructor; it hands the serialized state straight to the base
		/// constructor.
		/// </summary>
		public Priority(SerializationInfo info, StreamingContext context)
			: base( info, context)
		{

		}

		public Priority() :  base()
		{
		}
		#endregion construction

		#region public methods
		
		/// <summary>
		/// BLDGPRIORITY Add method
		/// </summary>
		public override Result Add()
			{
			Result result = Result.Success;
			
			// If the transaction cannot begin, AddInternal is never called and that failed result
			// is returned unchanged.
			result = this.BeginTransaction("A_1037_3355");
			if (true == result.IsSuccess)
			{
				try 
				{
					result = this.AddInternal();
					if (true == result.IsSuccess)
					{
						result = this.CommitTransaction("A_1037_3355");
					}
					else
					{
						// The failed result is combined with the rollback outcome, so the caller
						// sees both.
						result = result + this.RollBackTransaction("A_1037_3355");
					}
				}
				catch(Exception e)
				{
					result = result + this.RollBackTransaction("A_1037_3355");
					// The exception is wrapped as error 2031 after the rollback; Update and Delete
					// do the same with 2032 and 2033.
					result = result + new Result(2031, ResultSeverity.Error, e);
				}
			}
	
			return result;
			}
			
		
		/// <summary>
		/// BLDGPRIORITY Update method
		/// </summary>
		public override Result Update()
			{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1037_3355");
			if (true == result.IsSuccess)
			{
				try 
				{
					result = this.UpdateInternal();
					if (true == result.IsSuccess)
					{
						result = this.CommitTransaction("U_1037_3355");
					}
					else
					{
						result = result + this.RollBackTransaction("U_1037_3355");
					}
				}
				catch(Exception e)
				{
					result = result + this.RollBackTransaction("U_1037_3355");
					result = result + new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		
		
		/// <summary>
		/// BLDGPRIORITY Delete Method
		/// </summary>
		public override Result Delete()
			{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1037_3355");
			if (true == result.IsSuccess)
			{
				try 
				{
					result=this.DeleteInternal();
					if (true == result.IsSuccess)
					{
						result = this.CommitTransaction("D_1037_3355");
					}
					else
					{
						result = result + this.RollBackTransaction("D_1037_3355");
					}
				}
				catch(Exception e)
				{
					result = result + this.RollBackTransaction("D_1037_3355");
					result = result + new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
			}

		#endregion public methods
	}
}
