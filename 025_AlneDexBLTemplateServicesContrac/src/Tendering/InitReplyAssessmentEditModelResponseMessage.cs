/*
 * Names the assessment edit response. It adds nothing, so all body parts come from its base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReplyAssessmentEditModelResponseMessage : InitReplyAssessmentEditModelResponseMessageGenerated
    {
    }
}
