using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.CDR;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.GISLib;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// A representation of the application record and its functionality and/or child
	/// records, available to be acted upon.
	/// </summary>
	public partial class BuildingApplication
	{
		/// <summary>
		/// Adds a group of ParentChildRelationships to this application,
		/// using the passed keys as paired parent/child keys.
		/// </summary>
		/// <param name="ParentKeys">The ArrayList of application keys used to define parents</param>
		/// <param name="ChildKeys">The ArrayList of application keys used to define children</param>
		public Result GroupAddParentChildLinks(ArrayList ParentKeys, ArrayList ChildKeys)
		{
			Result returnResult = Result.Success;
			int key;
			// Each parent key makes a link with this application as the child.
			foreach (object o in ParentKeys)
			{
				key = Converter.CastToInt(o);

				IParentChildRelationship relationship =
					ServerApplication.NewComponent("Welririx.CDR.Building.ParentChildRelationship", UserInfo)
					as IParentChildRelationship;

				if (relationship != null)
				{
					relationship.ChildApplication = this;
					relationship.ParentApplication.BuildingApplicationKey = key;

					// avoid a self relationship
					if (key != BuildingApplicationKey)
					{
						// Results are combined with +=, so one failed link is kept in the returned
						// result while the remaining keys are still processed.
						returnResult += relationship.AddParentChildRelationship();
					}
				}
			}
			// Each child key makes a link with this application as the parent, mirroring the loop
			// above.
			foreach (object o in ChildKeys)
			{
				key = Converter.CastToInt(o);

				IParentChildRelationship relationship =
				ServerApplication.NewComponent("Welririx.CDR.Building.ParentChildRelationship", UserInfo)
				as IParentChildRelationship;

				if (relationship != null)
				{
					relationship.ChildApplication.BuildingApplicationKey = key;
					relationship.ParentApplication = this;

					// avoid a self relationship
					if (key != BuildingApplicationKey)
					{
						returnResult += relationship.AddParentChildRelationship();
					}
				}
			}
			return returnResult;
		}

        public bool CanChange(Type type, string columnName, int oldFK, int newFK)
        {
            bool returnValue = true;

            // Only a change of the address key on an address is restricted; any other type or
            // column is always allowed.
            if (string.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
            {
                // With the billing server license, address changes are blocked whatever the new
                // key is.
                if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    returnValue = false;
                }
                else if (LinkedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null ||
                         AssociatedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null)
                {
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Sorts required licenses by group number and contractor license type code.
        /// </summary>
        public class LicenseTypeComparer : IComparer
		{
			/// <summary>
			/// Compares licenses by group number and license type code.
			/// </summary>
			/// <param name="o1">The left side license.</param>
			/// <param name="o2">The right side license.</param>
			/// <returns>
			/// Returns less than zero if o1 is less than o2.
			/// Returns zero if o1 equals o2.
			/// Returns greater than zero if o1 is greater than o2.
			/// </returns>
			int IComparer.Compare(Object o1, Object o2)
			{
				IRequiredLicense license1 = o1 as IRequiredLicense;
				IRequiredLicense license2 = o2 as IRequiredLicense;

				// Orders by group number first; the license type code only breaks ties within one
				// group. The as-casts give null for any object that is not an IRequiredLicense, so
				// such input fails when its members are read here.
				if (license1.GroupNumber > license2.GroupNumber)
				{
					return 1;
				}
				else if (license1.GroupNumber < license2.GroupNumber)
				{
					return -1;
				}
				else if (license1.ContractorLicenseType.Code.ToUpper().CompareTo(license2.ContractorLicenseType.Code.ToUpper()) > 0)
				{
					return 1;
				}
				else if (license1.ContractorLicenseType.Code.ToUpper().CompareTo(license2.ContractorLicenseType.Code.ToUpper()) < 0)
				{
					return -1;
				}
				return 0;
			}
		}
	}
}
