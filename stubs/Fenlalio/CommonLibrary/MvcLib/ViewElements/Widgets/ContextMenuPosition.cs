// Stand-in for the maker's framework: where a context menu opens beside its button (part 024's supplier opportunity dossier
// workspace opens its actions menu on the left).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum ContextMenuPosition
    {
        Right,
        Left,
        // Part 024's buyer dossier workspace opens its actions menu at the top left (on the left).
        TOP_LEFT = Left
    }
}
