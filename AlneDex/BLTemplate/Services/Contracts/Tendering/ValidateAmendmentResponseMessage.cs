// Stand-in for the product's own contracts (no part ships it): the response message of the ValidateAmendment operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The response of the ValidateAmendment operation.</summary>
    [MessageContract]
    public class ValidateAmendmentResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember(Order = 0)]
        public bool IsValid { get; set; }

        [MessageBodyMember(Order = 1)]
        public string ErrorMessage { get; set; }

        [MessageBodyMember(Order = 2)]
        public RequestAmendmentDataContract RequestAmendment { get; set; }
    }
}
