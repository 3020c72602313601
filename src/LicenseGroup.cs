namespace Welririx.CDR.Building
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Welririx.Core;

    /// <summary>
    /// Represents the License Group business object.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This class represents records in the BLDGLICGRP table that are related 
    /// by the BLDGLICGRPITEM table.  Together they represent a list of 
    /// licenses according to the category defined in the
    /// BLDGAPPLTYPE table (each record is one license).
    /// </para>
    /// </remarks>
    [Serializable()]
    public class LicenseGroup : LicenseGroupBase, ILicenseGroup
    {
        /// <exclude />
        public LicenseGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseGroup() : base() { }

        /// <exclude />
        protected override Result InitComponent()
        {
            // Collections are processed along with the group, so its license group items are
            // included in the same add, update or delete.
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

        /// <summary>
        /// Gets or sets the License Group Items
        /// </summary>
        /// <remarks>
        /// These items are a concatenation of contractor and groupnumber for 
        /// friendly display purposes. The property is readonly.
        /// </remarks>
        public string Items
        {
            // The value is rebuilt from LicenseGroupTypes on every read, so it always matches the
            // current types.
            get { return GetLicenseGroupItems(); }
            // Assignments are discarded on purpose so the property can still be bound or copied as
            // read/write.
            set { }
        }
        /// <summary>
        /// internal convenience function for getting the post-formatted string held by the Items property.
        /// </summary>
        private string GetLicenseGroupItems()
        {
            string retVal = "";
            string seperator = " - ";
            int iCount = 0;

            // A key of 1 or less yields an empty summary, so a group that has not been saved, or
            // whose key is unset, shows nothing instead of an empty list of its types.
            if (LicenseGroupKey <= 1) //sequences start with 1
                return retVal;

            // Each license type yields "( CODE # n )", joined by " - ", for example "( EL # 2 ) -
            // ( PL # 5 )".
            foreach (ILicenseGroupType oLicGrpType in LicenseGroupTypes)
            {
                if (iCount > 0)
                    retVal += seperator;

                retVal += "(";

                // A code that is exactly one space adds nothing, so that type shows as "()" with
                // only its group number; an empty code prints "<NULL>" in its place.
                if (oLicGrpType.ContractorLicenseType.Code.Length > 0 && oLicGrpType.ContractorLicenseType.Code.CompareTo(" ") != 0)
                    retVal += " " + oLicGrpType.ContractorLicenseType.Code.ToString();
                else if (oLicGrpType.ContractorLicenseType.Code.Length == 0)
                    retVal += "<NULL>";

                // The length of a number's string form is never zero, so every entry gets " # n ".
                if (oLicGrpType.GroupNumber.ToString().Length > 0)
                {
                    retVal += " # ";
                    retVal += oLicGrpType.GroupNumber.ToString() + " ";
                }

                retVal += ")";
                iCount++;
            }

            return retVal;
        }

        /// <exclude/>
        public override Welririx.Core.Result Add()
        {
            Result l_oResult = Welririx.Core.Result.Success;
            // Begin, commit and rollback must share one transaction name; each operation uses its
            // own name.
            l_oResult = BeginTransaction("A_1037_3756");

            if (l_oResult.IsSuccess)
            {
                try
                {
                    l_oResult = AddInternal();

                    if (l_oResult.IsSuccess)
                    {
                        l_oResult = CommitTransaction("A_1037_3756");
                    }
                    else
                    {
                        // Handle business rule errors.
                        l_oResult += RollBackTransaction("A_1037_3756");
                    }
                }
                catch (Exception e)
                {
                    // The rollback result and an insert-failure error are added to whatever result
                    // was there, so earlier messages are kept.
                    l_oResult += RollBackTransaction("A_1037_3756");
                    l_oResult += new Result((long)ComponentErrors.ComponentTransactionInsertFailure, ResultSeverity.PermanentUserError, e);
                }
            }

            return l_oResult;
        }

        /// <exclude/>
        public override Welririx.Core.Result Update()
        {
            Result l_oResult = Welririx.Core.Result.Success;
            l_oResult = BeginTransaction("U_1037_3756");

            if (l_oResult.IsSuccess)
            {
                try
                {
                    l_oResult = UpdateInternal();

                    if (l_oResult.IsSuccess)
                    {
                        l_oResult = CommitTransaction("U_1037_3756");
                    }
                    else
                    {
                        // Handle business rule errors.
                        l_oResult += RollBackTransaction("U_1037_3756");
                    }
                }
                catch (Exception e)
                {
                    // The rollback result and an update-failure error are added to the existing
                    // result.
                    l_oResult += RollBackTransaction("U_1037_3756");
                    l_oResult += new Result((long)ComponentErrors.ComponentTransactionUpdateFailure, ResultSeverity.PermanentUserError, e);
                }
            }

            return l_oResult;
        }

        /// <exclude/>
        public override Welririx.Core.Result Delete()
        {
            Result l_oResult = Welririx.Core.Result.Success;
            l_oResult = BeginTransaction("D_1037_3756");

            if (l_oResult.IsSuccess)
            {
                try
                {
                    l_oResult = DeleteInternal();

                    if (l_oResult.IsSuccess)
                    {
                        l_oResult = CommitTransaction("D_1037_3756");
                    }
                    else
                    {
                        // Handle business rule errors.
                        l_oResult += RollBackTransaction("D_1037_3756");
                    }
                }
                catch (Exception e)
                {
                    // The rollback result and a delete-failure error are added to the existing
                    // result.
                    l_oResult += RollBackTransaction("D_1037_3756");
                    l_oResult += new Result((long)ComponentErrors.ComponentTransactionDeleteFailure, ResultSeverity.PermanentUserError, e);
                }
            }

            return l_oResult;
        }
    }
}
