// Stand-in for the product's own code: the piece of the generated question selection controller (evaluation) that holds the paging
// and ordering of its grid of questions, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectQuestionForEvaluationSupportControllerGenerated
    {
        // The page asked for: the screen's controller redraws it.
        protected abstract ActionResult QuestionsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        // None of the grid's columns offers an order (DisplayOrderBy is off on each): the grid is redrawn from its first page as it is.
        protected virtual ActionResult QuestionsOrderByInternal(string columnId, string sort)
        {
            return QuestionsGoToPageInternal(0, 0, 0);
        }
    }
}
