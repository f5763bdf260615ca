// Stand-in for the maker's framework: the "more options" widget of a screen, the place where the
// screen's further options are listed (the page's scripts fill it), folded or laid out by its view mode.
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class MVCViewMoreOptionsWidget : MVCViewElement
    {
        public MVCViewMoreOptionsWidget()
        {
        }

        public MVCViewMoreOptionsWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public MVCViewMoreOptionsWidgetViewModes ViewMode { get; set; }

        protected override string TagName => "div";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-viewmode", ViewMode.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
