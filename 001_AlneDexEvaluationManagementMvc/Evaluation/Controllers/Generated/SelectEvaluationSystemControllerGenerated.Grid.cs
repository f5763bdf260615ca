// Stand-in for the product's own code: the piece of the generated evaluation system selection controller that
// holds its grid's paging and ordering steps, which the first commit's piece calls but does not
// hold; written as the part's other generated selection controllers have them (SelectMathFunction).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectEvaluationSystemControllerGenerated
    {
        // The base implementation returns an empty result; fetching more rows is done in the override.
        protected virtual ActionResult FoundEvaluationSystemsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // The found systems are not ordered by a column: an empty result.
        protected virtual ActionResult FoundEvaluationSystemsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
