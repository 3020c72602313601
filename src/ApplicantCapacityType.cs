using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	///<summary>
	///Building Application Capacity Type
	///</summary>
	[Serializable]
	public class ApplicantCapacityType : ApplicantCapacityTypeBase, IApplicantCapacityType
	{
		#region Events

		#endregion

		#region Custom Code
#pragma warning disable 1591

		/// <summary>
		/// Deserialization constructor; the base re-runs Init and SetDefaultValues, so field values
		/// come from the stored data afterward.
		/// </summary>
		public ApplicantCapacityType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Allow the creation of a transient object...
		/// Do not use this constructor, unless you are looking to call the Load() method on it or you are using it as a transient object only
		/// </summary>
		/// <example>
		/// <code>
		/// Welririx.CDR.Building.ApplicantCapacityType myBO = new Welririx.CDR.Building.ApplicantCapacityType();
		/// //Load it
		/// Result rLoad = myBO.Load(...);
		/// 
		/// //Check the return in the load and get the default error message.
		/// if(!rLoad) { MessageBox.Show(rLoad.Message); }
		/// 
		/// //Multiple Load conditions, criteria
		/// myBO = new Welririx.CDR.Building.ApplicantCapacityType();
		/// RecordList rlLoad = new RecordList();
		/// Condition condLoad = new Condition();
		/// condLoad.Property = myBO.GetProperty("...");
		/// condLoad.Operator = Condition.COMPARISON_OPERATOR.NotEqual;
		/// condLoad.Value = "...";
		/// rlLoad.Add(condLoad);
		/// condLoad = new Condition();
		/// condLoad.Property = myBO.GetProperty("...");
		/// condLoad.Operator = Condition.COMPARISON_OPERATOR.NotEqual;
		/// condLoad.Value = "...";
		/// rlLoad.Add(condLoad);
		/// rLoad = myBO.LoadMultiple(rlLoad);
		/// if(!rLoad) { MessageBox.Show(rLoad.Message); }
		/// </code>
		/// </example>
		public ApplicantCapacityType() : base()
		{

		}

		///<summary>
		///Add the component properties to the database
		///</summary>
		///<returns></returns>
		public override Result Add()
		{
			// If BeginTransaction fails, nothing is added and its result is returned as is.
			Result rReturn = Result.Success;

			// The transaction name is repeated in commit and rollback below; all three must match
			// so they close the transaction opened here.
			rReturn = this.BeginTransaction("AddApplicCapType");
			if ( rReturn.IsSuccess )
			{
				try
				{
					rReturn = AddInternal();

					if ( rReturn.IsSuccess )
					{
						rReturn = this.CommitTransaction("AddApplicCapType");
					}
					else
					{
						// Rollback is added to the failed result rather than replacing it, so the
						// caller still sees why AddInternal failed.
						rReturn += this.RollBackTransaction("AddApplicCapType");
					}
				}
				catch ( Exception e )
				{
					rReturn += this.RollBackTransaction("AddApplicCapType");

					// Code 2031 marks an exception during add; the rollback result above is kept
					// alongside it.
					rReturn += new Result( 2031, ResultSeverity.Critical, e);					
				}
			}

			return rReturn;
		}

		///<summary>
		///Update the database based on the values of the component
		///</summary>
		///<returns></returns>
		public override Result Update()
		{
			Result rReturn = Result.Success;

			// If BeginTransaction fails, nothing is updated and its result is returned as is.
			rReturn = this.BeginTransaction("UpdateApplicCapType");
			if ( rReturn.IsSuccess )
			{
				try
				{
					rReturn = UpdateInternal();

					if ( rReturn.IsSuccess )
					{
						rReturn = this.CommitTransaction("UpdateApplicCapType");
					}
					else
					{
						// The rollback result is appended so the UpdateInternal failure is not
						// lost.
						rReturn += this.RollBackTransaction("UpdateApplicCapType");
					}
				}
				catch ( Exception e )
				{
					rReturn += this.RollBackTransaction("UpdateApplicCapType");

					// Code 2032 marks an exception during update.
					rReturn += new Result( 2032, ResultSeverity.Critical, e);					
				}
			}

			return rReturn;
		}

		///<summary>
		///Delete the database record represented by the component
		///</summary>
		///<returns></returns>
		public override Result Delete()
		{
			Result rReturn = Result.Success;

			// If BeginTransaction fails, nothing is deleted and its result is returned as is.
			rReturn = this.BeginTransaction("DeleteApplicCapType");
			if ( rReturn.IsSuccess )
			{
				try
				{
					rReturn = DeleteInternal();

					if ( rReturn.IsSuccess )
					{
						rReturn = this.CommitTransaction("DeleteApplicCapType");
					}
					else
					{
						// The rollback result is appended so the DeleteInternal failure is not
						// lost.
						rReturn += this.RollBackTransaction("DeleteApplicCapType");
					}
				}
				catch ( Exception e )
				{
					rReturn += this.RollBackTransaction("DeleteApplicCapType");

					// Code 2033 marks an exception during delete.
					rReturn += new Result( 2033, ResultSeverity.Critical, e);					
				}
			}

			return rReturn;
		}

#pragma warning restore 1591
		#endregion
	}
}
