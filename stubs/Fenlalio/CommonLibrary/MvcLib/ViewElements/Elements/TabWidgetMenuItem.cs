// Stand-in for the maker's framework: an item of a tab widget's menu (its header elements; clicking it runs its triggers).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class TabWidgetMenuItem : MVCViewContainerElement
    {
        public bool IsSelected { get; set; }

        protected override string TagName => "li";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (IsSelected)
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "selected");
        }
    }
}
