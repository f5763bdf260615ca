// Stand-in for the maker's framework: a header cell of a table row holding child elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTableHeaderCell : MVCViewTableCell
    {
        protected override string TagName => "th";
    }
}
