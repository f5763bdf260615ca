// Stand-in for the maker's framework: a tab of a tab widget (its body elements), hidden unless it is the selected one.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class TabWidgetTab : MVCViewContainerElement
    {
        public bool IsSelected { get; set; }

        protected override string TagName => "div";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!IsSelected)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }
}
