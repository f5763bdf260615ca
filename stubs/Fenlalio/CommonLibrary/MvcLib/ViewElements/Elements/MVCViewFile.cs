// Stand-in for the maker's framework: a file field; the file chosen is posted under its name (the controller reads it from
// Request.Files).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewFile : MVCViewElement
    {
        public MVCViewFile()
        {
        }

        public MVCViewFile(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "file");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            base.AddAttributesToRender(writer);
        }
    }
}
