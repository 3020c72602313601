/*
 * Declares log type code collections, and LogTypeBaseColumnIndex with ordinals 0 to 7, CODE being
 * 2.
 */
namespace Welririx.CDR.Building
{
	using Welririx.Core.Business;

	public interface ILogTypeCollectionBase : IComponentCodeCollection
	{
	}

	public interface ILogTypeCollection : ILogTypeCollectionBase
	{
	}

	public enum LogTypeBaseColumnIndex
	{
		ADDBY,
		ADDDTTM,
		CODE,
		DESCRIPT,
		EFFDATE,
		EXPDATE,
		MODBY,
		MODDTTM
	}
}
