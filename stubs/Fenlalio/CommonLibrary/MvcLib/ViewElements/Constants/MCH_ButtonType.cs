// Stand-in for the maker's framework: the button types of the design's context menus, as the suffixes of their CSS classes.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants
{
    public static class MCH_ButtonType
    {
        // The fourth type ("ContextMenuButtonNoContent_4", as the screens that write the class in full name it).
        public const string MCH_4 = "4";
    }
}
