// Stand-in for the maker's framework: the elements posted or shown under a name of their own (a label, a span ...); the name is the
// element's (MVCViewElement.Name).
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
