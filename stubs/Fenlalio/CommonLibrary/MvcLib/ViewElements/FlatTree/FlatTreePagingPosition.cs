// Stand-in for the maker's framework: where a flat tree row's paginator of its child rows stands (below them, or before the
// row's content).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public enum FlatTreePagingPosition
    {
        BOTTOM,
        BEFORE_CONTENT,
        // The positions part 024's supplier opportunity dossier workspace gives its list's paging: before the rows, and both sides.
        TOP = BEFORE_CONTENT,
        BOTH,
        // The position part 024's buyer dossier workspace gives its list's paging: below the rows only.
        OnlyBelow = BOTTOM
    }
}
