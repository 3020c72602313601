using System;
using Welririx.Core;
using Welririx.Core.Business;

// This is an intermediate class. Modify this class to add your own functionality.
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Contains information about a specific required license.
	/// </summary>
    [Serializable()]
	public class RequiredLicense : RequiredLicenseBase, IRequiredLicense
	{
		#region Serialization
		/// <summary>
		/// Serializes this instance into the provided serialization information.
		/// </summary>
		/// <param name="info" type="System.Runtime.Serialization.SerializationInfo">
		///		<para>
		/// An object that holds all the data needed to serialize or deserialize the specified <see cref="RequiredLicenseBase"/>
		/// </para>
		/// </param>
		/// <param name="context" type="System.Runtime.Serialization.StreamingContext">
		///		<para>
		/// The context for the serialization.
		/// </para>
		/// </param>
		public RequiredLicense(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{}
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="T:RequiredLicense"/> class.
        /// </summary>
        public RequiredLicense() : base()
		{
		}
		#endregion


		#region Transactional Support and Validation
		/// <summary>
		/// Attempts to perform the ADD action on the business component.
		/// </summary>
		/// <returns>
		///		<para>The result of the operation.</para>
		///		<para>
		///Result.IsSuccessful() will be <see langword="true"/> if the operation succeeds.</para>
		///	</returns>
		public override Result Add()
		{
			Result result = Result.Success;
            // The same commitCondition must be passed to Begin, Commit and RollBack so they act on
            // the one transaction this call opened; the A_/U_/D_ prefixes keep Add, Update and
            // Delete distinct.
            const string commitCondition = "A_1037_3758";
			result = BeginTransaction(commitCondition);
			// If BeginTransaction fails nothing else runs and its failure is returned unchanged.
			if (result.IsSuccess)
			{         
				try
				{
					result = AddInternal();					
					if (!result.IsSuccess)
					{
						// A failed AddInternal keeps its errors and adds the rollback outcome with
						// +, so neither is lost.
						result = result + RollBackTransaction(commitCondition);					
					}
					else
					{
						// Commit replaces the result, so a commit failure is what the caller sees
						// even though AddInternal succeeded.
						result = CommitTransaction(commitCondition);
				
					}
				}
				catch (Exception exception)
				{
					// On an exception the rollback result is appended first and the exception is
					// wrapped as error 2031, so the caller sees both the rollback outcome and the
					// cause.
					result = result + RollBackTransaction(commitCondition);
					result = result + new Result(2031L, ResultSeverity.Error, exception);		
				}
			}
			
			return result;
		}
		/// <summary>
		/// Attempts to perform the UPDATE action on the business component.
		/// </summary>
		/// <returns>
		///		<para>The result of the operation.</para>
		///		<para>
		///Result.IsSuccessful() will be <see langword="true"/> if the operation succeeds.</para>
		///	</returns>
		public override Result Update()
		{
			Result result = Result.Success;
            const string commitCondition = "U_1037_3758";
			// Update uses its own commit condition so it pairs with its own commit and rollback.
			result = BeginTransaction(commitCondition);
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();					
					if (!result.IsSuccess)
					{
						result = result + RollBackTransaction(commitCondition);					
					}
					else
					{
						result = CommitTransaction(commitCondition);						
					}
				}
				catch (Exception exception)
				{
					result = result + RollBackTransaction(commitCondition);
					// Error 2032 marks an exception during Update, as 2031 does for Add.
					result = result + new Result(2032L, ResultSeverity.Error, exception);		
				}
			}
			
			return result;
		}

		/// <summary>
		/// Attempts to perform the DELETE action on the business component.
		/// </summary>
		/// <returns>
		///		<para>The result of the operation.</para>
		///		<para>
		///Result.IsSuccessful() will be <see langword="true"/> if the operation succeeds.</para>
		///	</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			const string commitCondition = "D_1037_3758";
			// Delete follows the same begin, act, then commit or roll back order as Add.
			result = BeginTransaction(commitCondition);
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();					
					if (!result.IsSuccess)
					{
						result = result + RollBackTransaction(commitCondition);
					}
					else
					{
						result = CommitTransaction(commitCondition);						
					}
				}
				catch (Exception exception)
				{
					result = result + RollBackTransaction(commitCondition);
					// Error 2033 marks an exception during Delete.
					result = result + new Result(2033L, ResultSeverity.Error, exception);
				}
			}
			return result;
			}
        #endregion
    }
}
