/*
 * Adds no members: the message-creation response body comes entirely from its base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateMessageResponseMessage : CreateMessageResponseMessageGenerated
    {
    }
}
