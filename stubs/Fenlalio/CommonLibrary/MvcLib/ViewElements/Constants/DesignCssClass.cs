// Stand-in for the maker's framework: the design's CSS class names that the screens name in code (the classes the stylesheets hold).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants
{
    public static class DesignCssClass
    {
        // A context menu of the fourth design, its button when the menu has no content (suffixed "_" and the button type), and a
        // left margin of 10 pixels (the reply analysis edit's menu of replies).
        public const string ContextMenu4 = "ContextMenu4";

        public const string ContextMenuButtonNoContent = "ContextMenuButtonNoContent";

        public const string MarginLeft10px = "MarginLeft10px";
    }
}
