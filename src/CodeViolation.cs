/*
 * Persists a building code violation record by running each inherited add, update and delete step
 * inside its own transaction. Each operation passes one fixed name to begin, commit and roll back.
 * It commits only when the inner step succeeds; otherwise it rolls back and returns the combined
 * results.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
    [Serializable]

    [CodeDefinition(IsStandardCodeDefinition=false)]
	public class CodeViolation : CodeViolationBase, ICodeViolation
	{
		#region "Serialization Constructors"
		public CodeViolation(SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion

		#region "Constructors"
		public CodeViolation() {}
		#endregion
		
		#region "Internal"
		public override Result Add()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("A_1037_3520");
			
			// A failed begin returns at once, so the inner step never runs and no rollback is
			// attempted.
			if (!oResult.IsSuccess)
			{
				return oResult;
			}

			try
			{
				oResult = AddInternal();

				if (oResult.IsSuccess)
				{
					oResult = CommitTransaction("A_1037_3520");
				}
				else
				{
					// The rollback result is added to the failure instead of replacing it, so the
					// caller still sees why the inner step failed.
					oResult += RollBackTransaction("A_1037_3520");
				}
			}
			catch(Exception oException)
			{
				oResult += RollBackTransaction("A_1037_3520");
			
				// Any exception becomes an error result with code 2031 that carries the exception,
				// added after the rollback outcome.
				oResult += new Result(2031, ResultSeverity.Error, oException);
			}

			return oResult;
		}
		
		/// <summary>
		/// Update and Delete follow Add's steps and differ only in transaction name and error code.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("U_1037_3520");
			
			if (!oResult.IsSuccess)
			{
				return oResult;
			}

			try
			{
				oResult = UpdateInternal();

				if (oResult.IsSuccess)
				{
					oResult = CommitTransaction("U_1037_3520");
				}
				else
				{
					oResult += RollBackTransaction("U_1037_3520");
				}
			}
			catch(Exception oException)
			{
				oResult += RollBackTransaction("U_1037_3520");
			
				oResult += new Result(2032, ResultSeverity.Error, oException);
			}

			return oResult;
		}
		
		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("D_1037_3520");
			
			if (!oResult.IsSuccess)
			{
				return oResult;
			}

			try
			{
				oResult = DeleteInternal();

				if (oResult.IsSuccess)
				{
					oResult = CommitTransaction("D_1037_3520");
				}
				else
				{
					oResult += RollBackTransaction("D_1037_3520");
				}
			}
			catch(Exception oException)
			{
				oResult += RollBackTransaction("D_1037_3520");
			
				oResult += new Result(2033, ResultSeverity.Error, oException);
			}

			return oResult;
		}
		#endregion
	}
}
