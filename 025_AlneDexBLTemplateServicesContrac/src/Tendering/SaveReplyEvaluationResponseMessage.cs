/*
 * Public reply type over the generated base; it adds no members, only its own message contract
 * attribute and empty constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveReplyEvaluationResponseMessage : SaveReplyEvaluationResponseMessageGenerated { public SaveReplyEvaluationResponseMessage() { } }
}
