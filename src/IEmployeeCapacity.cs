/*
 * Declares employee capacity codes as code-table components, with base and public item and
 * collection interfaces.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IEmployeeCapacityBase : IComponentCode
	{
	}

	public interface IEmployeeCapacity : IEmployeeCapacityBase
	{
	}

	public interface IEmployeeCapacityCollectionBase : IComponentCodeCollection
	{
	}

	public interface IEmployeeCapacityCollection : IEmployeeCapacityCollectionBase
	{
	}
}
