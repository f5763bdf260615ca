// Stand-in for the product's own generated code (not in the first commit): the view class of the receipt display's digital signature
// dialog (its controller's view, "~/Areas/Tendering/Views/ReceiptDisplay/DigitalSignatureSupportView.aspx"), on the receipt display
// model. It picks no element of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class DigitalSignatureSupportView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
    }
}
