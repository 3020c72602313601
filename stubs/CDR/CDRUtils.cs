// Stand-in for the absent framework: Welririx.CDR.CDRUtils, the checks of a code against the filter groups of a module.
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>Filter-group checks. A code passes when no filter group of the kind asked for governs
	/// its parent code, when such a group shows all codes, or when a group lists it.</summary>
	public static class CDRUtils
	{
		private const string AppTypeGroups =
			"SELECT G.BLDGFILTERGRPKEY, G.SHOWALLCODE FROM CDR_Building.BLDGFILTERGRP G"
			+ " INNER JOIN CDR_Building.BLDGAPPLTYPEGRPLINK L ON L.FILTERGRP = G.BLDGFILTERGRPKEY"
			+ " INNER JOIN CDR_Building.BLDGAPPLTYPE T ON T.APBLDGDEFNKEY = L.APPLTYPEKEY"
			+ " WHERE T.APTYPE = @PARENT AND G.GRPTYPE = @GRPTYPE";

		private const string WorkTypeGroups =
			"SELECT G.BLDGFILTERGRPKEY, G.SHOWALLCODE FROM CDR_Building.BLDGFILTERGRP G"
			+ " INNER JOIN CDR_Building.BLDGWORKTYPEGRPLINK L ON L.FILTERGRP = G.BLDGFILTERGRPKEY"
			+ " WHERE L.WORKTYPE = @PARENT AND G.GRPTYPE = @GRPTYPE";

		private const string WorkTypeInGroup = "SELECT COUNT(*) FROM CDR_Building.BLDGWORKTYPEGRPLINK WHERE FILTERGRP = @GROUP AND WORKTYPE = @CODE";
		private const string OccupancyInGroup = "SELECT COUNT(*) FROM CDR_Building.BLDGOCCTYPEGRPLINK WHERE FILTERGRP = @GROUP AND OCCTYPE = @CODE";

		private const string AppWorkOccGroups =
			"SELECT AW.WORKOCCFILTERGRP FROM CDR_Building.BLDGAPPLWORKGRPLINK AW"
			+ " INNER JOIN CDR_Building.BLDGAPPLTYPEGRPLINK L ON L.FILTERGRP = AW.APPLWORKGRP"
			+ " INNER JOIN CDR_Building.BLDGAPPLTYPE T ON T.APBLDGDEFNKEY = L.APPLTYPEKEY"
			+ " INNER JOIN CDR_Building.BLDGWORKTYPEGRPLINK W ON W.FILTERGRP = AW.APPLWORKGRP"
			+ " WHERE T.APTYPE = @PARENT AND W.WORKTYPE = @CODE";

		/// <summary>Checks a work type against the application type's groups (ApplicationType), an
		/// occupancy type against the work type's groups (WorkTypeOccupancyType) or against the
		/// application type's groups (ApplicationTypeOccupancyType).</summary>
		public static bool ValidateFilterCode(CDRProductFamily family, CDRFilterCodeGroupType groupType, string parentCode, string code, UserInfo user)
		{
			string groups = groupType == CDRFilterCodeGroupType.WorkTypeOccupancyType ? WorkTypeGroups : AppTypeGroups;
			string member = groupType == CDRFilterCodeGroupType.ApplicationType ? WorkTypeInGroup : OccupancyInGroup;
			DataTable table = Select(user, groups, new DBParameterCollection { new DBParameter("@PARENT", parentCode), new DBParameter("@GRPTYPE", (int)groupType) });
			if (table == null || table.Rows.Count == 0)
				return true;
			foreach (DataRow row in table.Rows)
			{
				if (string.Equals(Convert.ToString(row[1]), "Y", StringComparison.OrdinalIgnoreCase))
					return true;
				if (InGroup(user, member, row[0], code))
					return true;
			}
			return false;
		}

		/// <summary>Checks an occupancy type against the work-type/occupancy groups that the
		/// application type's groups holding the work type name.</summary>
		public static bool ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily family, string applicationType, string workType, string occupancyType, UserInfo user)
		{
			DataTable table = Select(user, AppWorkOccGroups, new DBParameterCollection { new DBParameter("@PARENT", applicationType), new DBParameter("@CODE", workType) });
			if (table == null || table.Rows.Count == 0)
				return true;
			foreach (DataRow row in table.Rows)
			{
				if (InGroup(user, OccupancyInGroup, row[0], occupancyType))
					return true;
			}
			return false;
		}

		private static bool InGroup(UserInfo user, string sql, object group, string code)
		{
			DataTable table = Select(user, sql, new DBParameterCollection { new DBParameter("@GROUP", group), new DBParameter("@CODE", code) });
			return table != null && table.Rows.Count > 0 && Convert.ToInt32(table.Rows[0][0]) > 0;
		}

		/// <summary>The rows of a query; null when the module's filter tables do not exist yet.</summary>
		private static DataTable Select(UserInfo user, string sql, DBParameterCollection parameters)
		{
			try
			{
				DataSet data = user.GetProvider().Select(sql, parameters);
				return data.Tables.Count > 0 ? data.Tables[0] : null;
			}
			catch (Microsoft.Data.Sqlite.SqliteException)
			{
				return null;
			}
		}
	}
}
