// Stand-in for the maker's framework: a schedule summary (a calendar of a month's entries). The browser's calendar asks the
// entries of the month it shows at GetMonthDataPath and opens an entry's preview (GetPreviewLink, a screen code); the summary
// also lists, as it is rendered, the current month's entries that its controller (an IMVCViewScheduleSummaryDataProvider)
// gives.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public class MVCViewScheduleSummary : MVCViewElement
    {
        public MVCViewScheduleSummary()
        {
        }

        public MVCViewScheduleSummary(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The URL (as script text) the calendar asks a month's entries at.
        public string GetMonthDataPath { get; set; }

        // The screen code of the preview an entry opens.
        public string GetPreviewLink { get; set; }

        // The calendar's view ("MONTH" ...).
        public string ViewMode { get; set; }

        protected override string TagName => "div";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-monthdatapath", GetMonthDataPath);
            writer.AddAttribute("data-previewlink", GetPreviewLink);
            writer.AddAttribute("data-viewmode", ViewMode);
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            var provider = Controller as IMVCViewScheduleSummaryDataProvider;
            if (provider == null)
                return;
            DateTime month = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1, 0, 0, 0, DateTimeKind.Utc);
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (CalendarInfoModel entry in provider.GetMonthDataInternal(month, month.AddMonths(1).AddSeconds(-1)))
            {
                writer.AddAttribute("data-start", entry.start);
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(entry.title);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
