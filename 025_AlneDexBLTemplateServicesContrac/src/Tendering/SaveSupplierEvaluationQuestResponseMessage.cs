/*
 * Public reply type over the generated quest-save base, adding nothing but its attribute and empty
 * constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveSupplierEvaluationQuestResponseMessage : SaveSupplierEvaluationQuestResponseMessageGenerated { public SaveSupplierEvaluationQuestResponseMessage() { } }
}
