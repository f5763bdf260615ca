// Stand-in for the maker's framework: the subject of the certificate chosen, as the selected certificate element shows it.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web;
    using System.Web.UI;

    public class MVCViewSelectedCertificateSubject : MVCViewElement
    {
        // The text shown (the Portuguese registration gives it plain, the Spanish one as a wrapper).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper Text { get; set; }

        protected override string TagName => "span";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(Text?.Value ?? string.Empty));
        }
    }
}
