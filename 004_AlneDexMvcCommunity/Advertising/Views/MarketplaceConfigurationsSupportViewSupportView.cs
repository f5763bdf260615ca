// The smarty tip edit's marketplace configuration dialog's view class, which its controller renders and the first commit does not
// hold: as every view class, the page renders the elements the controller builds, on the tip edit's model.
namespace AlneDex.Mvc.Community.Advertising.Views
{
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public class MarketplaceConfigurationsSupportViewSupportView : MVCCommonViewPage<SmartyTipEditModel>
    {
    }
}
