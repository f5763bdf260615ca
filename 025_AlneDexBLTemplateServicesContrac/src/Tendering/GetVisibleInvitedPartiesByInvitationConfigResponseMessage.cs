/*
 * Empty public subclass that exposes the generated invited parties response and its InvitedParties
 * list unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class GetVisibleInvitedPartiesByInvitationConfigResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetVisibleInvitedPartiesByInvitationConfigResponseMessageGenerated
    {
    }
}
