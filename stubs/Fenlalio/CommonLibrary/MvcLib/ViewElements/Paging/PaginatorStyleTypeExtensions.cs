// Stand-in for the maker's framework: a paginator style as the number a screen keeps as its current paging style.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public static class PaginatorStyleTypeExtensions
    {
        public static int ToInt(this PaginatorStyleType style)
        {
            return (int)style;
        }
    }
}
