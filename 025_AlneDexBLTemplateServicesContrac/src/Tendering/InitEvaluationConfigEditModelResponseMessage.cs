using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Empty subclass over the generated reply. Hand-written additions go here, so the generated
    /// base can be regenerated without losing them.
    /// </summary>
    [MessageContract]
    public class InitEvaluationConfigEditModelResponseMessage : InitEvaluationConfigEditModelResponseMessageGenerated
    {
    }
}
