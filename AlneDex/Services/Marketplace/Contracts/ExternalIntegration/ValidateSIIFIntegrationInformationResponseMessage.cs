// Stand-in for the product's own contracts (no part ships them): the answer to the validation of a request's items with the national financial system (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ValidateSIIFIntegrationInformationResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // Why not (a code: ItemError, TotalBalance, CDPError).
        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        // The integration with the items validated.
        [MessageBodyMember]
        public SIIFIntegrationDataContract UpdatedSIIFIntegration { get; set; }
    }
}
