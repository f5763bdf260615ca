// Stand-in for the product's own code: the piece of the generated controller of the procedure edit's active framework agreements
// dialog that holds the paging action's internal step, which the first commit's generated piece calls and its controller overrides but
// no piece holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class ActiveFrameworkAgreementsSupportControllerGenerated
    {
        // As the generated controllers' paging steps: the controller fills the page; the generated one has nothing to render.
        protected virtual ActionResult FoundFrameworkAgreementsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
