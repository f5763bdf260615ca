/*
 * Empty public subclass that exposes the generated vertical timeline response and its Timeline
 * member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class GetVerticalTimelineResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetVerticalTimelineResponseMessageGenerated
    {
    }
}
