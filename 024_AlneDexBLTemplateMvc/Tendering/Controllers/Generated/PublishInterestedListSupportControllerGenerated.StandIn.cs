// Stand-in for the product's own generated code: the paging and ordering steps of the publication dialog's interested list grid,
// which its generated actions piece calls and no piece declares (the paging step is the derived controller's; the ordering step
// does nothing, as the generated support dialogs' own do).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class PublishInterestedListSupportControllerGenerated
    {
        protected abstract ActionResult InterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        protected virtual ActionResult InterestedListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
