// Stand-in for the maker's framework: a lookup field: a text field with suggestions (filled by
// its bind trigger), the hidden field holding the chosen code, and a button opening a picker.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewLookup : MVCViewElement, MVCViewInputBase
    {
        public MVCViewLookup()
        {
        }

        public MVCViewLookup(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The text shown and the code kept.
        public IValueWrapper<string> Value { get; set; }

        // The value of the lookup's hidden field (a text, or a value node of another type).
        public IValueWrapper HiddenValue { get; set; }

        // The lookup shows no text field, only the chosen item and its button.
        public bool RemoveInputText { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // The id of the element the chosen item's content is copied into.
        public string CopySelectedContentTo { get; set; }

        // Whether the lookup renders as a div rather than its inline span.
        public bool RenderAsDiv { get; set; }

        // Whether the text field suggests items as the user types.
        public bool UseAutoComplete { get; set; }

        // Shows its text only: no text box, no button.
        public bool IsReadOnly { get; set; }


        public MVCViewHidden HiddenField { get; set; }

        public MVCViewTextBox TextField { get; set; }

        public MVCViewButton OpenViewButton { get; set; }

        public bool DisplayButton { get; set; }

        public MVCViewAutoComplete AutoComplete { get; } = new MVCViewAutoComplete();

        // Fetches the suggestions for the typed text.
        public MVCViewElementCallActionTrigger BindTrigger { get; set; }

        // What runs when an item is chosen (in the text's suggestions or in the dialog).
        public Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElementTrigger> OnSelectTriggers { get; } = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElementTrigger>();

        protected override string TagName => RenderAsDiv ? "div" : "span";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (BindTrigger != null)
                writer.AddAttribute("data-bindurl", BindTrigger.UrlScript());
            if (!string.IsNullOrEmpty(CopySelectedContentTo))
                writer.AddAttribute("data-copyto", CopySelectedContentTo);
            if (OnSelectTriggers.Count > 0)
                writer.AddAttribute("data-onselect", MVCViewElementTrigger.Script(OnSelectTriggers, this));
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            HiddenField?.Render(writer);
            if (IsEnabled && !IsReadOnly && TextField != null && !RemoveInputText)
                TextField.Render(writer);
            else
                writer.WriteEncodedText(TextOf(Value) ?? string.Empty);
            if (IsEnabled && !IsReadOnly && DisplayButton)
                OpenViewButton?.Render(writer);
            AutoComplete.Render(writer);
        }

        // The parts of the lookup that belong in the page's modal layer, written after the lookup when it is rendered again
        // alone: none here, since its suggestions list renders inside it.
        public void RenderModalItems(HtmlTextWriter writer)
        {
        }

        // The alternative text of the field (what it asks, for a reader that does not show it).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Alt { get; set; }
    }
}
