// Stand-in for the absent framework: Welririx.CDR.ApplicationRelatedLink and its collection, the links between applications of any modules (CDR.APRELATEDLINK).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>A link from one common application record to another.</summary>
	public interface IApplicationRelatedLink : IComponent
	{
		IApplication Application1 { get; }
		IApplication Application2 { get; }
		void SetRelatedRecord();
		Result AddLink();
		Result UpdateLink();
		Result DeleteLink();
	}

	/// <summary>The links that start (Application1) or end (Application2) at an application key.</summary>
	public interface IApplicationRelatedLinkCollection : IComponentCollection
	{
		int Application1 { get; set; }
		int Application2 { get; set; }
	}

	[Serializable]
	public class ApplicationRelatedLink : StoredComponent, IApplicationRelatedLink
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.ApplicationRelatedLink";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APRELATEDLINK", "ApplicationRelatedLink", SCOMPONENTMONIKER,
			"APRELATEDLINKKEY:I:ApplicationRelatedLinkKey",
			"APKEY1:I:Application1",
			"APKEY2:I:Application2",
			"ISRELATEDRECORD:B:IsRelatedRecord");

		public ApplicationRelatedLink() : base(Table) { }

		public IApplication Application1 { get { return Linked<IApplication>("APKEY1", Application.SCOMPONENTMONIKER); } }
		public IApplication Application2 { get { return Linked<IApplication>("APKEY2", Application.SCOMPONENTMONIKER); } }

		/// <summary>Loads the link from Application1 to Application2 (NoDataFound when there is none).</summary>
		public override Result Load()
		{
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("CDR", "ApplicationRelatedLink.Application1", ComparisonOperator.Equal, Application1.ApplicationKey));
			where.Add(new IDOperativeByCommonID("CDR", "ApplicationRelatedLink.Application2", ComparisonOperator.Equal, Application2.ApplicationKey));
			return Load(where);
		}

		/// <summary>Marks the link as the record that relates the two applications.</summary>
		public void SetRelatedRecord()
		{
			Set("ISRELATEDRECORD", true);
		}

		public Result AddLink()
		{
			if (Application1.ApplicationKey <= 1 || Application2.ApplicationKey <= 1)
				return new Result(3510060, ResultSeverity.Error, "A related link needs two applications.");
			return Add();
		}

		public Result UpdateLink()
		{
			return Update();
		}

		public Result DeleteLink()
		{
			return Delete();
		}
	}

	[Serializable]
	public class ApplicationRelatedLinkCollection : StoredCollection, IApplicationRelatedLinkCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.ApplicationRelatedLinkCollection";

		public ApplicationRelatedLinkCollection() : base(ApplicationRelatedLink.Table, ApplicationRelatedLink.SCOMPONENTMONIKER) { }

		public int Application1 { get { return (int)GetDataValue("APKEY1"); } set { SetDataValue("APKEY1", value); } }
		public int Application2 { get { return (int)GetDataValue("APKEY2"); } set { SetDataValue("APKEY2", value); } }
	}
}
