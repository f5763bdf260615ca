// Stand-in for the maker's framework: how a grid's paginator lets the user move between pages.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public enum PaginatorStyleType
    {
        Normal,
        Pagination,
        OnlyGoToNextPageActive,
        // "< 1 2 3 >" with the rows-per-page choice.
        Prev_Num_Next_RPP,
        // "< >" with the rows-per-page choice.
        Prev_Next_RPP,
        Compact
    }
}
