// Stand-in for the product's own code: an evaluation system, as the evaluation system edit screen's model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class EvaluationSystemModel : EvaluationSystemModelGenerated
    {
    }
}
