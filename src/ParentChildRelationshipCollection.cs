using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// This interface should be implemented when overriding the ParentChildRelationshipCollection class
    /// </summary>
    public interface IParentChildRelationshipCollection : IParentChildRelationshipCollectionBase
    {
    }
    /// <summary>
    /// Auto-generated code. May be modified if needed.
    /// </summary>
    [Serializable]
    public class ParentChildRelationshipCollection : 
	    ParentChildRelationshipCollectionBase,
    IParentChildRelationshipCollection
    {
		public ParentChildRelationshipCollection()
		{
			// This runs after the base constructor, so it overrides any UseParentLineage value the
			// base sets.
			UseParentLineage = false;
		}

		/// <summary>
		/// Deserialization constructor; it repeats the default constructor's setting so a restored
		/// collection has the same UseParentLineage value as a newly built one.
		/// </summary>
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context)
        {
            UseParentLineage = false;
        }
    }
}
