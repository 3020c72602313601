/*
 * Declares an inspection status check pairing an IInspectionType with an IInspectionResult, and
 * its collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProcessStateInspectionStatusCheckBase : IComponent
	{
		IInspectionResult InspectionResult { get; set; }
		IInspectionType InspectionType { get; set; }
	}

	public interface IProcessStateInspectionStatusCheck : IProcessStateInspectionStatusCheckBase
	{
	}

	public interface IProcessStateInspectionStatusCheckCollectionBase : IComponentCollection
	{
		/// <summary>
		/// An int here, while the item exposes InspectionType as an IInspectionType; the collection
		/// carries it next to ProcessStateStatusCheck.
		/// </summary>
		int InspectionType { get; set; }
		int ProcessStateStatusCheck { get; set; }
	}

	public interface IProcessStateInspectionStatusCheckCollection : IProcessStateInspectionStatusCheckCollectionBase
	{
	}
}
