// Stand-in for the maker's framework: a rendered row of a flat tree, over its row data.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewFlatTreeRow : MVCViewTableRow
    {
        public MVCViewFlatTreeRow(MVCViewFlatTreeRowData data)
        {
            Data = data;
        }

        public MVCViewFlatTreeRowData Data { get; }
    }
}
