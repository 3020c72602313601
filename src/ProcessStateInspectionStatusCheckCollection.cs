using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// A collection of ProcessStateInspectionStatusCheckCollection components
	/// This class may be created by GetComponents() or the Get method of the ProcessStateInspectionStatusCheckCollection
	/// </summary>
	[Serializable]
	public class ProcessStateInspectionStatusCheckCollection: ProcessStateInspectionStatusCheckCollectionBase, IProcessStateInspectionStatusCheckCollection
	{

		#region Constructor(s)

	/// <summary>
	/// Deserialization constructor; the base sets the table name, key column and parent linkage
	/// again, because these are not restored from the stream.
	/// </summary>
	public ProcessStateInspectionStatusCheckCollection(SerializationInfo info, StreamingContext context): base(info, context)
	{
	}

    /// <summary>
    /// The base constructor sets the table, key and parent linkage, then applies the default
    /// values.
    /// </summary>
    public ProcessStateInspectionStatusCheckCollection(): base()	
    {
    }

    #endregion


	}
}
