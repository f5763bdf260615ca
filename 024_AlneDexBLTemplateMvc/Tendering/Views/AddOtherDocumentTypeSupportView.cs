// Stand-in for the product's own generated code (not in the first commit): the view class of the AddOtherDocumentTypeSupport
// dialog (its controller's view, "~/Areas/Tendering/Views/RequestAttestationDocuments/AddOtherDocumentTypeSupportView.aspx"),
// on the request attestation documents model. It picks no element of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class AddOtherDocumentTypeSupportView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
    {
    }
}
