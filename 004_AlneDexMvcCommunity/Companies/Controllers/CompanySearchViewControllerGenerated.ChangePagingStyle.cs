// Stand-in for the product's own code: the piece of the company search dialog's generated controller that holds the action of its
// grids' paging style link (ChangePagingStyle: the link's trigger posts it without arguments), which the first commit's pieces name
// and no file holds. Written as the community's other search dialog answers its link (PPCatalogsSearchView, its GoToPage actions too
// without a credits rule of their own): back to the first page, the grid of the perspective drawn again in the other paging style.
// The dialog's model keeps no paging style (its grids' init makes the gradual paginator the active one): the grid drawn here takes
// its other paginator, the numbered one.
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class CompanySearchViewControllerGenerated
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyleInternal();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            MVCViewGrid grid;
            if (Model.CurrentPerspective == CompanySearchViewPerspectiveEnum.Single)
            {
                InitializeSingleSelectResultsElement();
                grid = _grdSingleSelectResults;
            }
            else
            {
                InitializeMultipleSelectResultsElement();
                grid = _grdMultipleSelectResults;
            }
            grid.ActivePaginator = grid.Paginators.FirstOrDefault(paginator => paginator != grid.ActivePaginator) ?? grid.ActivePaginator;
            using (var writer = CreateHtmlTextWriter())
            {
                grid.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
