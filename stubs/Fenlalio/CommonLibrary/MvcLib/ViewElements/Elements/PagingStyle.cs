// Stand-in for the maker's framework: how a management screen lays out its result: in tabs of pages (0) or all in one grid (1), the
// number it keeps as its current paging style.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum PagingStyle
    {
        AllResultsTabbed,
        AllResultsOneGrid,
        // The names the procedure profile catalog bulk action switches between: its pages (0) and all its results at once (1).
        ShowPaged = AllResultsTabbed,
        ShowAll = AllResultsOneGrid,
        // The names the terms of use management switches between: from its 0 to Paging (1) and back to LoadMore (0).
        Paging = AllResultsOneGrid,
        LoadMore = AllResultsTabbed
    }
}
