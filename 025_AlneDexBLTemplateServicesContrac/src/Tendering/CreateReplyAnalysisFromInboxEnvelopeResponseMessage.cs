/*
 * Unwrapped response with the same three members as the id-based reply analysis response.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromInboxEnvelopeResponseMessage : Generated.CreateReplyAnalysisFromInboxEnvelopeResponseMessageGenerated
    {
    }
}
