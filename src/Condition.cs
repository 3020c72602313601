/*
 * Saves a building code enforcement condition, running each add, update and delete inside its own
 * named transaction. A transaction is begun first. AddInternal, UpdateInternal or DeleteInternal
 * runs only if that succeeds. The transaction is then committed on success, or rolled back when
 * the result fails or an exception escapes. The older AddCondition, UpdateCondition and
 * DeleteCondition methods forward to these.
 */
namespace Welririx.CDR.Building
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
	using System.Xml.Serialization;

	/// <summary>
	/// Building Code Enforcement
	/// </summary>
	[Serializable()]
	public class Condition : ConditionBase, ICondition
	{
		/// <summary>
		/// Full type name of this component; it matches the child moniker that
		/// ConditionCollectionBase returns.
		/// </summary>
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Building.Condition";
	
		/// <summary>
		/// Deserialization constructor; restoring state is left entirely to the base class.
		/// </summary>
		public Condition(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public Condition() : base()
		{
		}

		/// <summary>
		/// Kept for older callers; the Success initialiser is always overwritten by the result of
		/// Add.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCondition()
		{
			Result theResult = Result.Success;

			theResult = Add();

			return theResult;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCondition()
		{
			Result theResult = Result.Success;

			theResult = Update();

			return theResult;
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCondition()
		{
			Result theResult = Result.Success;

			theResult = Delete();

			return theResult;
		}

		//-----------------------------------------
		/// <summary>
		/// Add a new Condition 
		/// </summary>
		/// <returns>The result of the adding of the Condition.</returns>
		//-----------------------------------------
		public override Result Add()
		{
			Result theResult = Result.Success;
			
			// Begin, commit and rollback all use the same transaction name, so they refer to one
			// transaction; if beginning fails, that failure is returned and AddInternal never
			// runs.
			theResult = BeginTransaction("A_1037_2968");
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = AddInternal();
					if (theResult.IsSuccess)
					{
						// On success the commit's result replaces the add's result, so a failed
						// commit is what the caller sees.
						theResult = CommitTransaction("A_1037_2968");
					}
					else
					{
						// The failed add result is kept, and the rollback's result is combined
						// with it rather than replacing it.
						theResult = theResult + RollBackTransaction("A_1037_2968");
					}
				}
				catch (Exception theException)
				{
					// The rollback's outcome and an error result carrying the exception are
					// combined with whatever result was held when it was thrown, so callers get a
					// Result instead of an exception.
					theResult = theResult + RollBackTransaction("A_1037_2968");
					theResult = theResult + new Result(2031, ResultSeverity.Error, theException);
				}
			}

			return theResult;
		}

		//-----------------------------------------
		/// <summary>
		/// Updates a Condition.
		/// </summary>
		/// <returns>The result of the updating of the Condition.</returns>
		//-----------------------------------------
		public override Result Update()
		{
			Result theResult = Result.Success;
			
			// Same begin, commit or roll back pattern as Add, under its own transaction name and
			// its own exception error code.
			theResult = BeginTransaction("U_1037_2968");
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = UpdateInternal();
					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("U_1037_2968");
					}
					else
					{
						theResult = theResult + RollBackTransaction("U_1037_2968");
					}
				}
				catch (Exception theException)
				{
					theResult = theResult + RollBackTransaction("U_1037_2968");
					theResult = theResult + new Result(2032, ResultSeverity.Error, theException);
				}
			}

			return theResult;
		}

		//-----------------------------------------
		/// <summary>
		/// Deletes a Condition.
		/// </summary>
		/// <returns>The result of the deleting of the Condition.</returns>
		//-----------------------------------------
		public override Result Delete()
		{
			Result theResult = Result.Success;
			// Same pattern as Add and Update; exceptions here are reported with a third error
			// code.
			theResult = BeginTransaction("D_1037_2968");
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();
					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("D_1037_2968");
					}
					else
					{
						theResult = theResult + RollBackTransaction("D_1037_2968");
					}
				}
				catch (Exception theException)
				{
					theResult = theResult + RollBackTransaction("D_1037_2968");
					theResult = theResult + new Result(2033, ResultSeverity.Error, theException);
				}
			}

			return theResult;
		}
	}
}
