/*
 * Response message type with no members of its own; every body member comes from its generated
 * base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectPeriodForAttestationForMultipleDocumentsModelResponseMessageGenerated
    {
    }
}
