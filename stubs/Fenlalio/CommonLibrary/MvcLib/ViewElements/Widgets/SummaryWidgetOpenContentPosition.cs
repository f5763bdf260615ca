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
        TOP,
        // ... as part 004's contract notice view names them: its summaries open beside, above the form, on the control or on the title bar.
        RIGHT = Right,
        LEFT = Left,
        ABOVE_FORM = AboveSummaryWidget,
        OnControl = Content,
        TitleBar = BelowTitle,
        // Part 024's procedure assessment edit: its summary opens after (below) it.
        AFTER = BELOW,
        // Part 024's auctions widget: its content opens from its right edge.
        StartRight = Right,
        // Part 024's opportunity documents widget: its content opens above it.
        Up = Top,
        // Part 024's buyer work area grids: the negotiation requests' summary opens on its content, the catalogues' below their
        // title, the evaluation sheets' as the widget decides.
        Center = Content,
        HeaderDetails = BelowTitle,
        FirstTime = Auto,
        // Part 024's negotiation round notice view: its details and rules open first (at the top).
        FIRST = Top
    }
}
