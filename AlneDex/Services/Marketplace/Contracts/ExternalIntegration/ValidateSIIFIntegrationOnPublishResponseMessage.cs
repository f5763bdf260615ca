// Stand-in for the product's own contracts (no part ships them): the answer to the check of a procedure request's integration with the national financial system before it is published (part 024's procedure edit).
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ValidateSIIFIntegrationOnPublishResponseMessage : ResponseMessageDataContract
    {
        // Whether it went through.
        [MessageBodyMember]
        public bool Success { get; set; }

        // Why not (a code: ItemsNotApproved, BasePriceLowerThanBalance).
        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
