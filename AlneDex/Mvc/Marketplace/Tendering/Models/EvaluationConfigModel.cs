// Stand-in for the product's own code: the marketplace evaluation configuration, as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class EvaluationConfigModel : Generated.EvaluationConfigModelGenerated
    {
    }
}
