// Stand-in for the product's own code: the criteria of an evaluation matrix search, as the management screen's model holds them (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class EvaluationMatrixSearchQueryParametersModel : EvaluationMatrixSearchQueryParametersModelGenerated
    {
    }
}
