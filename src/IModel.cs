/*
 * Links a building application to a Welririx.CDR.Project model. The collection holds the
 * application as an Int32.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.CDR.Project;
	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IModelBase : ILinkComponent
	{
		IProjectModel ProjectModel { get; set; }
	}

	public interface IModel : IModelBase
	{
	}

	public interface IModelCollectionBase : ILinkComponentCollection
	{
		System.Int32 BuildingApplication { get; set; }
	}

	public interface IModelCollection : IModelCollectionBase
	{
	}
}
