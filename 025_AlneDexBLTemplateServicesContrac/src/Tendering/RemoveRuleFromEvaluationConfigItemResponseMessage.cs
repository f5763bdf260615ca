using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveRuleFromEvaluationConfigItemResponseMessage.
    /// </summary>
    [MessageContract]
    public class RemoveRuleFromEvaluationConfigItemResponseMessage : Generated.RemoveRuleFromEvaluationConfigItemResponseMessageGenerated
    {
    }
}
