/*
 * Exposes the fee-type collection as a concrete serializable type; both constructors just forward
 * to FeeTypeCollectionBase, which sets up the BLDGFEETYPE table, key columns, parent linkage and
 * default field values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
    /// <summary>
    /// Needs the SerializationInfo constructor below so deserialization reruns the base table
    /// setup.
    /// </summary>
    [Serializable()]
    public class FeeTypeCollection : FeeTypeCollectionBase, IFeeTypeCollection
    {
	/// <summary>
	/// construct for serialization
	/// </summary>
        public FeeTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }

	/// <summary>
	/// Construct for creation
	/// </summary>
        public FeeTypeCollection() :  base()
        {
        }		
    }
}
