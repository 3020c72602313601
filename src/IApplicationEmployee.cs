/*
 * Declares the contracts for an employee attached to a building application, and for its
 * collection, which is filtered by the application key.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationEmployeeBase : IComponent
	{
	}

	public interface IApplicationEmployee : IApplicationEmployeeBase
	{
	}

	public interface IApplicationEmployeeCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IApplicationEmployeeCollection : IApplicationEmployeeCollectionBase
	{
	}
}
