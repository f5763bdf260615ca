// Stand-in for the maker's framework: markup written as it is (a script before an element ...).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Web.UI;

    public class MVCViewLiteralElement
    {
        public string Content { get; set; }

        public void Render(HtmlTextWriter writer)
        {
            writer.Write(Content);
        }
    }
}
