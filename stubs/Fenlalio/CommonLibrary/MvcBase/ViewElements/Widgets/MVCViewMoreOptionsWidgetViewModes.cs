// Stand-in for the maker's framework: how the "more options" widget of a screen shows its options.
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    public enum MVCViewMoreOptionsWidgetViewModes
    {
        // Folded under one button.
        COLLAPSED,

        // Laid out beside the screen.
        Outside
    }
}
