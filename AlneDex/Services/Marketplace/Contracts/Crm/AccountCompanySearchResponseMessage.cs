// Stand-in for the product's own code: the response message AccountCompanySearchResponseMessage of the marketplace customer management service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The companies found.</summary>
    [MessageContract]
    public class AccountCompanySearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyGetCompaniesWithExclusionListQueryResultSetDataContract> Companies { get; set; }
    }
}
