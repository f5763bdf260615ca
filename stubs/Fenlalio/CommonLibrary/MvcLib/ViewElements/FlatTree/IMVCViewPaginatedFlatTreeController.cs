// Stand-in for the maker's framework: the controller of a flat tree whose rows come a page at a time: it hears a row's page
// change and sets the tree's paging.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Web.Mvc;

    public interface IMVCViewPaginatedFlatTreeController
    {
        ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey);

        void ConfigureTreePagingData(MVCViewFlatTreeData treeData);

        void AddTreePagingData(MVCViewFlatTreeData treeData);
    }
}
