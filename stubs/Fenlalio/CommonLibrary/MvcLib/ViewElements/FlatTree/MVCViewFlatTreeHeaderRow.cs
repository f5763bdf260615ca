// Stand-in for the maker's framework: the header row of a flat tree (above its rows), which its header row creator configures.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewFlatTreeHeaderRow : MVCViewTableRow
    {
    }
}
