// Stand-in for the absent framework: Welririx.CDR.TemplateSetup and ITemplateSetup, the set-up of a product family (CDR.TEMPLATESETUP).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>The set-up of one product family, keyed by the family.</summary>
	public interface ITemplateSetup : IComponent
	{
		CDRProductFamily CDRProductFamily { get; set; }
		bool ShowAsset { get; set; }
		bool IsAutomaticConfirmationOn { get; set; }
		IBudgetNumber CashBudgetNumber { get; set; }
		IComponentCode BldgIRAutoAssignFailedLogType { get; }
	}

	[Serializable]
	public class TemplateSetup : StoredComponent, ITemplateSetup
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.TemplateSetup";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "TEMPLATESETUP", "TemplateSetup", SCOMPONENTMONIKER,
			"CDRPRODFAM:I:CDRProductFamily",
			"SHOWASSET:B:ShowAsset",
			"AUTOCONFIRM:B:IsAutomaticConfirmationOn",
			"BLDGIRFAILLOGTYPE:V:BldgIRAutoAssignFailedLogType");

		private IBudgetNumber m_cashBudgetNumber;

		public TemplateSetup() : base(Table) { }

		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public bool ShowAsset { get { return Get<bool>("SHOWASSET"); } set { Set("SHOWASSET", value); } }
		public bool IsAutomaticConfirmationOn { get { return Get<bool>("AUTOCONFIRM"); } set { Set("AUTOCONFIRM", value); } }

		/// <summary>The cash budget number of the family (kept with the component, not stored), created on first use.</summary>
		public IBudgetNumber CashBudgetNumber
		{
			get
			{
				if (m_cashBudgetNumber == null)
					m_cashBudgetNumber = ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", this, UserInfo) as IBudgetNumber;
				return m_cashBudgetNumber;
			}
			set { m_cashBudgetNumber = value; }
		}

		/// <summary>The building log type written when inspector auto-assignment fails, by its code.</summary>
		public IComponentCode BldgIRAutoAssignFailedLogType
		{
			get
			{
				IComponentCode logType = ServerApplication.NewComponent("Welririx.CDR.Building.LogType", this, UserInfo) as IComponentCode;
				if (logType != null)
					logType.Code = Get<string>("BLDGIRFAILLOGTYPE") ?? "";
				return logType;
			}
		}
	}
}
