/*
 * Adds no members; the negotiation-reply response carries only what its base types declare.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationReplyResponseMessage : CreateNegotiationReplyResponseMessageGenerated
    {
    }
}
