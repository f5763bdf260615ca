// Stand-in for the product's own code: the piece of the generated interested suppliers' recipients dialog controller that declares
// the paging of its suppliers grid, which the first commit's pieces call and no piece holds: as the generated bases of the part's
// other dialogs declare it, paging is the derived controller's to supply (this dialog's supplies none).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    public abstract partial class WidgetSelectRecipientDocumentsInterestedSupportControllerGenerated
    {
        protected virtual ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotSupportedException();
        }
    }
}
