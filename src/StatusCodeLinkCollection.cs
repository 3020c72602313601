/*
 * Copies the status-code links in this collection to another building application type inside one
 * transaction. Each link is cloned with a rule that keeps its own status code and replaces its
 * application type key with the new key. The first failure stops further cloning and rolls the
 * whole batch back. An exception also rolls it back and adds an error result.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
    [Serializable()]
    public class StatusCodeLinkCollection : StatusCodeLinkCollectionBase, IStatusCodeLinkCollection
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public StatusCodeLinkCollection()
        {
        }

        /// <summary>
        /// Constructor Used for Deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public StatusCodeLinkCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Public Methods
        /// <summary>
        /// newAppKey becomes the application type key of each cloned link; the cloned components
        /// are not handed back to the caller.
        /// </summary>
        public Result CloneApplicationTypeStatusCode(int newAppKey)
        {
            Result oResult = Result.Success;

            try
            {
                // apply transaction
                oResult += base.BeginTransaction("CloneAppTypeStatusCode");

                // if success continue clone
                if (oResult.IsSuccess)
                {
                    // The success check comes before each clone, so with three links and a failing
                    // second clone, the third is skipped and the transaction is rolled back.
                    foreach (IStatusCodeLink oCDRItem in this)
                    {
                        // break if failure
                        if (!oResult.IsSuccess)
                            break;
                        // assumes nested components
                        CloningRule oCF = new CloningRule(this.MonikerName);

                        oCF.m_oReplacementRules.Add("StatusCode.Code", oCDRItem.StatusCode.Code, false);
                        oCF.m_oReplacementRules.Add("BuildingTypeKey.ApplicationTypeKey", newAppKey, false);
                        IComponent oClonedComp = null;


                        // Clone the underlying component
                        oResult += oCDRItem.Clone(oCF, ref oClonedComp);
                    }
                    // if success complete transaction
                    if (oResult.IsSuccess)
                        oResult += base.CommitTransaction("CloneAppTypeStatusCode");
                    else
                        oResult += base.RollBackTransaction("CloneAppTypeStatusCode");
                }
            }
            catch (Exception ex)
            {
                oResult += base.RollBackTransaction("CloneAppTypeStatusCode");
                // Error code 7110997 carries both the exception message and the exception itself.
                oResult += new Result(7110997, ResultSeverity.Error, ex.Message, ex);
            }

            return oResult;
        }
        #endregion
    }
}
