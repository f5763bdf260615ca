// Stand-in for the product's own code: the helper of a supplier's opportunity dossier screens: the CSS class that colours a
// dossier's state (its state span and coloured bar), one class a state; the contract notices a company has access to, among those
// given (the business-line Tendering service's access list of the company and the notices: those it marks with access), and the
// buyer's name of a notice as the supplier may see it (its name with access, else "N/A", as the workspace's list shows it).
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    public static class OpportunityDossierHelper
    {
        public static string GetColorBaseStateCSS(OpportunityDossierStateDataContract state)
        {
            return "OpportunityDossierState_" + state;
        }

        // The notices of the list that the company has access to (the portal's: the access list is the portal's own).
        public static StringListDataRecord GetContractNoticesWithAccess(string companyCode, string portalCode, StringListDataRecord contractNoticeUniqueIdentifiers)
        {
            var withAccess = new StringListDataRecord();
            if (contractNoticeUniqueIdentifiers == null || contractNoticeUniqueIdentifiers.Count == 0)
                return withAccess;
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage(UserContext.CurrentUserContext)
                {
                    QueryParameters = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersDataContract
                    {
                        CompanyCode = companyCode,
                        ListContractNoticesIdentifiers = contractNoticeUniqueIdentifiers
                    }
                };
                var response = client.ContractNoticeAccessListByCompanyCodeAndContractNotice(request);
                if (response != null && response.QueryResult != null)
                {
                    foreach (ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract access in response.QueryResult)
                    {
                        if (access.HasAccess == true && !withAccess.Contains(access.ContractNoticeUniqueIdentifier))
                            withAccess.Add(access.ContractNoticeUniqueIdentifier);
                    }
                }
            }
            return withAccess;
        }

        // The buyer's name of the notice as the company may see it.
        public static string GetBuyerCompanyName(string companyCode, string portalCode, string buyerCompanyName, string contractNoticeUniqueIdentifier)
        {
            var notices = new StringListDataRecord();
            notices.Add(contractNoticeUniqueIdentifier);
            return GetContractNoticesWithAccess(companyCode, portalCode, notices).Contains(contractNoticeUniqueIdentifier) ? buyerCompanyName : "N/A";
        }
    }
}
