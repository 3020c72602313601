using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for OccupancyType Group Link collection.
	/// </summary>
	[Serializable()]
	public class OccupancyTypeGroupLinkCollection : OccupancyTypeGroupLinkCollectionBase, IOccupancyTypeGroupLinkCollection
	{
	
    #region Constructors

    /// <summary>
    /// Constructs a new OccupancyTypeGroupLinkCollection
    /// </summary>
    public OccupancyTypeGroupLinkCollection() { /*Intentionally left blank*/ }
    
    /// <summary>
    /// Initializes a new OccupancyTypeGroupLinkCollection while persisting outside data to another AppDomain (usually cache) during remoting events.
    /// </summary>
    /// <param name="info">Serialization info passed in by the .NET framework during remoting.</param>
    /// <param name="context">Streaming context passed in by the .NET framework during remoting.</param>
    public OccupancyTypeGroupLinkCollection(SerializationInfo info, StreamingContext context): base(info, context) { /*Intentionally left blank*/ }
    #endregion

   }
}
