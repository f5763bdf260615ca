// Stand-in for the maker's framework: the subject of the certificate chosen, as the selected certificate element shows it.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web;
    using System.Web.UI;

    public class MVCViewSelectedCertificateSubject : MVCViewElement
    {
        public string Text { get; set; }

        protected override string TagName => "span";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(Text ?? string.Empty));
        }
    }
}
