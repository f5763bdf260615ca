// Stand-in for the maker's framework: a text field showing its model node's value; the value
// posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewTextBox : MVCViewElement
    {
        public MVCViewTextBox()
        {
        }

        public MVCViewTextBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        // The value shown (the name other versions of the generated code give Text).
        public IValueWrapper<string> Value
        {
            get { return Text; }
            set { Text = value; }
        }

        public MVCViewLabel AssociatedLabel { get; set; }

        // Most characters the field takes (none when null).
        public int? MaxLength { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            if (MaxLength > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
            string value = ValueNode != null ? ValueNode()?.ToString() : TextOf(Text);
            if (!string.IsNullOrEmpty(value))
                writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            if (MaxLength.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.Value.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
