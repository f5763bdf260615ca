// Stand-in for the product's own contracts (no part ships them): the marketplace's external integration service, asked by part 024's
// procedure edit about a request's integration with the national financial system (its items, their validation, an authorization code);
// the service host answers it empty (no answer from the national financial system).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>WCF service of the marketplace's external integration backend; each operation takes one request message and returns one response message.</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/ExternalIntegration")]
    public interface IExternalIntegrationService : IService
    {
        // Checks a procedure request's integration with the national financial system before it is published.
        [OperationContract()]
        ValidateSIIFIntegrationOnPublishResponseMessage ValidateSIIFIntegrationOnPublish(ValidateSIIFIntegrationOnPublishRequestMessage request);

        // Reads a request's items anew from the national financial system.
        [OperationContract()]
        GetSIIFIntegrationInformationResponseMessage GetSIIFIntegrationInformation(GetSIIFIntegrationInformationRequestMessage request);

        // Validates a request's items with the national financial system.
        [OperationContract()]
        ValidateSIIFIntegrationInformationResponseMessage ValidateSIIFIntegrationInformation(ValidateSIIFIntegrationInformationRequestMessage request);

        // Asks the national financial system for an authorization code of a request (the code comes later, asynchronously).
        [OperationContract()]
        RequestSIIFAuthorizationCodeResponseMessage RequestSIIFAuthorizationCode(RequestSIIFAuthorizationCodeRequestMessage request);

        // Asks the national financial system to remove a request's authorization code (done later, asynchronously).
        [OperationContract()]
        RemoveSIIFAuthorizationCodeResponseMessage RemoveSIIFAuthorizationCode(RemoveSIIFAuthorizationCodeRequestMessage request);

        // Reads an award's items anew from the national financial system (part 024's award edit).
        [OperationContract()]
        GetSIIFIntegrationInformationForAwardResponseMessage GetSIIFIntegrationInformationForAward(GetSIIFIntegrationInformationForAwardRequestMessage request);

        // Removes items from an award's integration with the national financial system (part 024's award edit).
        [OperationContract()]
        RemoveSIIFIntegrationItemsResponseMessage RemoveSIIFIntegrationItems(RemoveSIIFIntegrationItemsRequestMessage request);

        // Reads an amendment's SPGR items anew from the budget system (part 024's request settings dialog of an amendment).
        [OperationContract()]
        GetSPGRIntegrationInformationResponseMessage GetSPGRIntegrationInformation(GetSPGRIntegrationInformationRequestMessage request);
    }
}
