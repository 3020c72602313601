namespace Welririx.CDR.Building
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;

    /// <summary>
    /// Represents a collection of License Group Detail business objects.
    /// See the <see cref="Welririx.CDR.Building.LicenseGroup"/> class for more details.
    /// </summary>
    [Serializable()]
    public class LicenseGroupCollection : LicenseGroupCollectionBase, ILicenseGroupCollection
    {
        /// <exclude />
        public LicenseGroupCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseGroupCollection() : base() { }

    }
}
