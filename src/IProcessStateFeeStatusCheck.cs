/*
 * Declares a fee status check pairing a FeeStatus value with an IFeeType, and its collection,
 * which carries the status check it belongs to as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProcessStateFeeStatusCheckBase : IComponent
	{
		FeeStatus FeeStatus { get; set; }
		IFeeType FeeType { get; set; }
	}

	public interface IProcessStateFeeStatusCheck : IProcessStateFeeStatusCheckBase
	{
	}

	public interface IProcessStateFeeStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { get; set; }
	}

	public interface IProcessStateFeeStatusCheckCollection : IProcessStateFeeStatusCheckCollectionBase
	{
	}
}
