// Stand-in for the product's own generated code (not in the first commit): the view class of the ReplyEvaluationEdit screen
// (its controller's view, "ReplyEvaluationEdit"), on the reply evaluation edit model. It picks no element of its own: the page
// shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ReplyEvaluationEditView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel>
    {
    }
}
