// Stand-in for the maker's framework: a controller that shows a flat tree and hears its rows' expand and check changes.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Web.Mvc;

    public interface IMVCViewFlatTreeController
    {
        ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey);

        ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey);

        void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey);

        void OnBeforeExpandAll(string contextKey);
    }
}
