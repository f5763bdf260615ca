// Stand-in for the maker's framework: a text area whose text the browser edits as rich text (its editor chosen by Mode); it renders
// as the text area it is, with the mode and the name of the variables list the editor offers, and binds its posted value as one.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewRichTextArea : MVCViewTextArea
    {
        public MVCViewRichTextArea(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public MVCViewRichTextAreaModeEnum Mode { get; set; }

        // The variables the editor offers for insertion into the text.
        public StringValueNodeCollection VarListName { get; set; }

        // The editor's height (CSS), and whether it rewrites the URLs of the links in the text (false: kept as written).
        public System.Web.UI.WebControls.Unit Height { get; set; }

        public bool ConvertUrls { get; set; } = true;

        // The editor's id where the screen is included in another (its include's prefix before the element's id).
        public string IncludedElementId { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-richtext", Mode.ToString());
            if (VarListName != null)
                writer.AddAttribute("data-varlist", string.Join(",", VarListName.ToValueList()));
            if (!Height.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            writer.AddAttribute("data-converturls", ConvertUrls ? "true" : "false");
            if (!string.IsNullOrEmpty(IncludedElementId))
                writer.AddAttribute("data-includedid", IncludedElementId);
            base.AddAttributesToRender(writer);
        }
    }
}
