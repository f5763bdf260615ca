/*
 * Adds no members; DorviFen, the created identifier and ErrorMessage all come from the base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationRequestResponseMessage : CreateNegotiationRequestResponseMessageGenerated
    {
    }
}
