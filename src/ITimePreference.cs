/*
 * Declares time preference codes and their collection as member-less interfaces over
 * IComponentCode and IComponentCodeCollection.
 */
namespace Welririx.CDR.Building
{
	using Welririx.Core.Business;

	public interface ITimePreferenceBase : IComponentCode
	{
	}

	public interface ITimePreference : ITimePreferenceBase
	{
	}

	public interface ITimePreferenceCollectionBase : IComponentCodeCollection
	{
	}

	public interface ITimePreferenceCollection : ITimePreferenceCollectionBase
	{
	}
}
