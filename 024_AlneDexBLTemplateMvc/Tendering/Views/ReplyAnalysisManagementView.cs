// Stand-in for the product's own generated code (not in the first commit): the view class of the ReplyAnalysisManagement
// screen (its controller's view, ViewName "ReplyAnalysisManagement"), on the reply analysis management model. It picks no
// element of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ReplyAnalysisManagementView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementModel>
    {
    }
}
