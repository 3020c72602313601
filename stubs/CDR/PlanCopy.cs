// Stand-in for the absent framework: Welririx.CDR.PlanCopy and PlanCopyCollection, the common plan copies of an application (CDR.PLANCOPY).
using System;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>A common plan copy. Its type is the building module's code table and its location the common one, held by code.</summary>
	[Serializable]
	public class PlanCopy : StoredComponent, IPlanCopy
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopy";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "PLANCOPY", "PlanCopy", SCOMPONENTMONIKER,
			"PLANCOPYKEY:I:PlanCopyKey",
			"APKEY:I:Application",
			"COPYID:V:CopyId",
			"COPYNUMBER:I:CopyNumber",
			"VERSION:I:Version",
			"COPYSTATUS:I:CopyStatus",
			"COPYSTATUSDTTM:T:CopyStatusDateTime",
			"PLANCOPYTYPE:V:PlanCopyType",
			"CURRLOCATION:V:CurrentLocation",
			"CURRLOCATIONDTTM:T:CurrentLocationDateTime");

		public PlanCopy() : base(Table) { }

		public int PlanCopyKey { get { return Get<int>("PLANCOPYKEY"); } set { Set("PLANCOPYKEY", value); } }
		public IPlanCopy CommonPlanCopy { get { return this; } }
		public int Application { get { return Get<int>("APKEY"); } set { Set("APKEY", value); } }
		public string CopyId { get { return Get<string>("COPYID"); } set { Set("COPYID", value); } }
		public int CopyNumber { get { return Get<int>("COPYNUMBER"); } set { Set("COPYNUMBER", value); } }
		public int Version { get { return Get<int>("VERSION"); } set { Set("VERSION", value); } }
		public DateTime CopyStatusDateTime { get { return Get<DateTime>("COPYSTATUSDTTM"); } set { Set("COPYSTATUSDTTM", value); } }
		public DateTime CurrentLocationDateTime { get { return Get<DateTime>("CURRLOCATIONDTTM"); } set { Set("CURRLOCATIONDTTM", value); } }

		/// <summary>The status, stored as its number; set from the module's own copy status.</summary>
		public Enum CopyStatus
		{
			set { Set("COPYSTATUS", value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture)); }
		}

		/// <summary>The building plan copy type whose code the copy holds.</summary>
		public dynamic PlanCopyType
		{
			get { return CodeRow("Welririx.CDR.Building.PlanCopyType", "PLANCOPYTYPE"); }
			set { Set("PLANCOPYTYPE", value == null ? "" : ((IComponentCode)value).Code); }
		}

		/// <summary>The common plan copy location whose code the copy holds.</summary>
		public dynamic CurrentLocation
		{
			get { return CodeRow(PlanCopyLocation.SCOMPONENTMONIKER, "CURRLOCATION"); }
			set { Set("CURRLOCATION", value == null ? "" : ((IComponentCode)value).Code); }
		}

		private IComponent CodeRow(string moniker, string column)
		{
			IComponent row = ServerApplication.NewComponent(moniker, this, UserInfo);
			if (row != null)
				row.SetDataValue("CODE", Get<string>(column) ?? "");
			return row;
		}
	}

	/// <summary>The common plan copies of an application.</summary>
	[Serializable]
	public class PlanCopyCollection : StoredCollection, IPlanCopyCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopyCollection";

		public PlanCopyCollection() : base(PlanCopy.Table, PlanCopy.SCOMPONENTMONIKER) { }

		public int Application { get { return (int)GetDataValue("APKEY"); } set { SetDataValue("APKEY", value); } }

		/// <summary>Adds a copy to the application's copies, saving it when it is new.</summary>
		public new Result Add(IComponent copy)
		{
			IPlanCopy common = copy as IPlanCopy;
			if (common != null && Application > 1)
				common.Application = Application;
			return AddMember(copy);
		}
	}
}
