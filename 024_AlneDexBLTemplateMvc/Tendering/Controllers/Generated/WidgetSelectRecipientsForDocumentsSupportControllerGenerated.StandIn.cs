// Stand-in for the product's own code: the piece of the generated other companies' recipients dialog controller that declares the
// paging of its companies grid, which the first commit's pieces call and the screen's controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated
    {
        protected abstract ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
