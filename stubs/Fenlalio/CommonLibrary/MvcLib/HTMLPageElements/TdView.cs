// Stand-in for the maker's framework: the HTML page element of a table cell, which generated controllers' partial customization hooks receive.
namespace Fenlalio.CommonLibrary.MvcLib.HTMLPageElements
{
    public class TdView
    {
    }
}
