// Stand-in for the maker's framework: how an element is laid out in the page (its CSS display), the values the screens set.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewElementDisplay
    {
        None,
        InlineBlock,
    }
}
