// Stand-in for the maker's framework: the paging styles a grid's paging style select offers, as the number a screen keeps
// (its CurrentPagingStyle): the page numbers (0) and previous/next (1).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public enum PaginatorSelectStyle
    {
        PageNumbers = 0,
        SimpleNextPrevious = 1
    }
}
