// Stand-in for the product's own code: the piece of the generated math function selection controller that holds
// its grid's paging and ordering steps, which the first commit's pieces call and override but do not hold
// (written as the other version's piece, SelectMathFunctionControllerGenerated.cs, has the paging step).
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectMathFunctionControllerGenerated
    {
        // The base implementation returns an empty result; fetching more rows is done in the override.
        protected virtual ActionResult FoundFunctionsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // The found functions are not ordered by a column: an empty result.
        protected virtual ActionResult FoundFunctionsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
