// Stand-in for the maker's framework: what a content zone shows: its own elements with the content it loads (Combined), or the
// list another screen's action answers (MVCViewList).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum ContentZoneModeEnum
    {
        Combined,
        MVCViewList
    }
}
