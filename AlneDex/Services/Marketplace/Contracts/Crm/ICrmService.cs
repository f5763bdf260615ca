// Stand-in for the product's own code: the Marketplace customer management service contract.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace customer management service. Its callers (the integration checks of the other services
    /// and the screens' test pages) use only the operations that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Crm")]
    public interface ICrmService : IService
    {
        // The account companies of an owner company (part 024's contract company selection).
        [OperationContract]
        GetAccountCompanyCodeByOwnerCompanyCodeResponseMessage GetAccountCompanyCodeByOwnerCompanyCode(GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage request);

        // The leads of a simple search, a lead by its id, a lead's update (part 024's opportunity dossier creation).
        [OperationContract]
        LeadSimpleSearchResponseMessage LeadSimpleSearch(LeadSimpleSearchRequestMessage request);

        [OperationContract]
        LeadGetByIdResponseMessage LeadGetById(LeadGetByIdRequestMessage request);

        [OperationContract]
        UpdateLeadResponseMessage UpdateLead(UpdateLeadRequestMessage request);

        // Searches the accounts' companies (part 024's procedure edit fills its awarded company look-up with it).
        [OperationContract]
        AccountCompanySearchResponseMessage AccountCompanySearch(AccountCompanySearchRequestMessage request);
    }
}
