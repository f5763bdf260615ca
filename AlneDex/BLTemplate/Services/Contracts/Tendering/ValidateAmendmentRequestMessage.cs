// Stand-in for the product's own contracts (no part ships it): the request message of the ValidateAmendment operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The request of the ValidateAmendment operation: checks an amendment against its procedure request.</summary>
    [MessageContract]
    public class ValidateAmendmentRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        protected ValidateAmendmentRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ValidateAmendmentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember(Order = 0)]
        public RequestAmendmentDataContract CurrentAmendment { get; set; }

        [MessageBodyMember(Order = 1)]
        public ProcedureRequestDataContract CurrentRequest { get; set; }
    }
}
