// Stand-in for the maker's framework: where a summary widget opens its content.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum SummaryWidgetOpenContentPosition
    {
        DOWN,
        BELOW,
        Bottom,
        Right,
        toRight,
        Top,
        BelowTitle,
        Content,
        AboveSummaryWidget,
        Left,
        Auto,
        TOP
    }
}
