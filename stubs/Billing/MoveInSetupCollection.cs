// Stand-in for the absent framework: Welririx.Billing.MoveInSetupCollection, the move-in set-ups of a building application type (Billing.MOVEINSETUP).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	public interface IMoveInSetupCollectionBase : IComponentCollection
	{
		int CDRBuildingApplicationType { get; set; }
	}

	public interface IMoveInSetupCollection : IMoveInSetupCollectionBase
	{
	}

	[Serializable]
	public class MoveInSetup : StandInComponent
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.MoveInSetup";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "MOVEINSETUP", "MoveInSetup", SCOMPONENTMONIKER,
			"MOVEINSETUPKEY", "MoveInSetupKey", typeof(int),
			"APBLDGDEFNKEY", "CDRBuildingApplicationType", typeof(int));

		public MoveInSetup() : base(Table) { }

		public MoveInSetup(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}
	}

	[Serializable]
	public class MoveInSetupCollection : StandInCollection, IMoveInSetupCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.MoveInSetupCollection";

		public MoveInSetupCollection() : base(MoveInSetup.Table, MoveInSetup.SCOMPONENTMONIKER) { }

		public MoveInSetupCollection(SerializationInfo info, StreamingContext context) : base(MoveInSetup.Table, MoveInSetup.SCOMPONENTMONIKER) { }

		public int CDRBuildingApplicationType { get { return (int)GetDataValue("APBLDGDEFNKEY"); } set { SetDataValue("APBLDGDEFNKEY", value); } }
	}
}
