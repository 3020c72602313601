using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Collections;

namespace Welririx.CDR.Building
{
	#region ApplicationDetailCollection

	/// <summary>
	/// Collection of details for one application that holds at most one detail of each detail type.
	/// </summary>
	[Serializable]
	public class ApplicationDetailCollection : ApplicationDetailCollectionBase, IApplicationDetailCollection
	{
		
		public ApplicationDetailCollection (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		
		public ApplicationDetailCollection()
		{
		}
        /// <summary>
        /// Adds the specified component object to this collection
        /// </summary>
        /// <param name="o">The component object to be added to this collection</param>
        /// <returns>Result.Success is the add was successful, otherwise the result is an information object</returns>
        public Result Add(IComponent o)
        {
            Result oResult = Result.Success;
            bool bOkToAdd = true;
            // Check to see if detail already exists in collection
            foreach (IApplicationDetail oDetailNew in this)
            {
                // Matching is by detail type key only, so a second detail of a type already
                // present is rejected.
                if (oDetailNew.ApplicationDetailType.ApplicationDetailTypeKey == ((IApplicationDetailBase)o).ApplicationDetailType.ApplicationDetailTypeKey)
                {
                    bOkToAdd = false;
                    break;
                }
            }
            // A duplicate is skipped silently: the result stays Success and the collection is
            // unchanged.
            if (bOkToAdd)
                oResult = base.Add(o);

            return oResult;
        }

        /// <summary>
        /// This method would return an application details collection sorted by the display order of the application detail type key.
		/// The current functionality loops through the original collection and compares each detail type display order with the current lowest
        /// display order in the sorted collection.
        /// </summary>
        /// <param name="SortDetails">The collection of application details sorted by their types display order</param>
        /// <returns>Result indicating the success of the method or any errors that may have occurred</returns>
        public Result GetSortedListByDisplayOrder(out IApplicationDetailCollection SortDetails)
        {
            Result oResult = Result.Success;
            SortDetails = null;
            // The result collection is new, so the details in this collection keep their order.
            SortDetails = (IApplicationDetailCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailCollection", this.UserInfo);
            ArrayList oDetailList = new ArrayList();

            try
            {
                // disable pagins before iterating the collection
                this.DisableAutoPage();
                
                // An empty collection returns Success with an empty sorted collection.
                if (this.Count > 0)
                {
                    if ((SortDetails != null) && (oDetailList != null))
                    {
                        // copy the total structures into an array list
                        foreach (IApplicationDetail oApplicationDetail in this)
                        {
                            oDetailList.Add(oApplicationDetail);
                        }

                        IApplicationDetail oLowApplicationDetail;
                        int iLoc;
                        int iListCnt;
                        // The pass count comes from the total count, not from the items copied
                        // above; each pass moves one detail into the result.
                        int iTotalCnt = base.GetTotalCount();

                        for (int i = 0; i < iTotalCnt; i++)
                        {
                            // Selection sort: each pass finds the lowest display order still left
                            // and moves it. With orders 3, 1, 2 the passes take 1, then 2, then 3.
                            oLowApplicationDetail = (IApplicationDetail)oDetailList[0];
                            iLoc = 0;
                            iListCnt = oDetailList.Count;
                            if (iListCnt > 1)
                            {
                                for (int j = 0; j < iListCnt; j++)
                                {
                                    // Strict less-than keeps the earlier item on equal display
                                    // orders, so ties stay in their original order.
                                    if (((IApplicationDetail)oDetailList[j]).ApplicationDetailType.DisplayOrder < oLowApplicationDetail.ApplicationDetailType.DisplayOrder)
                                    {
                                        oLowApplicationDetail = (IApplicationDetail)oDetailList[j];
                                        iLoc = j;
                                    }
                                }
                                SortDetails.Add(oLowApplicationDetail);
                                // Removing the chosen item keeps it from being picked on a later
                                // pass.
                                oDetailList.RemoveAt(iLoc);
                            }
                            else if (iListCnt == 1)
                                SortDetails.Add(oLowApplicationDetail);
                        }
                    }
                    else
                        oResult = new Result(3778996, ResultSeverity.Critical, "Failed to create Detail Collection.");
                }
            }
            catch (Exception Ex)
            {
                // Any exception replaces the result; SortDetails may then hold only part of the
                // details.
                oResult = new Result(3778996, ResultSeverity.Critical, Ex.Message, Ex);
            }
            finally
            {
                // enable pagins after iterating the collection
                this.EnableAutoPage();
            }

            return oResult;
        }
	}
	#endregion
}
