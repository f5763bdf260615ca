/*
 * Names the analysis management response. It adds no members, so every body part comes from its
 * base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitReplyAnalysisManagementModelResponseMessage : InitReplyAnalysisManagementModelResponseMessageGenerated
    {
    }
}
