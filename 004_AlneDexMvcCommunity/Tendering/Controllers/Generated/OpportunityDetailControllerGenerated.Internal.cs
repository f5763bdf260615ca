// Beside src/: the members of the opportunity detail's generated controller that its hand-written pieces override or its generated
// actions call and no generated piece declares (the cancel data's date text, the published interested list's paging, the amortization plan's total); as the
// contract notice view's like members, they give nothing of their own until the controller overrides them.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class OpportunityDetailControllerGenerated
    {
        protected virtual StringValueWrapper GetFormatedContractNoticeCancelData()
        {
            return new StringValueWrapper(string.Empty);
        }

        protected virtual ActionResult InterestedListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual StringValueWrapper GetAmortizationPlanSum()
        {
            return new StringValueWrapper(string.Empty);
        }

        // The paging and ordering steps of the planned acquisitions', bidders', interested and public messages' grids, which the
        // actions of the piece OpportunityDetailControllerGenerated.DownloadReplyDocument.cs call and no generated piece declares: as
        // the screen's other grids' steps in that piece, no paging or sorting of their own (the grids show the rows the model holds).
        protected virtual ActionResult PlannedAcquisitionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult BiddersListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult BiddersListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult InterestedListOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult PublicMessagesGridBeforeInterestGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
