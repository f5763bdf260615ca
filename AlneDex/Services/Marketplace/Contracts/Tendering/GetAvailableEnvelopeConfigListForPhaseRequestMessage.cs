// Stand-in for the product's own code: the request message GetAvailableEnvelopeConfigListForPhaseRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAvailableEnvelopeConfigListForPhaseRequestMessage : RequestMessageDataContract
    {
        public GetAvailableEnvelopeConfigListForPhaseRequestMessage()
        {
        }

        /// <summary>The envelopes of a request that an opening phase of it may open, asked with the caller's context.</summary>
        public GetAvailableEnvelopeConfigListForPhaseRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long RequestId { get; set; }

        [MessageBodyMember]
        public long? PhaseId { get; set; }
    }
}
