// Stand-in for the absent framework: Welririx.Core.ComponentCode (a set-up table row: code, description, dates).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>
	/// A row of a code table. Init names the table, its common id and the columns of the code, the
	/// description and the effective and expiry dates; the code is the key and is required.
	/// </summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		/// <summary>The columns every code table has.</summary>
		public interface IComponentCodeData : IComponentData
		{
			DateTime ADDDTTM { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		/// <summary>The fields of a code table row.</summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			protected ComponentCodeData(int columnCount) : base(columnCount)
			{
			}
		}

		protected IComponentCodeData _componentCodeData;

		private string m_commonID = "";
		private string m_codeColumn = "CODE";
		private string m_descriptionColumn = "DESCRIPT";
		private string m_effectiveColumn = "EFFDATE";
		private string m_expireColumn = "EXPDATE";

		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Names the table, its common id and the code, description and date columns.</summary>
		protected void Init(string tableName, string commonID, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = tableName;
			m_commonID = commonID;
			m_codeColumn = codeColumn;
			m_descriptionColumn = descriptionColumn;
			m_effectiveColumn = effectiveColumn;
			m_expireColumn = expireColumn;
			KeyColumns.Clear();
			KeyColumns.Add(new Welririx.Core.Data.DBRef(tableName, codeColumn));
		}

		public virtual string Code
		{
			get { return (string)GetDataValue(m_codeColumn); }
			set { SetDataValue(m_codeColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(m_descriptionColumn); }
			set { SetDataValue(m_descriptionColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(m_effectiveColumn); }
			set { SetDataValue(m_effectiveColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(m_expireColumn); }
			set { SetDataValue(m_expireColumn, value); }
		}

		public virtual string AddedBy { get { return (string)GetDataValue("ADDBY"); } }

		/// <summary>Effective from the effective date (when set) through the expiry date (when set).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < today)
					return false;
				return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today;
			}
		}

		/// <summary>The code is required.</summary>
		protected override Result CheckAllRequired()
		{
			Result result = base.CheckAllRequired();
			string code = IsNull(m_codeColumn) ? null : GetDataValue(m_codeColumn) as string;
			if (code == null || code.Trim().Length == 0)
				result.Add(new Result(2028, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "Code", m_commonID)));
			return result;
		}
	}
}
