// Stand-in for the maker's framework: a date field showing its node's date in the pattern asked (a day, or a day and a time);
// the value posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Globalization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewDateBox : MVCViewElement, MVCViewInputBase
    {
        public enum DatePattern
        {
            YearMonthDay,
            // ... the day alone in its short form, as the company feedback management's issue date names it.
            Compact = YearMonthDay,
            DateTime,
            // A day and a time, shown as text.
            DateTimeText,
            DifferentDates,
            // A day with its hour and minute.
            DateTimeHourAndMinuteInterval,
            // The day alone, as the user's default date pattern.
            Default,
            // The full date, with its time (the admin IPs management's registration date).
            fulldate,
            // ... the day with its hour and minute, as the publicity amendment management screen names it.
            DateDayHoursMinutes = DateTimeHourAndMinuteInterval,
            // ... and as the email content management screen names it.
            DD_MM_YYYY__HH_mm = DateTimeHourAndMinuteInterval,
            // ... and as part 024's messages widget of a supplier names it.
            DD_MM_YYYY_HH_MM_WITH_DASH = DateTimeHourAndMinuteInterval,
            // ... the day with its time, as part 004's opportunity detail names it (a contract notice's dates).
            DateWithTime = DateTime,
            // ... the day alone, as part 024's tasks widget names it.
            DateDDMMYYYY = Default,
            // ... and as part 024's reply envelope names it (a guarantee's validity date).
            DateWithoutTime = Default,
            // ... the full date with its time, as part 024's award edit names it.
            Full = fulldate,
            // ... the default pattern with the time, as part 024's interested suppliers widget names it.
            DefaultWithTime = DateTime,
            // ... the day with its time, as part 024's clarifications widget names it.
            DateTimeSeconds = DateTime,
            // ... the day alone, as part 024's announcements widget names it.
            Date = Default,
            // ... the day with its time, as part 024's envelope notes dialog names it.
            InternationalDateWithTime = DateTime,
            // ... the day with its time, as part 024's receipts widget names it.
            DateAndTime = DateTime,
            // ... and as part 024's objections widget names it.
            WithSeconds = DateTime,
        // ... and as the plan edit's previous versions names it.
        DateTimeWithSecond = DateTime,
            // ... and as part 024's supplier plan edit names it (its previous versions' dates).
            DDMMYYYYHHMMSS = DateTime,
            // ... the day with its hour and minute, as part 024's plan management names it (its plans' version dates).
            NOSECONDS = DateTimeHourAndMinuteInterval,
            // ... the day with its time, as part 024's procedure inbox names it (its arrival dates and countdown deadline).
            Detailed = DateTime,
            DateTimes = DateTime,
            // ... the day with its time, as part 024's reply analysis edit names it (its telematic register's integration date).
            DateTimeISO = DateTime,
            // ... the day with its time, as part 024's buyer messages widget names it (a message's date).
            Long = DateTime,
            // ... the day alone, as the company feedback review's issue date (a calendar) and due date (standard) name it.
            Calendar = Default,
            Standard = Default,
            // ... the day with its hour and minute, as the company feedback review's history names it.
            FullDateWithHourAndMinutes = DateTimeHourAndMinuteInterval,
            // ... the day with its hour and minute, as part 024's qualification item notes dialog names it.
            DDMMYYYY_HHMM = DateTimeHourAndMinuteInterval,
            // ... the day with its time, as part 024's repliers list widget names it (a reply's arrival).
            Medium = DateTime,
            // ... the day alone, as part 004's contract notice view names it.
            PatternDefault1 = Default,
            // ... the day alone, as part 024's budgets widget names it (a budget's creation date).
            VeryShort = Default,
            // ... and as part 024's contracts widget names it (a contract's date sent to the buyer).
            DayMonthYear = Default,
            // ... the day with its hour and minute, as part 024's auctions widget names it (an auction's dates).
            ddMMMyyyyHHmm = DateTimeHourAndMinuteInterval,
            // ... the day alone with slashes, as part 024's e-auction copy dialog names it (an auction's dates).
            dd_slash_MM_slash_yyyy = Default,
            // ... the day with its time, and with its hour and minute, as part 024's opportunity work area names them (its dates).
            yyyyMMddHHmmss = DateTime,
            DateTime1 = DateTime,
            DATE_TIME_SHORT = DateTimeHourAndMinuteInterval,
            // ... the system's and the configuration's pattern, as part 024's supplier's opportunity dossier workspace names them.
            SYSTEM = Default,
            DefinedInConfiguration = Default,
            // A day and a time, as the contract notice management's date filters name it.
            DATEANDTIME = DateTime,
            // A day with its hour, as the contract notice management's result rows show their dates.
            DateHourPattern = DateTimeHourAndMinuteInterval,
            // ... the contract invoice view's dates: the day alone (with slashes), the day with its time (both times, full european,
            // long) and the day with its hour and minute (short, short with minutes).
            DDMMYYYYSlashes = Default,
            BothTimes = DateTime,
            FullEuropean = DateTime,
            LongDateTime = DateTime,
            ShortDateTime = DateTimeHourAndMinuteInterval,
            DateShortWithMinutes = DateTimeHourAndMinuteInterval,
            // ... the supplier warranty view's dates: the day alone, and the day with its time.
            ddmmyyyy = Default,
            YearMonthDayTime = DateTime,
            // ... the day with its hour and minute, no seconds, as part 024's existing requests dialog names it (a request's phase dates).
            TimeInformNoSeconds = DateTimeHourAndMinuteInterval,
            // ... the day with its time, as part 024's existing phases dialog names it (a phase's dates).
            dateTime = DateTime,
            // ... the day with its time and the day with its hour and minute, as part 024's replies dialogs of the supplier's replies
            // widget name them (a reply's last modification).
            YMDHms = DateTime,
            DayMonthYearWithHourAndMinutes = DateTimeHourAndMinuteInterval,
            // ... the day alone, as part 024's e-auction delete dialog names it (an auction's dates).
            DateOnly = Default,
            // ... the day with its hour and minute, as part 024's opportunity documents widget names it (a document's upload date).
            dateTimeMinute = DateTimeHourAndMinuteInterval,
            // ... part 024's supplier replies widget: the day alone (a negotiation reply's last change), the day with its hour and
            // minute (a reply's dates) and the long UTC date of an amendment.
            Day = Default,
            DateHourMin = DateTimeHourAndMinuteInterval,
            LongUTCPattern = DateTime,
            // ... the day alone, picked, and the day with its hour and minute, as part 024's buyer work area grids name them.
            DatePicker = Default,
            DateAndTimeNoSeconds = DateTimeHourAndMinuteInterval,
            DateMinutes = DateTimeHourAndMinuteInterval,
            // ... part 004's contract detail view's names: the day with its time (its dates of signature, deliveries, histories),
            FullDateWithTimeOption = DateTime,
            DateMonthYearHourMinuteSeconds = DateTime,
            dd_MM_yyyy_HH_ss = DateTime,
            DayDateTime = DateTime,
            // the day alone (its execution plans' dates), a day and a time shown as text, and the day with its hour and minute.
            DateWithBullets = Default,
            DateTimeString = DateTimeText,
            DateTimeMin = DateTimeHourAndMinuteInterval,
            // The day alone, as part 024's wall flow events grid names it (an event's date).
            Date_1 = Default,
            // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
            Normal = Default,
            // A day with its hour and minute, as part 024's buyer work area names it (its dates and its negotiation rounds).
            DayMonthYearHoursMinutes = DateTimeHourAndMinuteInterval,
            YYYY_MM_DD_HH_MM_SS_TT = DateTime,
            FlatpickrFormat = DateTimeHourAndMinuteInterval,
            // ... the day with its time, as part 024's procedure reply edit names it (its telematic register's integration date).
            DateTimeFormat = DateTime,
            // ... as part 024's buyer dossier workspace grids name them: a procurement contract's dates, a reply's delivery date
            // (with its hour and minute), an opening phase's dates, an envelope's delivery date.
            ISODate = DateTime,
            dd_MM_yyyy_HH_mm = DateTimeHourAndMinuteInterval,
            MediumDate = DateTime,
            FullDate = fulldate,
            // ... the day with its hour and minute, as part 024's procedure edit names it (a reason's date and time).
            Time = DateTimeHourAndMinuteInterval,
            // ... the day alone, as part 024's amendment settings dialog names it (its SIIF integration's date).
            date = Default
        }

        public MVCViewDateBox()
        {
        }

        public MVCViewDateBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The date shown (the node the generated code gives beside ValueNode).
        public DateTimeValueNode Value { get; set; }

        public DatePattern Pattern { get; set; }

        // The time zone the date is shown in (its code), when it is not the user's.
        public IValueWrapper<string> TimeZoneCode { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // The years the browser's calendar offers, relative to this year ("-70:+0": the last seventy), sent to the browser.
        public string YearRangePattern { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            var node = Value ?? ValueNode?.Invoke() as DateTimeValueNode;
            if (node != null && node.Value.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Value, node.Value.Value.ToString(Pattern != DatePattern.YearMonthDay && Pattern != DatePattern.Default ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd", CultureInfo.InvariantCulture));
            if (YearRangePattern != null)
                writer.AddAttribute("data-yearrange", YearRangePattern);
            base.AddAttributesToRender(writer);
        }

        // The alternative text of the field (what it asks, for a reader that does not show it; the general registration's birth date).
        public IValueWrapper<string> Alt { get; set; }
    }
}
