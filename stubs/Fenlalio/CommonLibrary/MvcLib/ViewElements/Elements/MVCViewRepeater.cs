// Stand-in for the maker's framework: repeats its element template once per item of a list
// node (the elements its creator builds), with no tag of its own.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewRepeater : MVCViewElement
    {
        public MVCViewRepeater()
        {
        }

        public MVCViewRepeater(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the HTML attributes given (none: null), for the callers that name them attributes (part 024's need dialog);
        // the optional attributesForm, which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewRepeater(System.Collections.Generic.IDictionary<string, string> attributes, sbyte attributesForm = 0)
        {
            AddGivenAttributes(attributes);
        }

        public IMVCViewRepeaterElementsCreator ElementCreator { get; set; }

        // The height the repeater is given (it has no tag of its own, so nothing shows it).
        public System.Web.UI.WebControls.Unit Height { get; set; }

        // The space left and right of its items (part 024's existing requests and phases dialogs set them; nothing shows them either).
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        public System.Web.UI.WebControls.Unit PaddingRight { get; set; }

        protected override string TagName => null;

        // Drops the items built from the list, for the next render to build them from the list anew (part 024's errors and omissions
        // widget, after it reloads its list). This repeater builds its items at each render and keeps none: nothing to drop.
        public void ResetCollection()
        {
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (ElementCreator == null)
                return;
            foreach (MVCViewRepeaterElement element in ElementCreator.CreateElements())
                element?.Render(writer);
        }
    }
}
