// Stand-in for the maker's framework: a text field of several lines showing its model node's value (or Value); the value posted
// under its name goes back into the node. A box one types text in, as the text box (its Value and MaxLength are the box's: part
// 024's amendment settings dialog sets them through the box's base).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewTextArea : MVCViewTextBoxBase<IValueWrapper<string>>, MVCViewInputBase
    {
        public MVCViewTextArea()
        {
        }

        public MVCViewTextArea(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<short?> Rows { get; set; }

        public IValueWrapper<short?> Cols { get; set; }

        public bool IsReadOnly { get; set; }

        // The format of its text (MultilineText for an area; kept, the area renders its text as it is).
        public MVCViewDataFormatEnum DataFormat { get; set; }

        // Whether the posted text may hold HTML (a currency's symbol written as HTML); the web host refuses no posted HTML, so it is only kept.
        public bool AllowHtmlContent { get; set; }

        // The hint shown in the empty area (its placeholder attribute).
        public IValueWrapper<string> PlaceHolder { get; set; }

        // The height of the box (the payment details dialog's), written as its style's height.
        public System.Web.UI.WebControls.Unit Height { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // Text: the area shows its Value (e.g. one culture's text of a multi-language node) rather than its node.
        public Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode ValueMode { get; set; }

        protected override string TagName => "textarea";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            if (Rows != null && Rows.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Rows, Rows.Value.ToString());
            if (Cols != null && Cols.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Cols, Cols.Value.ToString());
            if (MaxLength > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
            if (IsReadOnly)
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            if (PlaceHolder != null)
                writer.AddAttribute("placeholder", TextOf(PlaceHolder));
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string value = ValueNode != null && !(ValueMode == Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Text && Value != null) ? (ValueNode() as IValueWrapper<string>)?.Value ?? ValueNode()?.ToString() : TextOf(Value);
            writer.WriteEncodedText(value ?? string.Empty);
        }
    }
}
