/*
 * Collection of StatusCode objects that adds nothing to its base class; the second constructor
 * lets serialization rebuild an instance.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
    [Serializable()]
    public class StatusCodeCollection : StatusCodeCollectionBase, IStatusCodeCollection
    {
        public StatusCodeCollection() : base()
		{
		}

		public StatusCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}
    }

} // Welririx.CDR.Building
