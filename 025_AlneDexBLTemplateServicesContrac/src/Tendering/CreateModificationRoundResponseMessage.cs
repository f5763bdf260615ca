/*
 * Adds no members: the modification-round response body, including Success and ModificationRound,
 * is inherited unchanged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateModificationRoundResponseMessage : CreateModificationRoundResponseMessageGenerated
    {
    }
}
