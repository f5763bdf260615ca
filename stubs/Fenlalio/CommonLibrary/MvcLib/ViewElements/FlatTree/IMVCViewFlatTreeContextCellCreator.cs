// Stand-in for the maker's framework: what fills one more column of a flat tree, in its header and in each row.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public interface IMVCViewFlatTreeContextCellCreator
    {
        void AddHeaderContent(MVCViewTableHeaderCell cell);

        void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData);
    }
}
