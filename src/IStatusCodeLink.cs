/*
 * Declares a link from an application type, held in BuildingTypeKey, to a status code; the
 * collection can copy these links to a new application key, returning a Result.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IStatusCodeLinkBase : ILinkComponent
	{
		IApplicationType BuildingTypeKey { get; set; }
		IStatusCode StatusCode { get; set; }
	}

	public interface IStatusCodeLink : IStatusCodeLinkBase
	{
	}

	public interface IStatusCodeLinkCollectionBase : ILinkComponentCollection
	{
		int BuildingTypeKey { get; set; }
	}

	public interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
	{
		Result CloneApplicationTypeStatusCode(int newAppKey);
	}
}
