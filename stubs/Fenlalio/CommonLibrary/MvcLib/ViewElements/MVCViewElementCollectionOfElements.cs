// Stand-in for the maker's framework: the child elements of an element, of any kind (the
// collection without a type argument).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewElementCollection : MVCViewElementCollection<MVCViewElement>
    {
    }
}
