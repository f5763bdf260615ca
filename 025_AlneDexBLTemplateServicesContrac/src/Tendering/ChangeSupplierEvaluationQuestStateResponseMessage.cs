/*
 * Concrete quest state response. It adds no members, so its body is the generated base's success
 * flag and error list.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeSupplierEvaluationQuestStateResponseMessage : ChangeSupplierEvaluationQuestStateResponseMessageGenerated
    {

     }
}
