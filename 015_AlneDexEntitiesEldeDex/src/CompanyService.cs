/*
 * Fetches display names for a list of company codes from the companies service.
 * GetCompanyNamesByCodes wraps the codes in a request message tied to
 * BusinessTransaction.CurrentContext, sends it through a CompaniesServiceClient proxy, and copies
 * each returned item into a code/name pair. The returned list is built locally and never shared.
 */
namespace AlneDex.Entities.EldeDex
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Services.Community.Contracts.Companies;
    
    public class CompanyService : ICompanyService
    {
		#region ICompanyService Members

		/// <summary>
        /// Gets the company names by codes.
        /// </summary>
        /// <param name="codes">The company codes.</param>
        /// <returns></returns>
        public List<KeyValuePair<string, string>> GetCompanyNamesByCodes(List<string> codes)
        {
            List<KeyValuePair<string, string>> companyNames = new List<KeyValuePair<string, string>>();

            // The using block disposes the proxy after the response has been read, including when
            // the call throws.
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                GetCompanyNamesByCodesRequestMessage message = new GetCompanyNamesByCodesRequestMessage(BusinessTransaction.CurrentContext);
                message.QueryParameters = new GetCompanyNamesByCodesQueryParametersDataContract();
                // Codes is created before AddRange because the new query parameters object starts
                // without a list; codes are copied in order, duplicates included.
                message.QueryParameters.Codes = new StringListDataRecord();
                message.QueryParameters.Codes.AddRange(codes);

                GetCompanyNamesByCodesResponseMessage response = proxy.GetCompanyNamesByCodes(message);

                // A null QueryResult gives an empty list instead of an exception.
                if (response.QueryResult != null)
                {                    
                    foreach (GetCompanyNamesByCodesQueryResultSetDataContract resultSet in response.QueryResult.Items)
                    {
                        // Each pair keys on CompanyCode and holds Name, for example ("C1", "Name
                        // 1"), in the order the response lists its items.
                        companyNames.Add(new KeyValuePair<string, string>(resultSet.CompanyCode, resultSet.Name));
                    }
                }
            }

            return companyNames;
        }

        public string GetCatalogNameFromProcedureProfile(string ppi)
        {
            return null;
        }

        public void DispatchErrorAndOmissionsMessagesToAllSupllier(string dossierUniqueIdentifier, long messageID)
        {
        }
		#endregion
    }
}
