/*
 * Unwrapped response returning an error message and code, the request identifier and the created
 * reply analysis.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromRideResponseMessage : Generated.CreateReplyAnalysisFromRideResponseMessageGenerated
    {
    }
}
