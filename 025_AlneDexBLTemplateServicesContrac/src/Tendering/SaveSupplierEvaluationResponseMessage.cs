/*
 * Public reply type over the generated supplier-evaluation base; it adds only an empty
 * constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveSupplierEvaluationResponseMessage : SaveSupplierEvaluationResponseMessageGenerated { public SaveSupplierEvaluationResponseMessage() { } }
}
