namespace Welririx.CDR.Building
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections;
    using IListSource = System.ComponentModel.IListSource;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Configuration;
    using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;

    using Welririx.CDR;

    /// <summary>
	/// <para>Class <b>EstimatedValuationDetailCollection</b> is an active component corresponding to the Welririx <b>BLDGESTVLTNDTL</b> table.</para>
	/// </summary>
	[Serializable]
	public class EstimatedValuationDetailCollection: EstimatedValuationDetailCollectionBase, IEstimatedValuationDetailCollection, IEstimatedValuationDetailCollectionBase, IComponentCollection, INonValidateComponent, IReadOnlyComponent, IComponent, ITransactable, IStateManager, IXmlSerializable, IDisposable, ICollection, IEnumerable, IPager, IListSource
	{
		/// <summary>
		/// Do not call this method.  This is for internal purposes only.
		/// </summary>
		public EstimatedValuationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		/// <summary>
		/// <para>Class <b>EstimatedValuationDetailCollection</b> constructor.</para>
		/// </summary>
		public EstimatedValuationDetailCollection()
		{
			
		}
	}

}
