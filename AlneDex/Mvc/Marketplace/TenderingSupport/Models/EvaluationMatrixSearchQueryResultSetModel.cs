// Stand-in for the product's own code: an evaluation matrix found by a search (part 001's evaluation matrix management screen lists
// them).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    [Serializable]
    public class EvaluationMatrixSearchQueryResultSetModel : EvaluationMatrixSearchQueryResultSetModelGenerated
    {
    }
}
