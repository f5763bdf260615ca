// Stand-in for the maker's framework: an element that holds child elements, whatever their kind (the untyped base of the composite
// elements, which callers name when any container will do).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public abstract class MVCViewCompositeElement : MVCViewElement
    {
        protected MVCViewCompositeElement()
        {
        }

        protected MVCViewCompositeElement(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
