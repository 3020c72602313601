// Stand-in for the absent framework: Welririx.Property.SubDivision (code table Property.SUBDIVISION).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	public interface ISubDivision : IComponentCode
	{
	}

	/// <summary>A subdivision, named by its code.</summary>
	[Serializable]
	public class SubDivision : StoredComponentCode, ISubDivision
	{
		internal static readonly SchemaTable Table = StoredSchema.CodeTable("Property", "SUBDIVISION", "SubDivision", "Welririx.Property.SubDivision");

		public SubDivision() : base(Table) { }
	}
}
