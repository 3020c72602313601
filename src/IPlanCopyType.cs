/*
 * Declares plan copy types as code-table components, with base and public item and collection
 * interfaces.
 */
namespace Welririx.CDR.Building
{
	using Welririx.Core.Business;

	public interface IPlanCopyTypeBase : IComponentCode
	{
	}

	public interface IPlanCopyType : IPlanCopyTypeBase
	{
	}

	public interface IPlanCopyTypeCollectionBase : IComponentCodeCollection
	{
	}

	public interface IPlanCopyTypeCollection : IPlanCopyTypeCollectionBase
	{
	}
}
