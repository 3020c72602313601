// Stand-in for the absent framework: Welririx.CDR.Project.ProjectApplication and ProjectApplicationType (CDR.PROJAPPL, CDR.PROJAPPLTYPE).
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Project
{
	/// <summary>A project application with its planning conditions. It has no parents of its own
	/// here: the searches that climb through parents stop at it.</summary>
	[Serializable]
	public class ProjectApplication : StoredComponent, IProjectApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectApplication";
		private const string Suffix = "PROJ";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "PROJAPPL", "ProjectApplication", SCOMPONENTMONIKER,
			"APPROJKEY:I:ProjectApplicationKey",
			"APKEY:I:Application",
			"APNUMBER:V:ApplicationNumber",
			"PROJAPPLTYPEKEY:I:ApplicationType");

		public ProjectApplication() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table;
			return Result.Success;
		}

		public int ProjectApplicationKey { get { return Get<int>("APPROJKEY"); } set { Set("APPROJKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } }
		public string ApplicationNumber { get { return Get<string>("APNUMBER"); } set { Set("APNUMBER", value); } }
		public IProjectApplicationType ApplicationType { get { return Linked<IProjectApplicationType>("PROJAPPLTYPEKEY", ProjectApplicationType.SCOMPONENTMONIKER); } }

		public IPlanningConditionCollection PlanningConditions
		{
			get
			{
				PlanningConditionCollection conditions = (PlanningConditionCollection)ServerApplication.NewComponent(PlanningConditionCollection.SCOMPONENTMONIKER, this, UserInfo);
				conditions.SetDataValue("APPROJKEY", ProjectApplicationKey);
				conditions.Load();
				return conditions;
			}
		}

		/// <summary>Project applications have no building children here.</summary>
		public int CountChildrenForPlanningConditions(string applicationType, string processState, CDRProductFamily family)
		{
			return 0;
		}

		/// <summary>Adds each condition (key + "PROJ") in first-seen order.</summary>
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
				applicationsToProcess.Add(self, ProjectApplicationKey);
			return Result.Success;
		}
	}

	[Serializable]
	public class ProjectApplicationType : StoredComponent, IProjectApplicationType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectApplicationType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "PROJAPPLTYPE", "ProjectApplicationType", SCOMPONENTMONIKER,
			"PROJAPPLTYPEKEY:I:ApplicationTypeKey",
			"APTYPE:V:ApplicationType");

		public ProjectApplicationType() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table;
			return Result.Success;
		}

		public int ApplicationTypeKey { get { return Get<int>("PROJAPPLTYPEKEY"); } set { Set("PROJAPPLTYPEKEY", value); } }
	}
}
