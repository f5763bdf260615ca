// Stand-in for the maker's framework: a summary widget (a box of a work area): its title bar, its content (the child elements) and
// a "see more" link, which renders only when it has somewhere to go and is not hidden.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewSummaryWidget : MVCViewContainerElement
    {
        private MVCViewLink seeMore;

        public MVCViewSummaryWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> WidgetTitle { get; set; }

        // An image shown in the title bar before the title (part 024's reply envelope's envelope icon).
        public MVCViewImage WidgetTitleImg { get; set; }

        // The widget's size as the page gives it (part 024's opportunity dossier work area sets it).
        public string WidgetNumber { get; set; }

        // The classes of the title (its format and icon).
        public string WidgetTitleCssClass { get; set; }

        public IValueWrapper<bool?> ShowTitle { get; set; }

        // Elements shown in the title bar, after the title.
        public MVCViewElementCollection<MVCViewElement> HeaderChildElements { get; set; }

        // Links to the widget's other actions, shown in the title bar after its elements (part 024's buyer dossier work area's dossier
        // details).
        public MVCViewElementCollection<MVCViewLink> OtherActions { get; set; }

        public IValueWrapper<bool?> ContentStartsClosed { get; set; }

        // Whether the widget keeps its open state in the user's runtime setting of this key.
        public IValueWrapper<bool?> UserRuntimeSettingVisibilityController { get; set; }

        public string UserRuntimeSettingKey { get; set; }

        // Whether the content scrolls inside the box.
        public IValueWrapper<bool?> UseElevator { get; set; }

        public SummaryWidgetOpenContentPosition OpenContentPosition { get; set; }

        public MVCViewLink SeeMore => seeMore ?? (seeMore = new MVCViewLink { Id = Id + "_lnkSeeMore", ParentElement = this, Text = new StringValueWrapper("See more") });

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (ShowTitle != null && ShowTitle.Value == true)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, ("SummaryWidgetTitle " + WidgetTitleCssClass).Trim());
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                WidgetTitleImg?.Render(writer);
                writer.WriteEncodedText(TextOf(WidgetTitle) ?? string.Empty);
                if (HeaderChildElements != null)
                    foreach (MVCViewElement element in HeaderChildElements)
                        element?.Render(writer);
                if (OtherActions != null)
                    foreach (MVCViewLink link in OtherActions)
                        link?.Render(writer);
                writer.RenderEndTag();
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Class, UseElevator != null && UseElevator.Value == true ? "SummaryWidgetContent Elevator" : "SummaryWidgetContent");
            if (UserRuntimeSettingVisibilityController != null && UserRuntimeSettingVisibilityController.Value == true && UserRuntimeSettingKey != null)
                writer.AddAttribute("data-userruntimesettingkey", UserRuntimeSettingKey);
            if (ContentStartsClosed != null && ContentStartsClosed.Value == true)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            base.WriteChildren(writer);
            writer.RenderEndTag();
            if (seeMore != null && seeMore.OnClick.Count > 0)
                seeMore.Render(writer);
        }
    }
}
