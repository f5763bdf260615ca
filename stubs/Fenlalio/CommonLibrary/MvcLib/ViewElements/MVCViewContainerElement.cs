// Stand-in for the maker's framework: an element that renders its child elements inside its tag.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Web.UI;

    public abstract class MVCViewContainerElement : MVCViewCompositeElement<MVCViewElement>
    {
        protected MVCViewContainerElement()
        {
        }

        protected MVCViewContainerElement(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (ChildElements == null)
                return;
            foreach (MVCViewElement child in ChildElements)
                child?.Render(writer);
        }
    }
}
