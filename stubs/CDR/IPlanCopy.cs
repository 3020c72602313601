// Stand-in for the absent framework: Welririx.CDR.IPlanCopy, IPlanCopyBase and IPlanCopyCollection, the common plan copy of an application.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IPlanCopyBase : IComponent
	{
		int PlanCopyKey { get; set; }
	}

	/// <summary>A copy of a plan set handed in with an application.</summary>
	public interface IPlanCopy : IPlanCopyBase
	{
		/// <summary>The common plan copy: this one.</summary>
		IPlanCopy CommonPlanCopy { get; }
		int Application { get; set; }
		string CopyId { get; set; }
		int CopyNumber { get; set; }
		int Version { get; set; }
		Enum CopyStatus { set; }
		DateTime CopyStatusDateTime { get; set; }
		dynamic PlanCopyType { get; set; }
		dynamic CurrentLocation { get; set; }
		DateTime CurrentLocationDateTime { get; set; }
	}

	/// <summary>The plan copies of an application (filter Application).</summary>
	public interface IPlanCopyCollection : IComponentCollection
	{
		int Application { get; set; }
		new Result Add(IComponent copy);
	}
}
