// Stand-in for the product's own generated code: the paging step of the recipients dialog's companies grid, which its generated
// InitializeModelAttributes piece calls and its controller overrides and no piece declares (declared as the generated interested
// suppliers' recipients dialog declares its own: the derived controller supplies it).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated
    {
        protected abstract ActionResult CompaniesSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
