// Stand-in for the product's own contracts (no part ships them): the request that moves negotiation requests to a new state, as the
// negotiations deletion dialog of the buyer work area (part 024) cancels the selected rounds.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class NegotiationsUpdateStateRequestMessage : RequestMessageDataContract
    {
        public NegotiationsUpdateStateRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public NegotiationsUpdateStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The negotiation requests moved.
        [MessageBodyMember]
        public StringListDataRecord NegotiationsUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public NegotiationRequestStateDataContract NewBaseState { get; set; }

        [MessageBodyMember]
        public string NewState { get; set; }
    }
}
