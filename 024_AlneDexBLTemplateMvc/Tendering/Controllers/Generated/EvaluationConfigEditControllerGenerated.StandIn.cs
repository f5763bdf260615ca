// Stand-in for the product's own code: the piece of the generated evaluation configuration edit controller that holds what the first
// commit's pieces call but do not hold: the ordering of the items' grid.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class EvaluationConfigEditControllerGenerated
    {
        // None of the grid's columns offers an order (DisplayOrderBy is off on each): the grid is redrawn as it is.
        protected virtual ActionResult GridEvaluationItemsOrderByInternal(string columnId, string sort)
        {
            InitializeGridEvaluationItemsElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdGridEvaluationItems.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
