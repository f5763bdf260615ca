// Stand-in for the maker's framework: an element that holds child elements (ChildElements) and renders them inside its tag;
// the containers (table, row, cell, div, form ...) are composite elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public abstract class MVCViewCompositeElement<T> : MVCViewCompositeElement where T : MVCViewElement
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
