// Stand-in for the maker's framework: the side a drop-down opens to.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewEnumDropDownOrientation
    {
        Default,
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
        BelowRight,
    }
}
