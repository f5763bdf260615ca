// The smarty tip edit screen's view class, which its controller renders and the first commit does not hold: as every view class, the
// page renders the elements the controller builds.
namespace AlneDex.Mvc.Community.Advertising.Views
{
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public class SmartyTipEditView : MVCCommonViewPage<SmartyTipEditModel>
    {
    }
}
