// Stand-in for the maker's framework: a view element that has a name (the name its field posts under). The framework's binder
// (ValueNodeBinder) reads a field's posted value under its node's name with no prefix, so the prefix of a bound element's posted
// name is empty.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public abstract class MVCViewNamedElement : MVCViewElement
    {
        public const string BINDED_ELEMENT_NAME_PREFIX = "";
    }
}
