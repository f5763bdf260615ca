// Stand-in for the maker's framework: the side a drop-down opens to.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewEnumDropDownOrientation
    {
        Default,
        DropDown,
        DOWN,
        Down,
        DropUp,
        SpaceFree,
        bottom,
        Bottom,
        LeftRight,
        Auto,
        Left,
        Top,
        DropDownOnly,
        TopDown,
        BottomRight,
        ExpandDown,
        Automatic,
        None,
        POSITION_RIGHT,
        Up,
        Below,
        DOWN_RIGHT,
        Right,
        AfterControl,
        // Opening above the field (the company feedback management's state select).
        Above,
        // The options shown as a list (the directory management's social security value).
        List,
        // The list opens from the field's left towards its right (the video tutorial edit's language).
        LeftToRight,
        // The list opens from the field's top left corner (the ad campaign edit's currency).
        TopLeftXToLeftY,
        BelowRight,
        // Opens below the button, aligned on its left.
        BottomLeft,
        // The procedure profile catalog management's state list: its options side by side.
        Horizontal,
        // The password policy management's marketplace list: it opens upwards, widening to the right.
        UpExpandRight,
        // The password policy bulk action's state list: it opens centred under the field.
        Center,
        // The opportunities widget configuration's lists: shown as a drop-down box.
        DropDownBox,
        // The registry configuration edit's add documents dialog's language select: the list opens from the field's top left corner.
        TopLeft,
        // The list opens below the field (the plan management screen's drop-downs).
        South = Down,
        downward = Down,
        DropAuto = Auto,
        // The community event subscription bulk action's state list.
        Autodetect = Auto,
        Normal = Default,
        // The blocking policy management bulk action's state list (its default orientation).
        Invisible = Default,
        // The user management bulk action's lists: below the field, aligned on its left.
        DownLeft = BottomLeft,
        LeftAlign = BottomLeft,
        // ... and the companies management's country and creation type selects.
        BelowLeft = BottomLeft,
        // The alert management's month day list.
        Vertical = Down,
        // The EldeDex logging management's document type select (its default orientation).
        INSTANT_STATIC = Default,
        // The recognized certificate management's selects: the side the list opens to is found as it opens.
        AutoDetectOrientation = Auto,
        AutoDetect = Auto,
        // ... as part 024's delivery panel names it.
        DEFAULT = Default,
        // The document template display's selects: the list opens below the field.
        OpenDownDirection = Down,
        // The document template edit's family select: the list shown in the page's flow.
        Inline = Default,
        // The document template's country dialog: the side the list opens to is found as it opens.
        auto = Auto,
        // The terms of use version display's language list: its options one under the other.
        VL = Down,
        // The terms of use management's target select: the list written from left to right.
        Ltr = LeftToRight,
        // The scope edit's market, portal and company selects (their default orientation).
        Generic = Default,
        // The company creation's lists: they open downwards.
        Downwards = Down,
        // Part 024's non-compliance dialog: no orientation set, the select's default.
        NotSet = Default,
        // The password policy display's recovery blocking unit: the list opens below the field.
        DropDownDown = Down,
        // The password policy edit's lists: opening to the right, and below the field.
        RIGHT = Right,
        DowardDirection = Down,
        // The ad campaign display's target select: the side the list opens to is found as it opens.
        AUTOMATIC = Automatic,
        // The ad instance display's zone select: the list opens below the field.
        VerticalAbstract = Down,
        // The ad instance edit's type select: the list opens above the field.
        UpMount = Up,
        // The buyer catalogue management's type and state selects: the list opens below the field.
        BelowElement = Down,
        // The skin edition content item's language select: the list opens from the field's left towards its right.
        LTR = LeftToRight,
        // The document template bulk action's state select: the list opens above the field.
        up = Up,
        // The automatic orientation, as the ad instance bulk action names it.
        AUTO = Auto,
        // The dossier template management's state select: no orientation chosen.
        Undefined = Default,
        // The user edit's lists: the default orientation (its marketplace), the user's preferred one (its calling code) and below
        // the field, aligned on its left (its educational level).
        @default = Default,
        LoadPreferred = Default,
        bottom_left = BottomLeft,
        // The ad campaign bulk action's target select: no orientation chosen (the options show their values' captions).
        EnumValueCaptionAsDisplayName = Default,
        // Part 024's message recipients selection's group select: the list opens below the field.
        BELOW = Below,
        // The support data edit's type select: the list opens below the field.
        BOTTOM = Bottom,
        // The skin edition's selects: the list opens below the field.
        DropBottom = Down,
        // Part 024's tie-breaking rule dialog's selects: the list opens above or below the field, where there is room.
        TopOrBottom = Auto,
        // The registration's lists: the default orientation (its security question) and opening downwards (its company's country).
        default_ = Default,
        Cascade = Down,
        // The evaluation configuration edit's selects: the list opens above the field.
        Upwards = Up,
        // Part 024's deprecated supplier team change dialog's team select: the side the list opens to is found as it opens.
        Autofind = Auto,
        // Part 024's envelope content dialog's type select: the side the list opens to is found as it opens.
        AutoDropDown = Auto,
        // Part 024's buyer catalogue bulk action's selects: the type's list opens below the field, the state's where there is room.
        ShowBellow = Down,
        Dynamic = Auto,
        // The contract detail view's (part 004) selects: the list opens below the field.
        VerticalDropDown = Down,
        // Part 024's buyer dossier bulk action's procedure profile type select: the side its container gives.
        Inherit = Default,
        // Part 024's receipt management's document type select: the side the list opens to is found as it opens.
        AutoSelect = Auto,
        // Part 024's wall flow's filter and order selects: the select's default.
        defaultOrientation = Default,
        // Part 024's ride edit's request status select: the list opens where it fits best.
        Best = Auto,
        // Part 024's buyer dossier first step's selects: the contract priority's list opens where there is room, the legal framework's
        // above the field where there is room.
        Adapt = Auto,
        AbovePreferred = Above,
        // Part 024's opportunity dossier work area's filter selects: the list opens from right to left.
        RightToLeft = Left,
        // Part 024's reply evaluation edit's evaluation item select: the list opens where there is room.
        AutoUp = Auto,
        DefinedByScreen = Default,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        BottomOrEverywhere,
        Inital,
        // Named by part 024's buyer dossier workspace (its procedure profile list opens to the left).
        LEFT = Left,
        // Named by part 024's procedure edit (its drop-down lists; rendered or handled as the enumeration's default).
        Yes = Default,
        DropDownBottom = Bottom,
        // Named by part 024's amendment settings dialog (its framework agreement pillars' list opens below the field).
        BottomAligned = Bottom,
        // Named by part 024's plan edit (rendered or handled as the enumeration's default).
        InitialDefault = Default,
        // Named by part 024's acquisition dialog (its lists open below, or on the right at the top; handled as the default).
        RightTop = Default,
        OnBottom = Bottom,
        OpenBottomLeft = Bottom
    }
}
