// Stand-in for the product's own code: the piece of the generated market association controller that holds its markets grid's
// paging step, which the first commit's piece calls but does not hold; written as that piece has the grid's ordering step
// (MarketsGridOrderByInternal) and the part's generated selection controllers their paging steps (SelectMathFunction).
namespace AlneDex.EvaluationManagement.Mvc.Common.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class AssociateMarketControllerGenerated
    {
        // The base implementation returns an empty result; fetching more rows is done in the override.
        protected virtual ActionResult MarketsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
