// Stand-in for the maker's framework: an element posted or shown under a name of its own (the fields one types or picks a value in,
// a label, a span ...); the name is the element's (MVCViewElement.Name).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public abstract class MVCViewNamedElement : MVCViewElement
    {
        protected MVCViewNamedElement()
        {
        }

        protected MVCViewNamedElement(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
