using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// <para>
	/// Representing a <c>TimePreference</c> object. 
	/// </para><br></br>
	/// <para>
	/// The TimePreference object was created to allow the extension of TimePreferenceBase class. 
	/// </para>
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class is the object representation of a specific row in the <b>CDR_Building.BLDGTIMEPREF</b> table.
	///</para>
	/// </remarks>
	/// <example>
	/// <code>
	/// // This example shows how to instantiate the <c>TimePreference</c> object and read information.
	/// public Result DemoTimePreference()
	/// {
	///		TimePreference oTimePreference = new TimePreference();
	///		oTimePreference.Code = "CODERQST";
	///		return oTimePreference.Read();
	/// }
	/// </code>
	/// </example>
	[Serializable]
	public class TimePreference: TimePreferenceBase, ITimePreference, ITimePreferenceBase
	{
	    /// <summary>
	    /// Deserialization passes through to the base, which re-runs Init and resets field
	    /// defaults.
	    /// </summary>
	    public TimePreference(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context){}
		public TimePreference() { }

		/// <summary>
		/// Add this object to the database. Essentially a SQL add.
		/// </summary>
		/// <returns>
		/// A successful status or an error status object.
		/// </returns>
		public override Result Add()
		{
			Result  oResult = Result.Success;

			// Add, Update and Delete each run their internal step inside a named transaction; the
			// name passed to Begin must match the one passed to Commit or RollBack.
			oResult = BeginTransaction("A_1037_2966");
			
			// If the transaction cannot be started, AddInternal never runs and the begin failure
			// is returned as is.
			if (oResult.IsSuccess)
			{
				try
				{
					
					oResult = AddInternal();

					// On failure the rollback result is appended with += so the original error
					// from AddInternal is kept alongside any rollback error.
					if (oResult.IsSuccess) 
						oResult = CommitTransaction("A_1037_2966");
					else
						oResult += RollBackTransaction("A_1037_2966");
				}
				catch( Exception e)
				{
					// An exception may leave the transaction open, so it is rolled back here and
					// the exception is folded into the returned result rather than rethrown.
					oResult += RollBackTransaction("A_1037_2966");
					oResult += new Result((long)MessageId.SqlAddComponentFailed, ResultSeverity.Error, e);
				}
			}
			return(oResult);
		}
		/// <summary>
		/// Update this object in the database. Essentially a SQL update.
		/// </summary>
		/// <returns>
		/// A successful status or an error status object.
		/// </returns>
		public override Result Update()
		{
			Result  oResult = Result.Success;

			oResult = BeginTransaction("U_1037_2966");

			if (oResult.IsSuccess)
			{
				try
				{
				
					oResult = UpdateInternal();

					if (oResult.IsSuccess) 
						oResult = CommitTransaction("U_1037_2966");
					else
						oResult += RollBackTransaction("U_1037_2966");
				}
				catch( Exception e)
				{
					oResult += RollBackTransaction("U_1037_2966");
					oResult += new Result((long)MessageId.SqlUpdateComponentFailed, ResultSeverity.Error, e);
				}
			}
			return(oResult);
		}
		/// <summary>
		/// Delete this object in the database. Essentially a SQL delete.
		/// </summary>
		/// <returns>
		/// A successful status or an error status object.
		/// </returns>
		public override Result Delete()
		{
			Result  oResult = Result.Success;

			// Delete uses its own transaction name, so an add, update or delete never commits
			// another's transaction.
			oResult = BeginTransaction("D_1037_2966");

			if (oResult.IsSuccess)
			{
				try
				{
					
					oResult = DeleteInternal();

					if (oResult.IsSuccess) 
						oResult = CommitTransaction("D_1037_2966");
					else
						oResult += RollBackTransaction("D_1037_2966");
				}
				catch( Exception e)
				{
					oResult += RollBackTransaction("D_1037_2966");
					oResult += new Result((long)MessageId.SqlDeleteComponentFailed, ResultSeverity.Error, e);
				}
			}
			return (oResult);
		}
	}
}
