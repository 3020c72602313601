// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningApplication and PlanningApplicationType (CDR.PLANAPPL, CDR.PLANAPPLTYPE).
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>A planning application with its planning conditions. It has no parents of its own
	/// here: the searches that climb through parents stop at it.</summary>
	[Serializable]
	public class PlanningApplication : StoredComponent, IPlanningApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningApplication";
		private const string Suffix = "PLAN";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANAPPL", "PlanningApplication", SCOMPONENTMONIKER,
			"APPLANKEY:I:PlanningApplicationKey",
			"APKEY:I:Application",
			"APNUMBER:V:ApplicationNumber",
			"PLANAPPLTYPEKEY:I:ApplicationType");

		public PlanningApplication() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table;
			return Result.Success;
		}

		public int PlanningApplicationKey { get { return Get<int>("APPLANKEY"); } set { Set("APPLANKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } }
		public string ApplicationNumber { get { return Get<string>("APNUMBER"); } set { Set("APNUMBER", value); } }
		public IPlanningApplicationType ApplicationType { get { return Linked<IPlanningApplicationType>("PLANAPPLTYPEKEY", PlanningApplicationType.SCOMPONENTMONIKER); } }

		public IPlanningConditionCollection PlanningConditions
		{
			get
			{
				PlanningConditionCollection conditions = (PlanningConditionCollection)ServerApplication.NewComponent(PlanningConditionCollection.SCOMPONENTMONIKER, this, UserInfo);
				conditions.SetDataValue("APPLANKEY", PlanningApplicationKey);
				conditions.Load();
				return conditions;
			}
		}

		/// <summary>Planning applications have no building children here.</summary>
		public int CountChildrenForPlanningConditions(string applicationType, string processState, CDRProductFamily family)
		{
			return 0;
		}

		/// <summary>Adds each condition (key + "PLAN") in first-seen order.</summary>
		public Result FindAllPlanningConditions(ref Hashtable conditions, ref Hashtable processedApplications)
		{
			foreach (IPlanningCondition condition in PlanningConditions)
			{
				string key = condition.PlanningConditionKey.ToString() + Suffix;
				if (!conditions.ContainsKey(key))
					conditions.Add(key, conditions.Count + 1);
			}
			return Result.Success;
		}

		/// <summary>Adds the condition types (type key + title) of the application once.</summary>
		public Result FindAllPlanningConditionTypes(ref Hashtable conditionTypes, ref Hashtable processedApplications)
		{
			string self = PrimaryKey.ToString() + Suffix;
			if (processedApplications.ContainsKey(self))
			{
				conditionTypes = (Hashtable)processedApplications[self];
				return Result.Success;
			}
			foreach (IPlanningCondition condition in PlanningConditions)
			{
				string type = condition.PlanningConditionType.PlanningConditionTypeKey.ToString() + condition.ConditionTitle;
				if (!conditionTypes.ContainsKey(type))
					conditionTypes.Add(type, 0);
			}
			processedApplications.Add(self, conditionTypes);
			return Result.Success;
		}

		public Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> applicationsToProcess)
		{
			string self = PrimaryKey.ToString() + Suffix;
			if (!applicationsToProcess.ContainsKey(self))
				applicationsToProcess.Add(self, PlanningApplicationKey);
			return Result.Success;
		}
	}

	[Serializable]
	public class PlanningApplicationType : StoredComponent, IPlanningApplicationType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningApplicationType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANAPPLTYPE", "PlanningApplicationType", SCOMPONENTMONIKER,
			"PLANAPPLTYPEKEY:I:ApplicationTypeKey",
			"APTYPE:V:ApplicationType");

		public PlanningApplicationType() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table;
			return Result.Success;
		}

		public int ApplicationTypeKey { get { return Get<int>("PLANAPPLTYPEKEY"); } set { Set("PLANAPPLTYPEKEY", value); } }
	}
}
