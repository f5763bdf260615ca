// Stand-in for the product's own generated code (not in the first commit): the view class of the request attestation documents screen
// (its controller's view, "~/Areas/Tendering/Views/RequestAttestationDocuments/RequestAttestationDocumentsView.aspx"). It picks no element
// of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class RequestAttestationDocumentsView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAttestationDocumentsModel>
    {
    }
}
