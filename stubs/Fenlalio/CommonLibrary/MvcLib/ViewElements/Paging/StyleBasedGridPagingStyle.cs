// Stand-in for the maker's framework: the paging styles a management screen keeps in its model (CurrentPagingStyle) for its result
// grid: the page numbers (0) or the arrows (1), as the grid's paginator styles Numeric and Arrows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public static class StyleBasedGridPagingStyle
    {
        public const int Numeric = 0;

        public const int Arrows = 1;
    }
}
