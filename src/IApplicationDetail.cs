/*
 * Declares the contracts for a typed detail of a building application and its collection. The
 * collection is filtered by the application key.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationDetailBase : IComponent
	{
		int ApplicationDetailKey { set; get; }
		IApplicationDetailType ApplicationDetailType { set; get; }
		IBuildingApplication BuildingApplication { set; get; }
	}

	public interface IApplicationDetail : IApplicationDetailBase
	{
		/// <summary>
		/// A named delete beside the inherited component operations. The existing summary of
		/// ApplicationDetailLog has the detail delete its logs before itself.
		/// </summary>
		Result DeleteApplicationDetail();
	}

	public interface IApplicationDetailCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IApplicationDetailCollection : IApplicationDetailCollectionBase
	{
		Result Add(IComponent o);
	}
}
