// Stand-in for the maker's framework: the editors a rich text area can be shown with.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum MVCViewRichTextAreaModeEnum
    {
        Basic,
        Email,
        Rich,
        // The editor with all its tools (the video tutorial edit's publishing code).
        AdvancedMode,
        // The editor's usual tools (the terms of use version edit's content).
        Default,
        // The editor with its advanced tools (the registration confirmation edit's HTML code).
        Advanced,
        // The TinyMCE editor (the registry configuration's field group dialog's warning message).
        TinyMCE,
        // The editor with every tool (the skin edition content item's login HTML).
        Full,
        // The editor with the document tools (the smarty tip edit's description).
        Documents,
        // Named by part 024's award edit.
        Browsing
    }
}
