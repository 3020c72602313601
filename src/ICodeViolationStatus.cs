/*
 * Declares code violation statuses, the code-table type that
 * IInspectionCodeViolation.ViolationStatus holds, as base and public item and collection
 * interfaces.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ICodeViolationStatusBase : IComponentCode
	{
	}

	public interface ICodeViolationStatus : ICodeViolationStatusBase
	{
	}

	public interface ICodeViolationStatusCollectionBase : IComponentCodeCollection
	{
	}

	public interface ICodeViolationStatusCollection : ICodeViolationStatusCollectionBase
	{
	}
}
