// Stand-in for the absent framework: the message texts behind Welririx.Core's LoadLocalString.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>Message texts by id, with {0}-style parameters; an unknown id shows itself and its parameters.</summary>
	public static class LocalStrings
	{
		private static readonly Dictionary<string, string> s_texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Component_ErrorInvalidValue", "{0}: the value '{2}' is not a {1}." },
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} is not a record in the database." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
			{ "Component_ErrorAddFailed", "{0} could not be added: {1}" },
			{ "Component_ErrorInvalidField", "{0} is not a field of {1}." },
			{ "PrimarySite", "Primary Site" },
			{ "AssociatedSites", "Associated Sites" },
			{ "DeclaredValuation", "Declared Valuation" },
			{ "CalculatedValuation", "Calculated Valuation" },
			{ "JobEstimation", "Job Estimation" },
			{ "WorkType", "Work Type" },
			{ "OccupancyType", "Occupancy Type" },
			{ "SquareFootage", "Square Footage" },
			{ "APName", "Application Name" },
			{ "Priority", "Priority" },
			{ "Plans", "Plans" },
			{ "Pages", "Pages" },
			{ "DescriptionOfWork", "Description of Work" },
			{ "Applicants", "Applicants" },
		};

		/// <summary>True when there is a text for the id.</summary>
		public static bool Has(string id)
		{
			return id != null && s_texts.ContainsKey(id);
		}

		public static string Format(string id, params object[] parameters)
		{
			string text;
			if (id == null)
				return "";
			if (!s_texts.TryGetValue(id, out text))
				return parameters == null || parameters.Length == 0 ? id : id + ": " + string.Join(", ", parameters);
			try
			{
				return string.Format(text, parameters ?? new object[0]);
			}
			catch (FormatException)
			{
				return id + ": " + string.Join(", ", parameters);
			}
		}
	}
}
