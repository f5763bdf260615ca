// Stand-in for the product's own code: the piece of the generated related dossier selection controller that declares the paging of
// its grid of dossiers found, which the first commit's pieces call (and the screen's controller overrides) but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectBuyerDossierSupportControllerGenerated
    {
        // Redraws the grid of the dossiers found at the page asked for.
        protected virtual ActionResult FoundDossiersGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeFoundDossiersElement();
            if (_grdFoundDossiers.ActivePaginator != null)
                _grdFoundDossiers.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdFoundDossiers.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
