// Stand-in for the maker's framework: what builds one row of a flat tree (its content cell, its settings, its model and its child rows).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public interface IMVCViewFlatTreeRowCreator
    {
        void AddContent(MVCViewTableCell contentCell);

        bool HasChildNodes();

        void ConfigureRow(MVCViewFlatTreeRow row);

        // The row creators of the rows shown under this one when it is expanded.
        CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData);

        // The model the row shows.
        IMVCViewFlatTreeNode GetTag();

        void SetTag(IMVCViewFlatTreeNode tag);

        // The row creator of the row this one is shown under (null for a top row).
        IMVCViewFlatTreeRowCreator ParentRow { get; }

        // Sets whether the row's child rows come a page at a time (and where the paginator stands).
        void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData);

        // Fills the paging state of the row's child rows (their count, the page size).
        void AddPaginationData(Fenlalio.CommonLibrary.MvcLib.Paging.MVCViewPaginationElementData paginationData);
    }
}
