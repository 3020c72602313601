#region Using Directives

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.CDR;
using Welririx.Core;

#endregion // Using Directives

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Collection of ApplicantLicenseCheck items. The base class maps it to the BLDGLICCHK table,
    /// which is keyed on APBLDGLICCHKKEY and linked to its building application through APBLDGKEY.
    /// </summary>
    [Serializable]
    public class ApplicantLicenseCheckCollection : ApplicantLicenseCheckCollectionBase, IApplicantLicenseCheckCollection
    {
        #region Constructors
        /// <summary>
        /// This constructor is used for serialization and for creating a child object.
        /// It is required by the framework even though it may appear to not be used.
        /// It is recommended to not delete or modify this constructor.
        /// </summary>
        public ApplicantLicenseCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
        /// <summary>
        /// Unless this class is acting as a child object, this is the constructor
        /// that should always be used.
        /// </summary>
        public ApplicantLicenseCheckCollection() {}
        #endregion // Constructors
    }
}
