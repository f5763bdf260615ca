// Stand-in for the maker's framework: a radio button of a group (its group gives it its name), with its text after it; the value of
// the button chosen, posted under that name, goes into the node the button shows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewRadioButton : MVCViewNamedElement
    {
        public MVCViewRadioButton()
        {
        }

        public MVCViewRadioButton(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        // The value posted when the button is chosen.
        public IValueWrapper Value { get; set; }

        public bool Checked { get; set; }

        protected override string TagName => "input";

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            base.RenderInternal(writer);
            writer.WriteEncodedText(TextOf(Text) ?? string.Empty);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? (ParentElement as MVCViewElement)?.Name) ?? string.Empty);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Triggers.MVCViewElementCallActionTrigger.ValueOf(Value));
            if (Checked)
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            base.AddAttributesToRender(writer);
        }
    }
}
