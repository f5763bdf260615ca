/*
 * Request type for creating a negotiation reply. Each of its three constructors only chains to the
 * base constructor with the same signature, so the ten body members and any handling of the caller
 * or request info belong to the base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationReplyRequestMessage : CreateNegotiationReplyRequestMessageGenerated
    {
        protected CreateNegotiationReplyRequestMessage() : 
                base()
        {
        }
        public CreateNegotiationReplyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateNegotiationReplyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
