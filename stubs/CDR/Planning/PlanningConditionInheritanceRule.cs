// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionInheritanceRule and the application types it names (CDR.PLANPLCONDINHERITRULE and its type tables).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>Which applications inherit a condition: all, those of the named types, or those a formula accepts.</summary>
	[Serializable]
	public class PlanningConditionInheritanceRule : StoredComponent, IPlanningConditionInheritanceRule
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritanceRule";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANPLCONDINHERITRULE", "PlanningConditionInheritanceRule", SCOMPONENTMONIKER,
			"APPLANPLCONDINHERITRULEKEY:I:PlanningConditionInheritanceRuleKey",
			"RULETYPE:I:InheritanceRuleType",
			"BLDGFORMULA:I:BuildingInheritanceRuleFormula",
			"PLANFORMULA:I:PlanningInheritanceRuleFormula",
			"PROJFORMULA:I:ProjectInheritanceRuleFormula",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		public PlanningConditionInheritanceRule() : base(Table) { }

		public int PlanningConditionInheritanceRuleKey { get { return Get<int>("APPLANPLCONDINHERITRULEKEY"); } set { Set("APPLANPLCONDINHERITRULEKEY", value); } }
		public InheritanceRuleTypeEnum InheritanceRuleType { get { return (InheritanceRuleTypeEnum)Math.Max(0, Get<int>("RULETYPE")); } set { Set("RULETYPE", (int)value); } }
		public IEventHandler BuildingInheritanceRuleFormula { get { return Linked<IEventHandler>("BLDGFORMULA", FeeTypeVersion.FormulaMoniker); } }
		public IEventHandler PlanningInheritanceRuleFormula { get { return Linked<IEventHandler>("PLANFORMULA", FeeTypeVersion.FormulaMoniker); } }
		public IEventHandler ProjectInheritanceRuleFormula { get { return Linked<IEventHandler>("PROJFORMULA", FeeTypeVersion.FormulaMoniker); } }

		public IComponentCollection BuildingApplicationTypes { get { return Types(PlanningConditionInheritanceBuildingApplTypeCollection.SCOMPONENTMONIKER); } }
		public IComponentCollection PlanningApplicationTypes { get { return Types(PlanningConditionInheritancePlanningApplTypeCollection.SCOMPONENTMONIKER); } }
		public IComponentCollection ProjectApplicationTypes { get { return Types(PlanningConditionInheritanceProjectApplTypeCollection.SCOMPONENTMONIKER); } }

		private IComponentCollection Types(string moniker)
		{
			return Rows<IComponentCollection>(moniker, "APPLANPLCONDINHERITRULEKEY", PlanningConditionInheritanceRuleKey);
		}

		/// <summary>A row of the building module named by moniker, its key set, loaded when first read.</summary>
		internal static dynamic BuildingRow(string moniker, string keyColumn, int key, StoredComponent owner)
		{
			IComponent row = ServerApplication.NewComponent(moniker, owner, owner.UserInfo);
			if (row != null)
				row.SetDataValue(keyColumn, key < 1 ? 1 : key);
			return row;
		}

		/// <summary>Whether the application of the family and key inherits under the rule: with no rule,
		/// none does; rule All, every one; rule Types, those of a type the rule names; rule Formula,
		/// those the family's formula accepts.</summary>
		internal static bool Allows(IPlanningConditionInheritanceRule rule, CDRProductFamily family, int key, UserInfo user)
		{
			if (rule == null || rule.PlanningConditionInheritanceRuleKey <= 1)
				return false;
			switch (rule.InheritanceRuleType)
			{
				case InheritanceRuleTypeEnum.All:
					return true;
				case InheritanceRuleTypeEnum.Types:
					int typeKey = TypeKeyOf(family, key, user);
					IComponentCollection types = family == CDRProductFamily.Building ? rule.BuildingApplicationTypes
						: family == CDRProductFamily.Planning ? rule.PlanningApplicationTypes
						: family == CDRProductFamily.Project ? rule.ProjectApplicationTypes : null;
					if (types == null)
						return false;
					foreach (IComponent type in types)
					{
						if (Convert.ToInt32(type.GetDataValue("APPLTYPEKEY")) == typeKey)
							return true;
					}
					return false;
				case InheritanceRuleTypeEnum.Formula:
					IEventHandler formula = family == CDRProductFamily.Building ? rule.BuildingInheritanceRuleFormula
						: family == CDRProductFamily.Planning ? rule.PlanningInheritanceRuleFormula
						: family == CDRProductFamily.Project ? rule.ProjectInheritanceRuleFormula : null;
					IComponent application = ApplicationOf(family, key, user);
					if (formula == null || application == null)
						return false;
					object answer;
					Result result = FeeTypeVersion.Invoke(formula, user, out answer, application);
					return result.IsSuccess && answer is bool && (bool)answer;
			}
			return false;
		}

		private static IComponent ApplicationOf(CDRProductFamily family, int key, UserInfo user)
		{
			string moniker = family == CDRProductFamily.Building ? "Welririx.CDR.Building.BuildingApplication"
				: family == CDRProductFamily.Planning ? PlanningApplication.SCOMPONENTMONIKER
				: family == CDRProductFamily.Project ? Welririx.CDR.Project.ProjectApplication.SCOMPONENTMONIKER : null;
			string keyColumn = family == CDRProductFamily.Building ? "APBLDGKEY" : family == CDRProductFamily.Planning ? "APPLANKEY" : "APPROJKEY";
			if (moniker == null)
				return null;
			IComponent application = ServerApplication.NewComponent(moniker, null, user);
			if (application == null)
				return null;
			application.SetDataValue(keyColumn, key);
			return application.LoadByKey().IsSuccess ? application : null;
		}

		private static int TypeKeyOf(CDRProductFamily family, int key, UserInfo user)
		{
			IComponent application = ApplicationOf(family, key, user);
			if (application == null)
				return 0;
			if (family == CDRProductFamily.Building)
				return Convert.ToInt32(application.GetDataValue("APBLDGDEFNKEY"));
			if (family == CDRProductFamily.Planning)
				return ((IPlanningApplication)application).ApplicationType.ApplicationTypeKey;
			return ((Welririx.CDR.Project.IProjectApplication)application).ApplicationType.ApplicationTypeKey;
		}
	}

	/// <summary>An application type a rule names (its key in APPLTYPEKEY).</summary>
	[Serializable]
	public abstract class InheritanceApplType : StoredComponent
	{
		protected InheritanceApplType(SchemaTable table) : base(table) { }

		internal static SchemaTable TypeTable(string name, string commonId, string moniker)
		{
			return StoredSchema.Table("CDR.Planning", name, commonId, moniker,
				name + "KEY:I:" + commonId + "Key",
				"APPLANPLCONDINHERITRULEKEY:I:InheritanceRule",
				"APPLTYPEKEY:I:ApplicationType");
		}

		protected int TypeKey { get { return Get<int>("APPLTYPEKEY"); } }
	}

	[Serializable]
	public class PlanningConditionInheritanceBuildingApplType : InheritanceApplType, IPlanningConditionInheritanceBuildingApplType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplType";
		internal static readonly SchemaTable Table = TypeTable("PLANCONDINHBLDGTYPE", "PlanningConditionInheritanceBuildingApplType", SCOMPONENTMONIKER);

		public PlanningConditionInheritanceBuildingApplType() : base(Table) { }

		public dynamic ApplicationType
		{
			get { return PlanningConditionInheritanceRule.BuildingRow("Welririx.CDR.Building.ApplicationType", "APBLDGDEFNKEY", TypeKey, this); }
		}
	}

	[Serializable]
	public class PlanningConditionInheritancePlanningApplType : InheritanceApplType, IPlanningConditionInheritancePlanningApplType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplType";
		internal static readonly SchemaTable Table = TypeTable("PLANCONDINHPLANTYPE", "PlanningConditionInheritancePlanningApplType", SCOMPONENTMONIKER);

		public PlanningConditionInheritancePlanningApplType() : base(Table) { }

		public IPlanningApplicationType ApplicationType { get { return Linked<IPlanningApplicationType>("APPLTYPEKEY", PlanningApplicationType.SCOMPONENTMONIKER); } }
	}

	[Serializable]
	public class PlanningConditionInheritanceProjectApplType : InheritanceApplType, IPlanningConditionInheritanceProjectApplType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType";
		internal static readonly SchemaTable Table = TypeTable("PLANCONDINHPROJTYPE", "PlanningConditionInheritanceProjectApplType", SCOMPONENTMONIKER);

		public PlanningConditionInheritanceProjectApplType() : base(Table) { }

		public Welririx.CDR.Project.IProjectApplicationType ApplicationType { get { return Linked<Welririx.CDR.Project.IProjectApplicationType>("APPLTYPEKEY", Welririx.CDR.Project.ProjectApplicationType.SCOMPONENTMONIKER); } }
	}

	[Serializable]
	public class PlanningConditionInheritanceBuildingApplTypeCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplTypeCollection";

		public PlanningConditionInheritanceBuildingApplTypeCollection() : base(PlanningConditionInheritanceBuildingApplType.Table, PlanningConditionInheritanceBuildingApplType.SCOMPONENTMONIKER) { }
	}

	[Serializable]
	public class PlanningConditionInheritancePlanningApplTypeCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplTypeCollection";

		public PlanningConditionInheritancePlanningApplTypeCollection() : base(PlanningConditionInheritancePlanningApplType.Table, PlanningConditionInheritancePlanningApplType.SCOMPONENTMONIKER) { }
	}

	[Serializable]
	public class PlanningConditionInheritanceProjectApplTypeCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplTypeCollection";

		public PlanningConditionInheritanceProjectApplTypeCollection() : base(PlanningConditionInheritanceProjectApplType.Table, PlanningConditionInheritanceProjectApplType.SCOMPONENTMONIKER) { }
	}
}
