// Beside src/: the members of the contract notice view's generated controller that its paging and ordering actions of the bidders'
// list and the published interested list call and no generated piece declares; as the piece's other grids' (GridDocumentList's,
// GridAwardDocumentList's), they answer nothing of their own until the controller overrides them.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class ContractNoticeViewControllerGenerated
    {
        protected virtual ActionResult BiddersListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult BiddersListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult PublishedInterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult PublishedInterestedListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
