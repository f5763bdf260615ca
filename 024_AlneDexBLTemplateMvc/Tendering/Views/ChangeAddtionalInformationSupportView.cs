// Stand-in for the product's own generated code (not in the first commit): the view class of the ChangeAddtionalInformationSupport
// dialog (its controller's view, "~/Areas/Tendering/Views/RequestAttestationDocuments/ChangeAddtionalInformationSupportView.aspx"),
// on the request attestation documents model. It picks no element of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ChangeAddtionalInformationSupportView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
    {
    }
}
