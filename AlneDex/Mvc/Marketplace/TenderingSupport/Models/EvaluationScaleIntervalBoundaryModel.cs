// Stand-in for the product's own code: a boundary of an interval of an evaluation scale (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationScaleIntervalBoundaryModel : EvaluationScaleIntervalBoundaryModelGenerated
    {
        // The text a scale's graph shows for the boundary in place of its value (part 024's question evaluation configuration sets it
        // to the choice the boundary names); none until set.
        public StringValueNode Alias { get; set; }
    }
}
