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
        FIRST = Top,
        // Part 024's opportunity dossier work area: its summaries open below their header (AfterHeader, Header, BELOW_HEADER), at their
        // bottom (BottomLeft, SummaryBottom, BeforeFooter), down, on their right (TitleRight, AfterTextOnRight), on their left, on their
        // content (Full), or where the widget decides (Default, Autofit).
        AfterHeader = BelowTitle,
        Header = BelowTitle,
        BELOW_HEADER = BelowTitle,
        BottomLeft = Bottom,
        SummaryBottom = Bottom,
        BeforeFooter = Bottom,
        Down = DOWN,
        TitleRight = Right,
        AfterTextOnRight = Right,
        left = Left,
        Full = Content,
        Default = Auto,
        Autofit = Auto,
        OnlyArrowButtonRightAligned = Right,
        // Part 024's buyer dossier work area: its summaries open below their title or header (AfterTitle, BelowHeader, HEADER,
        // TitleNextLine, Followed), at their bottom (BottomRight, ContentBottom, DownCenter), on their right (HeaderRight,
        // OpenContentRight), on their content (Middle), above their elements (BeforeChildeElements) or where the widget decides (None).
        AfterTitle = BelowTitle,
        BelowHeader = BelowTitle,
        HEADER = BelowTitle,
        TitleNextLine = BelowTitle,
        Followed = BELOW,
        BottomRight = Bottom,
        ContentBottom = Bottom,
        DownCenter = DOWN,
        HeaderRight = Right,
        OpenContentRight = Right,
        Middle = Content,
        BeforeChildeElements = Top,
        None = Auto,
        // Named by part 024's award edit (numbered apart from the other values).
        Below = 1000,
        // Named by part 024's procedure edit (the content opened in place).
        Inline
    }
}
