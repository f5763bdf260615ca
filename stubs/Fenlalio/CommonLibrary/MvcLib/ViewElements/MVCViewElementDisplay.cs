// Stand-in for the maker's framework: how an element is laid out in the page (its CSS display), the values the screens set.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewElementDisplay
    {
        None,
        InlineBlock,
        // Shown as a block; and as the page's CSS lays it out (part 024's procedure inbox).
        Block,
        Default,
    }
}
