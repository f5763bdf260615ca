using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Data structure used for response messages on CBIOrganizationService. FinishNegotiationRequest method
    /// </summary>
    [MessageContract]
    public class FinishNegotiationRequestResponseMessage : FinishNegotiationRequestResponseMessageGenerated
    {
    }
}
