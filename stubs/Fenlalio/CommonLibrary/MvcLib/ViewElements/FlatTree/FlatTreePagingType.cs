// Stand-in for the maker's framework: how a flat tree row's child rows come a page at a time (none, pages asked of the database,
// an infinite scroll from a base row, numbered pages each starting at a row's unique identifier).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public enum FlatTreePagingType
    {
        None,
        DB,
        InfiniteScroll,
        NumberedUIDPageNavigation,
        // The names part 024's supplier opportunity dossier workspace gives the scrolled list's paging (its list, its child rows).
        INFINITE_SCROLL = InfiniteScroll,
        LoadMore = InfiniteScroll,
        // The name part 024's buyer dossier workspace gives its list's pages asked of the server.
        AJAX = DB
    }
}
