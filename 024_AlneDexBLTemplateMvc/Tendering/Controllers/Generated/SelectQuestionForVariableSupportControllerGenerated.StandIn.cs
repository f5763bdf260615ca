// Stand-in for the product's own code: the ordering of the question selection's (variable) grid of questions, which the first commit's
// pieces call but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectQuestionForVariableSupportControllerGenerated
    {
        // None of the grid's columns offers an order (DisplayOrderBy is off on each): the grid is redrawn as it is.
        protected virtual ActionResult GridQuestionsOrderByInternal(string columnId, string sort)
        {
            InitializeGridQuestionsElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridQuestions.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
