// Stand-in for the maker's framework: a horizontal timeline (a work area's phases): the texts of its previous, current and next
// phases over its first and last dates, and its items, each a date and a text, checked when done.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Globalization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTimelineHorizontal : MVCViewElement
    {
        public MVCViewTimelineHorizontal()
        {
        }

        public MVCViewTimelineHorizontal(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public DateTimeValueNode StartDate { get; set; }

        public DateTimeValueNode EndDate { get; set; }

        public IValueWrapper<string> CurrentPhaseText { get; set; }

        public IValueWrapper<string> PreviousPhaseText { get; set; }

        public IValueWrapper<string> NextPhaseText { get; set; }

        // The time zone the dates are shown in (written beside them).
        public IValueWrapper<string> TimeZoneCode { get; set; }

        public IMVCViewTimelineHorizontalItemsCreator ItemCreator { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            WriteText(writer, "TimelinePhases", TextOf(PreviousPhaseText), TextOf(CurrentPhaseText), TextOf(NextPhaseText));
            WriteText(writer, "TimelineDates", DateOf(StartDate), DateOf(EndDate), TextOf(TimeZoneCode));
            if (ItemCreator == null)
                return;
            writer.RenderBeginTag(HtmlTextWriterTag.Ol);
            foreach (MVCViewTimelineHorizontalItem item in ItemCreator.CreateItems())
            {
                if (item.HasCheck != null && item.HasCheck.Value == true)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "Checked");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(DateOf(item.Date) + " " + (TextOf(item.TextValue) ?? string.Empty));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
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
