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
        // Shown (the login page shows and hides its messages and areas by these two).
        Visible,
        Hidden,
        // Shown in line with the text around it.
        Inline,
        // Laid out at the medium width of a large screen (the layout's CSS).
        LargeMedium,
        // Shown (the skin edition's script literal).
        Show = Visible,
        // As the page's CSS lays it out (part 024's procedure assessment edit).
        AUTO = Default,
        // Not shown (part 024's procedure edit's base price row).
        No = None,
        // Shown (part 024's procedure edit's minimum price cell of a lot).
        Display = Visible,
        // Not shown (part 024's amendment settings dialog's base price row).
        NONE = None
    }
}
