// Stand-in for the maker's framework: a div holding child elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewDiv : MVCViewContainerElement
    {
        public MVCViewDiv()
        {
        }

        public MVCViewDiv(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the HTML attributes given (none: null), for the callers that name them attributes (part 024's need dialog);
        // the optional attributesForm, which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewDiv(System.Collections.Generic.IDictionary<string, string> attributes, sbyte attributesForm = 0)
        {
            AddGivenAttributes(attributes);
        }

        // The same, for the callers that name the sentence code name (part 024's contract notice view); the optional nameForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewDiv(string name, char nameForm = '\0')
            : this(name)
        {
        }

        // The same, for the callers that name the sentence code key (the support data item dialog's); the optional keyForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewDiv(string key, bool keyForm = false)
            : this(key)
        {
        }

        // The element with the controller of its screen (as another generator version builds it, with or without its sentence code).
        public MVCViewDiv(string sentenceCode = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        protected override string TagName => "div";

        // The space left of the div's content.
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        // The text shown over the div (its title), as part 024's opportunity dossier management gives its canceled request's warning.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Alt { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
            string alt = TextOf(Alt);
            if (alt != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Title, alt);
        }

        // A div that holds the context of a data sheet's settings (part 024's procedure edit), as the table row's.
        public bool IsContextElement { get; set; }

        // Whether the div keeps the id it is given (not made unique by its container).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper HasFixedId { get; set; }
    }
}
