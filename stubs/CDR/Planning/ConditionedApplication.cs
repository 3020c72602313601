// Stand-in for the absent framework: what the applications of the planning and the project modules share (Welririx.CDR.Planning.PlanningApplication, Welririx.CDR.Project.ProjectApplication).
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>The members an application of the planning or the project module has for its conditions.</summary>
	public interface IConditionedApplication : IComponent
	{
		IApplication Application { get; }
		string ApplicationNumber { get; set; }
		int CountChildrenForPlanningConditions(string applicationType, string processState, CDRProductFamily family);
		Result FindAllPlanningConditions(ref Hashtable conditions, ref Hashtable processedApplications);
		Result FindAllPlanningConditionTypes(ref Hashtable conditionTypes, ref Hashtable processedApplications);
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> applicationsToProcess);
	}

	/// <summary>An application of the planning or the project module with its conditions. It has no parents of
	/// its own here: the searches that climb through parents stop at it. Conditions and applications are told
	/// apart from the other module's by a suffix on their keys.</summary>
	[Serializable]
	public abstract class ConditionedApplication : StoredComponent
	{
		private readonly string m_suffix;
		private readonly string m_conditionsMoniker;

		protected ConditionedApplication(SchemaTable table, string suffix, string conditionsMoniker) : base(table)
		{
			m_suffix = suffix;
			m_conditionsMoniker = conditionsMoniker;
		}

		/// <summary>The columns of an application table: its key, the common application, its number and its type.</summary>
		internal static SchemaTable ApplicationTable(string family, string name, string commonID, string moniker, string keyColumn, string typeColumn)
		{
			return StoredSchema.Table(family, name, commonID, moniker,
				keyColumn + ":I:" + commonID + "Key",
				"APKEY:I:Application",
				"APNUMBER:V:ApplicationNumber",
				typeColumn + ":I:ApplicationType");
		}

		private int Key { get { return Get<int>(Schema.PrimaryKeyColl[0]); } }

		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } }
		public string ApplicationNumber { get { return Get<string>("APNUMBER"); } set { Set("APNUMBER", value); } }

		/// <summary>The application's conditions (those whose column of the application's key holds it).</summary>
		protected IComponentCollection Conditions
		{
			get { return Rows<IComponentCollection>(m_conditionsMoniker, Schema.PrimaryKeyColl[0], Key); }
		}

		/// <summary>These applications have no building children here.</summary>
		public int CountChildrenForPlanningConditions(string applicationType, string processState, CDRProductFamily family)
		{
			return 0;
		}

		/// <summary>Adds each condition (key + suffix) in first-seen order.</summary>
		public Result FindAllPlanningConditions(ref Hashtable conditions, ref Hashtable processedApplications)
		{
			foreach (IApplicationCondition condition in Conditions)
			{
				string key = condition.PlanningConditionKey.ToString() + m_suffix;
				if (!conditions.ContainsKey(key))
					conditions.Add(key, conditions.Count + 1);
			}
			return Result.Success;
		}

		/// <summary>Adds the condition types (type key + title) of the application once.</summary>
		public Result FindAllPlanningConditionTypes(ref Hashtable conditionTypes, ref Hashtable processedApplications)
		{
			string self = PrimaryKey.ToString() + m_suffix;
			if (processedApplications.ContainsKey(self))
			{
				conditionTypes = (Hashtable)processedApplications[self];
				return Result.Success;
			}
			foreach (IApplicationCondition condition in Conditions)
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
			string self = PrimaryKey.ToString() + m_suffix;
			if (!applicationsToProcess.ContainsKey(self))
				applicationsToProcess.Add(self, Key);
			return Result.Success;
		}
	}
}
