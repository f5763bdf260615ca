// Stand-in for the product's own code: an evaluation sheet (the evaluation of a request's replies), as part 024's evaluation sheet
// edit model holds the sheet in edition; its members in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class EvaluationSheetModel : Generated.EvaluationSheetModelGenerated
    {
    }
}
