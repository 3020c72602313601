/*
 * Pairs a parent and a child building application. The item adds the relationship through
 * AddParentChildRelationship, which returns a Result, and the collection holds both applications
 * as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IParentChildRelationshipBase : ILinkComponent
	{
		IBuildingApplication ChildApplication { get; set; }
		IBuildingApplication ParentApplication { get; set; }
	}

	public interface IParentChildRelationship : IParentChildRelationshipBase
	{
		Result AddParentChildRelationship();
	}

	public interface IParentChildRelationshipCollectionBase : ILinkComponentCollection
	{
		int ChildApplication { get; set; }
		int ParentApplication { get; set; }
	}
}
