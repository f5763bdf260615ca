// Stand-in for the product's own generated code: the ordering steps of the publication dialog's two interested list grids (the edit's
// and the read-only one), which its generated actions piece calls and no piece declares (they do nothing, as the generated support
// dialogs' own do).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated
    {
        protected virtual ActionResult InterestedListViewOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult InterestedListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
