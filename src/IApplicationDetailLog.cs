/*
 * Declares the contracts for an application detail's audit row and its collection, which is
 * filtered by the detail's key.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationDetailLogBase : IComponent
	{
		IApplicationDetail ApplicationDetail { get; set; }
		string DetailLastModifiedBy { get; set; }
		DateTime DetailLastModifiedDateTime { get; set; }
	}

	public interface IApplicationDetailLog : IApplicationDetailLogBase
	{
	}

	public interface IApplicationDetailLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// ApplicationDetailLogCollectionBase implements this by reading and writing column
		/// APBLDGAPPLDTLKEY, and it rejects any value that is not an Int32.
		/// </summary>
		int ApplicationDetail { get; set; }
	}

	public interface IApplicationDetailLogCollection : IApplicationDetailLogCollectionBase
	{
	}
}
