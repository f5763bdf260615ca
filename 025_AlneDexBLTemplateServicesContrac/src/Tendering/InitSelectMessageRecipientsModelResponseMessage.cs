/*
 * Response message type that adds nothing to its generated base, which supplies every member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectMessageRecipientsModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectMessageRecipientsModelResponseMessageGenerated
    {
    }
}
