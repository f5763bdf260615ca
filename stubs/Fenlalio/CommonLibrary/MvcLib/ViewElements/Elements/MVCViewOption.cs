// Stand-in for the maker's framework: an option of a drop-down (its text, the value it posts, whether it is chosen).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewOption : MVCViewElement
    {
        public MVCViewOption()
        {
        }

        public MVCViewOption(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The other generator version's form: the sentence code and the option's id.
        public MVCViewOption(string sentenceCode, string id)
            : base(sentenceCode)
        {
            Id = id;
        }

        public IValueWrapper<string> Text { get; set; }

        // The value posted: a text or a wrapper (a model node holding an id ...).
        public IValueWrapper Value { get; set; }

        public bool Selected { get; set; }

        // The image shown beside the option's text (its address, sent to the browser).
        public IValueWrapper<string> Icon { get; set; }

        protected override string TagName => "option";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Triggers.MVCViewElementCallActionTrigger.ValueOf(Value));
            if (Icon != null && Icon.HasValue)
                writer.AddAttribute("data-icon", Icon.Value);
            if (Selected)
                writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(TextOf(Text) ?? string.Empty);
        }
    }
}
