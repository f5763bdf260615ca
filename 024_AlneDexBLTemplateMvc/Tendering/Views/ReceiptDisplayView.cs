// Stand-in for the product's own generated code (not in the first commit): the view class of the ReceiptDisplay screen
// (its controller's view, "ReceiptDisplay"), on the receipt display model. It picks no element of its own: the page
// shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ReceiptDisplayView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
    }
}
