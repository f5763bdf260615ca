// Stand-in for the product's own code: the piece of the generated related buyer dossier selection controller that declares the paging
// of its grid of found dossiers, which the first commit's pieces call (and the screen's controller overrides) but do not declare.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated
    {
        // The page asked for: the screen's controller loads the rows it lacks and redraws the grid.
        protected abstract ActionResult FoundDossiersGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
