// Stand-in for the product's own code: the piece of the generated evaluation sheet edit controller that holds the ordering of its
// phases' comparative evaluations grids, which the first commit's pieces call but do not hold. None of the grids' columns offers an
// order (DisplayOrderBy false), so it answers nothing, as the first commit's other generated controllers' ordering does by default.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class EvaluationSheetEditControllerGenerated
    {
        protected virtual ActionResult EvaluationsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
