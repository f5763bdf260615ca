// Stand-in for the maker's framework: the CSS class names its elements are given (the award bulk action's grid cells name one).
namespace Fenlalio.CommonLibrary.MvcBase.Constants
{
    public static class HtmlClassConstants
    {
        // The first cell of a grid row.
        public const string HCELL_FIRST = "HCellFirst";
    }
}
