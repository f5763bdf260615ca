// Stand-in for the maker's framework: the elements a repeater renders for one item.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;

    public class MVCViewRepeaterElement : MVCViewElement
    {
        public MVCViewRepeaterElement(MVCViewRepeater repeater, int rowIndex)
            : this(repeater, rowIndex, null)
        {
        }

        public MVCViewRepeaterElement(MVCViewRepeater repeater, int rowIndex, string sentenceCode)
            : base(sentenceCode)
        {
            ParentElement = repeater;
            RowIndex = rowIndex;
        }

        // The same, for the callers that name the repeater container and give the element's HTML attributes (none: null); the optional
        // attributesForm, which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewRepeaterElement(MVCViewRepeater container, int rowIndex, System.Collections.Generic.IDictionary<string, string> attributes, sbyte attributesForm = 0)
            : this(container, rowIndex)
        {
            AddGivenAttributes(attributes);
        }

        public int RowIndex { get; }

        public List<MVCViewRepeaterElementItem> Items { get; } = new List<MVCViewRepeaterElementItem>();

        protected override string TagName => null;

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            foreach (MVCViewRepeaterElementItem item in Items)
                item?.Render(writer);
        }
    }
}
