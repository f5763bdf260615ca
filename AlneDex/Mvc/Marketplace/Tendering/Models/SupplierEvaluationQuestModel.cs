// Stand-in for the product's own code: the model SupplierEvaluationQuestModel (its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class SupplierEvaluationQuestModel : SupplierEvaluationQuestModelGenerated
    {
    }
}
