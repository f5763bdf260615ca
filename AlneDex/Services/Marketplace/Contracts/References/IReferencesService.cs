// Stand-in for the product's own code: the contract of the Marketplace references service.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace references service. Its callers (the screens' integration checks) use the operations that every
    /// service answers (<see cref="IService"/>), the markets and a company by its code.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/References")]
    public interface IReferencesService : IService
    {
        // Every market.
        [OperationContract]
        MarketRefGetAllResponseMessage MarketRefGetAll(MarketRefGetAllRequestMessage request);

        // The company of a code.
        [OperationContract]
        GetCompanyRefByCodeResponseMessage GetCompanyRefByCode(GetCompanyRefByCodeRequestMessage request);

        // The user of a code (part 024's supplier opportunity dossier workspace).
        [OperationContract]
        GetUserRefByCodeResponseMessage GetUserRefByCode(GetUserRefByCodeRequestMessage request);

        // The user of an id (part 024's notes and non-compliances dialog names the author of a non-compliance by it).
        [OperationContract]
        UserRefGetByIdResponseMessage UserRefGetById(UserRefGetByIdRequestMessage request);

        [OperationContract]
        GetUserRefsByCodeResponseMessage GetUserRefsByCode(GetUserRefsByCodeRequestMessage request);

        [OperationContract]
        UserRefSearchMembersResponseMessage UserRefSearchMembers(UserRefSearchMembersRequestMessage request);

        // The contract notice of a procedure request (part 024's existing requests dialog: a message can be created only for a request that has one).
        [OperationContract]
        GetContractNoticeRefByRequestUniqueIdentifierResponseMessage GetContractNoticeRefByRequestUniqueIdentifier(GetContractNoticeRefByRequestUniqueIdentifierRequestMessage request);

        // The companies whose name matches, one window of rows (part 024's qualified entity dialog of the buyer catalogue edit).
        [OperationContract]
        CompanyRefSearchQueryResponseMessage CompanyRefSearchQuery(CompanyRefSearchQueryRequestMessage request);
    }
}
