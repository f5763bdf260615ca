using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Empty subclass over the generated reply, the place for hand-written additions.
    /// </summary>
    [MessageContract]
    public class InitEvaluationSheetEditModelResponseMessage : InitEvaluationSheetEditModelResponseMessageGenerated
    {
    }
}
