// Stand-in for the maker's framework: the paging style a management screen keeps for its result grid (as its model's
// CurrentPagingStyle number): pages of rows (0) or one scrollable list (1); the screen's change of paging style swaps them.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum DataGridPagingStyle
    {
        Pagination = 0,
        Scrollable = 1,
    }
}
