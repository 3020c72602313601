// Stand-in for the absent framework: Welririx.Billing.MoveInSetupCollection, the move-in set-ups of a building application type (Billing.MOVEINSETUP).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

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
	public class MoveInSetup : StoredComponent
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.MoveInSetup";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "MOVEINSETUP", "MoveInSetup", SCOMPONENTMONIKER,
			"MOVEINSETUPKEY:I:MoveInSetupKey",
			"APBLDGDEFNKEY:I:CDRBuildingApplicationType");

		public MoveInSetup() : base(Table) { }
	}

	[Serializable]
	public class MoveInSetupCollection : StoredCollection, IMoveInSetupCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.MoveInSetupCollection";

		public MoveInSetupCollection() : base(MoveInSetup.Table, MoveInSetup.SCOMPONENTMONIKER) { }

		public int CDRBuildingApplicationType { get { return (int)GetDataValue("APBLDGDEFNKEY"); } set { SetDataValue("APBLDGDEFNKEY", value); } }
	}
}
