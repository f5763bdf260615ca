// Stand-in for the maker's framework: a dialog of a page (a confirmation ...), hidden until a trigger opens it.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewModalDialog : MVCViewContainerElement
    {
        protected override string TagName => "div";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            base.AddAttributesToRender(writer);
        }
    }
}
