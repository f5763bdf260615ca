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

        // The same, for the callers that name the element parentElement and give the part's HTML attributes (none: null); the optional
        // attributesForm, which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewRepeaterElementItem(MVCViewRepeaterElement parentElement, System.Collections.Generic.IDictionary<string, string> attributes, sbyte attributesForm = 0)
            : this(parentElement)
        {
            AddGivenAttributes(attributes);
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
