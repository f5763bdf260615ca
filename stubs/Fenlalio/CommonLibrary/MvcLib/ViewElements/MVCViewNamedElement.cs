// Stand-in for the maker's framework: an element posted or shown under a name of its own (the fields one types or picks a value in,
// a label, a span ...); the name is the element's (MVCViewElement.Name). The framework's binder
// (ValueNodeBinder) reads a field's posted value under its node's name with no prefix, so the prefix of a bound element's posted
// name is empty.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public abstract class MVCViewNamedElement : MVCViewEnableElement
    {
        public const string BINDED_ELEMENT_NAME_PREFIX = "";

        protected MVCViewNamedElement()
        {
        }

        protected MVCViewNamedElement(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
