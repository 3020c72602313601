// Stand-in for the absent framework: Welririx.CDR.CodeEnforcement.Case and ICase, the code-enforcement cases at a site (CDR.CECASE).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.CodeEnforcement
{
	public interface ICase : IComponent
	{
		bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList openStatusCodes);
		bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList openStatusCodes);
	}

	/// <summary>A case at an address, parcel or property, with its status code.</summary>
	[Serializable]
	public class Case : StoredComponent, ICase
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.CodeEnforcement.Case";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.CodeEnforcement", "CECASE", "Case", SCOMPONENTMONIKER,
			"CASEKEY:I:CaseKey",
			"CASENUMBER:V:CaseNumber",
			"ADDRESSKEY:I:Address",
			"PARCELKEY:I:Parcel",
			"PROPERTYKEY:I:Property",
			"STATUS:V:Status");

		public Case() : base(Table) { }

		public bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList openStatusCodes)
		{
			return CheckOpenCase(1, addressKey, parcelKey, propertyKey, family, showAll, ref status, openStatusCodes);
		}

		/// <summary>True when a case at the site (its address, parcel or property) has one of the open
		/// status codes. Each open case (and, with showAll, each other case) becomes a row of the status
		/// table when it has the status-check columns.</summary>
		public bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList openStatusCodes)
		{
			bool open = false;
			foreach (Case found in CasesAt(addressKey, parcelKey, propertyKey))
			{
				string code = found.Get<string>("STATUS") ?? "";
				bool isOpen = openStatusCodes != null && openStatusCodes.Contains(code.Trim());
				open |= isOpen;
				if ((isOpen || showAll) && status != null && status.Columns.Count >= 8)
				{
					DataRow row = status.NewRow();
					row[0] = isOpen ? "Pending" : "Successful";
					row[1] = "N";
					row[2] = "Case " + found.Get<string>("CASENUMBER");
					row[3] = code;
					row[4] = "Case";
					row[5] = found.Get<int>("CASEKEY").ToString();
					row[6] = "";
					row[7] = statusCheckKey.ToString();
					status.Rows.Add(row);
				}
			}
			return open;
		}

		private List<Case> CasesAt(int addressKey, int parcelKey, int propertyKey)
		{
			List<Case> cases = new List<Case>();
			DBOperativeCollection where = new DBOperativeCollection();
			foreach (KeyValuePair<string, int> site in new[] { new KeyValuePair<string, int>("Case.Address", addressKey), new KeyValuePair<string, int>("Case.Parcel", parcelKey), new KeyValuePair<string, int>("Case.Property", propertyKey) })
			{
				if (site.Value > 1)
					where.Add(new IDOperativeByCommonID("CDR.CodeEnforcement", site.Key, ComparisonOperator.Equal, site.Value, Concatinator.OR));
			}
			if (where.Count == 0)
				return cases;
			CaseCollection found = (CaseCollection)ServerApplication.NewComponent(CaseCollection.SCOMPONENTMONIKER, this, UserInfo);
			found.Load(null, where);
			foreach (Case item in found)
				cases.Add(item);
			return cases;
		}
	}

	[Serializable]
	public class CaseCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.CodeEnforcement.CaseCollection";

		public CaseCollection() : base(Case.Table, Case.SCOMPONENTMONIKER) { }
	}
}
