// Stand-in for the product's own generated code (not in the first commit): the view class of the AddQualifiedEntitySupport
// dialog (its controller's view, "~/Areas/Tendering/Views/BuyerCatalogEdit/AddQualifiedEntitySupportView.aspx"),
// on the buyer catalogue edit's model. It picks no element of its own: the page shows the form its controller builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class AddQualifiedEntitySupportView : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
    }
}
