// Stand-in for the product's own code: the piece of the generated e-auction delete dialog controller that declares the labels of an
// auction's request state, auction state and type and version and the ordering of its grid, which the first commit's pieces call and the
// screen's controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract partial class DeleteEAuctionsSupportViewSupportControllerGenerated
    {
        protected abstract TranslatorValueWrapper GetRequestStateLabel(object arg0);

        protected abstract TranslatorValueWrapper GetEAuctionStateLabel(object arg0);

        protected abstract StringValueWrapper GetEAuctionTypeVersionLabel(object typeLabel, object versionLabel);

        protected abstract ActionResult DeleteEAuctionsGridOrderByInternal(string columnId, string sort, string grdDeleteEAuctionsGridSelection);
    }
}
