using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
  /// <summary>
  /// License Group Type Collection Component
  /// 
  /// Table: BLDGLICGRPTYPES
  /// 
  /// <para>Table Description:  Building License Group Types</para>
  /// </summary>
  [Serializable()]
  public class LicenseGroupTypeCollection : LicenseGroupTypeCollectionBase, ILicenseGroupTypeCollection
  {
    #region Serializable Constructor
    /// <summary>
    /// Serializable contructor will resume automatically when object is call (Automatically Generated).
    /// Task will be serialize its object so you need not worry when this object will get serialize, its generic function. 
    /// This function will execute automatically when this object will resume
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    public LicenseGroupTypeCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion

    #region Constructors / Destructors
    /// <summary>
    /// Constructor (Automatically Generated)
    /// </summary>
    public LicenseGroupTypeCollection()
      : base()
    {
    }
    #endregion
  }
}
