/*
 * A serializable collection that takes all its behavior from its base, with constructors for
 * normal creation and for deserialization.
 */
namespace Welririx.CDR.Building
{
    using System;

    [Serializable]
    public class ApplicationEmployeeCollection : ApplicationEmployeeCollectionBase, IApplicationEmployeeCollection
    {
        public ApplicationEmployeeCollection(){}

        public ApplicationEmployeeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
    }
}
