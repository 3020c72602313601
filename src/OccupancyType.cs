/*
 * Runs the occupancy type's add, update and delete each inside its own named transaction. Every
 * method begins the transaction, calls the matching internal operation, commits when that succeeds
 * and rolls back when it fails or throws. A failed BeginTransaction is returned as is, with no
 * internal call or rollback.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class OccupancyType : OccupancyTypeBase, IOccupancyType
	{ 
		

		/// <summary>
		/// The base constructor reruns Init and SetDefaultValues after restoring from info.
		/// </summary>
		public OccupancyType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}		
		public OccupancyType() {}

		/// <summary>
		/// Adds new OccupancyType.
		/// </summary>
		/// <returns>See IComponent interface for explanation</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same name goes to commit and rollback below, so all three must change together.
			result = BeginTransaction("A_1037_3534");
			if (result.IsSuccess == true)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1037_3534"); 
					}
					else
					{
						// Using += keeps the failing result and adds the rollback's outcome to it.
						result += RollBackTransaction("A_1037_3534");
					}
				}
				catch (System.Exception e)
				{
					result += RollBackTransaction("A_1037_3534");
					// Code 2031 marks an exception during add, and update and delete use 2032 and
					// 2033. Any throw from AddInternal or the commit reaches here.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates OccupancyType property values.
		/// </summary>
		/// <returns>See IComponent interface for explanation</returns>
		public override Result Update()
		{ 
			Result result = Result.Success;
			result = BeginTransaction("U_1037_3534");
			if (result.IsSuccess == true)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1037_3534");
					}
					else
					{
						result += RollBackTransaction("U_1037_3534");
					}
				}
				catch (System.Exception e)
				{
					result += RollBackTransaction("U_1037_3534");	
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	
		/// <summary>
		/// Deletes OccupancyType property values from the database.
		/// </summary>
		/// <returns>See IComponent interface for explanation</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1037_3534");
			if (result.IsSuccess == true)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_3534");
					}
					else
					{
						result += RollBackTransaction("D_1037_3534");
					}
				}
				catch (System.Exception e)
				{
					result += RollBackTransaction("D_1037_3534");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;						
		}
	}
}
