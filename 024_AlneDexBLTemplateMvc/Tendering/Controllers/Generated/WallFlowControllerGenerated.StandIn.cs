// Stand-in for the product's own generated code: the steps of the wall flow's events grid (its paging and its ordering, which
// generated SwitchToWallView piece's actions call), the print of the wall to a file and the company logo's address (its generated
// Methods piece), which the controller overrides and no piece declares (declared abstract: the derived controller supplies them).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class WallFlowControllerGenerated
    {
        protected abstract ActionResult EventsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        protected abstract ActionResult EventsGridOrderByInternal(string columnId, string sort);

        public abstract long PrintToFile(string filename, string fileDescription);

        protected abstract DelegateValueWrapper<string> GetUrl3(object arg0, object arg1);
    }
}
