// Stand-in for the maker's framework: the kinds of elements a static element identity names (MVCViewElement.ElementIdent: part 024's
// procedure edit's notes label and text area, the only kinds any part names).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum StaticUIElementTypes
    {
        Label = 1,
        TextArea = 2
    }
}
