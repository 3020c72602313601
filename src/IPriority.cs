/*
 * Declares priority codes and their collection as empty interfaces layered over IComponentCode and
 * IComponentCodeCollection.
 */
namespace Welririx.CDR.Building
{
	using Welririx.Core.Business;

	public interface IPriorityBase : IComponentCode
	{
	}

	public interface IPriority : IPriorityBase
	{
	}

	public interface IPriorityCollectionBase : IComponentCodeCollection
	{
	}

	public interface IPriorityCollection : IPriorityCollectionBase
	{
	}
}
