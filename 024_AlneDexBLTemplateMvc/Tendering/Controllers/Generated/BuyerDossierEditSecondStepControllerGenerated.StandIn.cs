// Stand-in for the product's own code: the piece of the generated controller of the buyer dossier edit's second step that its
// internal comments grid's paging action calls and no piece holds; as its siblings (the grids' ordering), it answers nothing: the
// comments are all in the model, on one page.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class BuyerDossierEditSecondStepControllerGenerated
    {
        protected virtual ActionResult GridInternalCommentsListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
