// Stand-in for the maker's framework: how a grid's paginator lets the user move between pages.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public enum PaginatorStyleType
    {
        Normal,
        Pagination,
        OnlyGoToNextPageActive
    }
}
