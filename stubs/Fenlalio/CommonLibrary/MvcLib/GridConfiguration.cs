// Stand-in for the maker's framework: the grids' configuration: the paging style a management screen starts with (the number it keeps
// as its current paging style: 0, the paginator with the previous and next links).
namespace Fenlalio.CommonLibrary.MvcLib
{
    public static class GridConfiguration
    {
        public enum PagingStyles
        {
            NextPrevious
        }
    }
}
