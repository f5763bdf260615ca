/*
 * Fetches a trust flag for each supplier company code and keeps the answers in a flat tree node.
 * GetModel builds one request from the current user context and calls the companies service once.
 * It then walks the input codes in their order and stores true or false for each code in
 * SupplierQuestionItems. The node's unique code and its client-side id both come from Identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    /// <summary>
    /// Trust flag for each supplier company code. This tag is a plain tree node with the fixed code
    /// "FenlalioTrust".
    /// </summary>
    [Serializable]
    public class BusinessItemFenlalioTrustTag : IMVCViewFlatTreeNode
    {
        /// <summary>
        /// Protected and writable, so a subclass can change it; GetFlatTreeUniqueCode and
        /// GetClientSideIdentifier both read it.
        /// </summary>
        protected string Identifier = "FenlalioTrust";
        public StringValueWrapper QuestionContent = new StringValueWrapper(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.FenlalioTrust.Value);
        /// <summary>
        /// Filled only by GetModel; the private setter stops callers from putting another
        /// dictionary in its place.
        /// </summary>
        public Dictionary<string, bool> SupplierQuestionItems { get; private set; }

        #region IMVCViewFlatTreeNode
        public string GetFlatTreeUniqueCode()
        {
            return this.Identifier;
        }

        public string GetClientSideIdentifier()
        {
            if (String.IsNullOrEmpty(this.Identifier))
                return null;
            // Dots become underscores, so "a.b" gives "a_b"; the fixed "FenlalioTrust" comes back
            // unchanged.
            return this.Identifier.Replace(".", "_");
        }

        #endregion

        /// <summary>
        /// Fetches trust for all codes in one call. Every input code gets an entry, and it is true
        /// only when the service returns FenlalioTrust equal to true.
        /// </summary>
        internal static BusinessItemFenlalioTrustTag GetModel(List<string> codes)
        {
            BusinessItemFenlalioTrustTag result = new BusinessItemFenlalioTrustTag();
            result.SupplierQuestionItems = new Dictionary<string, bool>();

            FenlalioTrustByCompanyCodesResponseMessage response = null;

            FenlalioTrustByCompanyCodesRequestMessage request = new FenlalioTrustByCompanyCodesRequestMessage(UserContext.CurrentUserContext);
            request.QueryParameters = new FenlalioTrustByCompanyCodesQueryParametersDataContract();
            request.QueryParameters.Codes = new StringListDataRecord();
            request.QueryParameters.Codes.AddRange(codes);

            using (CompaniesServiceClient svcClient = new CompaniesServiceClient())
            {
                response = svcClient.FenlalioTrustByCompanyCodes(request);
            }

            // Computed once so the loop never reads a missing response, result or item list; when
            // it is false, every code falls through to false.
            bool hasValues = response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0;
            FenlalioTrustByCompanyCodesQueryResultSetDataContract queryItem = null;


            foreach (string companyCode in codes)
            {
                // SingleOrDefault throws if the service returns two items with the same code; a
                // code missing from the reply yields null and so ends as false.
                queryItem = hasValues ? response.QueryResult.Items.SingleOrDefault(list => list.Code == companyCode) : null;

                if (hasValues && queryItem != null)
                {
                    if (queryItem.FenlalioTrust != null)
                    {
                        if (queryItem.FenlalioTrust.Value)
                        {
                            result.SupplierQuestionItems.Add(companyCode, true);
                            continue;
                        }
                    }
                }
                // Reached when the item is missing, its flag is null or its flag is false. For
                // example, codes A, B and C, with A true, B false and C absent, give A=true,
                // B=false and C=false. A code repeated in the input makes Add throw, because that
                // key already exists.
                result.SupplierQuestionItems.Add(companyCode, false);
            }



            return result;
        }
    }
}
