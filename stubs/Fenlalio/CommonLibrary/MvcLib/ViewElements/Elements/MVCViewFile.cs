// Stand-in for the maker's framework: a file box, the browser's choice of a file to upload with its form.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewFile : MVCViewElement
    {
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
