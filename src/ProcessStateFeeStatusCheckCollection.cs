/*
 * Adds no members of its own; both constructors, including the serialization one, only defer to
 * ProcessStateFeeStatusCheckCollectionBase, which sets up the table, key column and parent
 * linkage.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
    [Serializable]
    public class ProcessStateFeeStatusCheckCollection : ProcessStateFeeStatusCheckCollectionBase, IProcessStateFeeStatusCheckCollection, IProcessStateFeeStatusCheckCollectionBase
    {
        public ProcessStateFeeStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ProcessStateFeeStatusCheckCollection()
        {
        }
    }
}
