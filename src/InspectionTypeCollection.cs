/*
 * Makes the inspection-type collection a serializable concrete class; all table, column and
 * default setup happens in the base class constructors.
 */
using System;
using Welririx.Core;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{

/// <summary/>
[Serializable]
public class InspectionTypeCollection : InspectionTypeCollectionBase, IInspectionTypeCollection
{
  #region Constructors

  /// <summary>
  /// Deserialization path: the base passes info and context upward, then registers the table, key
  /// columns, ID columns and parent linkages again.
  /// </summary>
  public InspectionTypeCollection(SerializationInfo info, StreamingContext context)
    : base(info, context)
  {
  }
  
  /// <summary>
  /// The base constructor registers the table, columns and parent linkages, then resets every data
  /// field to its null default.
  /// </summary>
  public InspectionTypeCollection()
  {
  }
  #endregion
}
}
