namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
		
	/// <summary>
	/// PlanningConditionLog List.
	/// </summary>
	[Serializable()]
	public class PlanningConditionLogCollection : PlanningConditionLogCollectionBase, IPlanningConditionLogCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public PlanningConditionLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PlanningConditionLogCollection() : base()
		{
		}

		#endregion Constructors	

	}
}
