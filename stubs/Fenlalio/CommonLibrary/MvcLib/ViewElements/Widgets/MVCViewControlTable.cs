// Stand-in for the maker's framework: the table control of the management screens; its paging styles (the value a screen keeps as
// its current paging style): the whole result on one page, or pages of a variable number of rows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public static class MVCViewControlTable
    {
        public enum MVCViewGridPagingStyle
        {
            SinglePage,
            VariableRows
        }
    }
}
