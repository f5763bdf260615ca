// Stand-in for the maker's framework: a part of the elements a repeater renders for one item.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewRepeaterElementItem : MVCViewElement
    {
        public MVCViewRepeaterElementItem(MVCViewRepeaterElement element)
            : this(element, null)
        {
        }

        public MVCViewRepeaterElementItem(MVCViewRepeaterElement element, string sentenceCode)
            : base(sentenceCode)
        {
            ParentElement = element;
        }

        public MVCViewElementCollection<MVCViewElement> Elements { get; } = new MVCViewElementCollection<MVCViewElement>();

        protected override string TagName => null;

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            foreach (MVCViewElement element in Elements)
                element?.Render(writer);
        }
    }
}
