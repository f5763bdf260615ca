// Stand-in for the product's own code: an evaluation scale found by a search, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class RelativeEvaluationScaleSearchQueryResultSetModel : RelativeEvaluationScaleSearchQueryResultSetModelGenerated
    {
    }
}
