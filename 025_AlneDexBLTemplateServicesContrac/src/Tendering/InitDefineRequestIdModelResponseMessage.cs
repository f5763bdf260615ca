/*
 * Adds nothing, so its body is the inherited nullable UserTaskId and RequestId, both null when
 * unset.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract]
    public class InitDefineRequestIdModelResponseMessage : InitDefineRequestIdModelResponseMessageGenerated
    {
    }
}
