// Stand-in for the product's own code: an interval of an evaluation scale (its boundaries and the score it matches) (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class EvaluationScaleIntervalModel : EvaluationScaleIntervalModelGenerated
    {
    }
}
