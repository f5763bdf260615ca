// Stand-in for the maker's framework: a tab widget: its menu (one item a tab) above its tabs; the selected tab shows, the others are
// hidden until their menu item is clicked.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTabWidget : MVCViewElement
    {
        public TabWidgetMenu Menu { get; set; }

        public TabWidgetTabCollection Tabs { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            Menu?.Render(writer);
            if (Tabs == null)
                return;
            foreach (TabWidgetTab tab in Tabs)
                tab?.Render(writer);
        }
    }
}
