// Stand-in for the maker's framework: an element the user types a value into (a text or date box), as another generator version
// keeps it in the view data (the public operations rides management's search fields).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface MVCViewElementInput : MVCViewInputBase
    {
    }
}
