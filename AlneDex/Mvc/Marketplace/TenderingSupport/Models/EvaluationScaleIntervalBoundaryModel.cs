// Stand-in for the product's own code: a boundary of an interval of an evaluation scale (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class EvaluationScaleIntervalBoundaryModel : EvaluationScaleIntervalBoundaryModelGenerated
    {
    }
}
