// Stand-in for the maker's framework: a vertical timeline (an opportunity's phases): its first and last dates and texts, whether a
// phase comes before and after, and its items in their order, each its dates and text, checked when done.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Globalization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTimelineVertical : MVCViewElement
    {
        public MVCViewTimelineVertical(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public DateTimeValueNode StartDate { get; set; }

        public DateTimeValueNode EndDate { get; set; }

        public IValueWrapper<string> StartText { get; set; }

        public IValueWrapper<string> EndText { get; set; }

        public BooleanValueNode HasPreviousPhase { get; set; }

        public BooleanValueNode HasNextPhase { get; set; }

        // The time zone the dates are shown in (written beside them).
        public IValueWrapper<string> TimeZoneCode { get; set; }

        public IMVCViewTimelineVerticalItemsCreator ItemCreator { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            WriteText(writer, HasPreviousPhase != null && HasPreviousPhase.Value == true ? "TimelineStart HasPrevious" : "TimelineStart", DateOf(StartDate), TextOf(StartText));
            if (ItemCreator != null)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Ol);
                foreach (MVCViewTimelineVerticalItem item in ItemCreator.CreateItems())
                {
                    if (item.HasCheck != null && item.HasCheck.Value == true)
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "Checked");
                    writer.RenderBeginTag(HtmlTextWriterTag.Li);
                    string dates = item.Date2 == null || item.Date2.Value == null ? DateOf(item.Date1) : DateOf(item.Date1) + " - " + DateOf(item.Date2);
                    writer.WriteEncodedText(dates + " " + (TextOf(item.TextValue) ?? string.Empty));
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            WriteText(writer, HasNextPhase != null && HasNextPhase.Value == true ? "TimelineEnd HasNext" : "TimelineEnd", DateOf(EndDate), TextOf(EndText), TextOf(TimeZoneCode));
        }

        private static string DateOf(DateTimeValueNode date)
        {
            return date == null || date.Value == null ? string.Empty : date.Value.Value.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }

        private static void WriteText(HtmlTextWriter writer, string cssClass, params string[] texts)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            foreach (string text in texts)
            {
                if (string.IsNullOrEmpty(text))
                    continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(text);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
