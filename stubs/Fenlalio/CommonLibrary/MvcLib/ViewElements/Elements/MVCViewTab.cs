// Stand-in for the maker's framework: a tab of a tab manager: its fields (child elements) and the label the manager's strip lists it
// by; the manager shows the current tab and hides the others.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTab : MVCViewContainerElement
    {
        private MVCViewTabManager tabManager;

        public MVCViewTab()
        {
        }

        public MVCViewTab(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The label the manager's strip lists the tab by.
        public MVCViewLabel AssociatedLabel { get; set; }

        // The manager the tab belongs to (setting it adds the tab to the manager's strip).
        public MVCViewTabManager TabManager
        {
            get { return tabManager; }
            set
            {
                tabManager = value;
                if (value != null)
                    value.AddTab(this);
            }
        }

        protected override string TagName => "div";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (tabManager != null && !tabManager.IsCurrent(this))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }
}
