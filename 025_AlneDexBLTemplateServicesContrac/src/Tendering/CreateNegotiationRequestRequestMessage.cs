/*
 * Request type for creating a negotiation request. Each constructor only forwards to the base
 * constructor with the same parameters, so the body members, CurrentStep among them, and any
 * handling of the caller argument live in the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationRequestRequestMessage : CreateNegotiationRequestRequestMessageGenerated
    {
        protected CreateNegotiationRequestRequestMessage() : 
                base()
        {
        }
        public CreateNegotiationRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateNegotiationRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
