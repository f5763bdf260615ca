// Stand-in for the product's own generated code (not in the first commit): the view class of the request contract documents' dialog
// that makes a contract document from a template (its controller's view,
// "~/Areas/Tendering/Views/RequestContractDocuments/GenerateContractDocFromTemplateSupportView.aspx"), on the request contract
// documents model. It picks no element of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class GenerateContractDocFromTemplateSupportView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel>
    {
    }
}
