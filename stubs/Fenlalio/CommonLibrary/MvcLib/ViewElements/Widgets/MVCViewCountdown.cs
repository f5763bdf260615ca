// Stand-in for the maker's framework: a countdown to the moment its value node holds, in the given time zone; the page's script
// counts it down, the units named by the texts given.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System;
    using System.Globalization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewCountdown : MVCViewElement
    {
        public MVCViewCountdown(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // A countdown with no sentence code (part 024's opportunity dossier work area's: its texts are given one by one).
        public MVCViewCountdown()
        {
        }

        public IValueWrapper<string> TimeZoneCode { get; set; }

        public IValueWrapper<string> DaysText { get; set; }

        public IValueWrapper<string> HoursText { get; set; }

        public IValueWrapper<string> MinutesText { get; set; }

        public IValueWrapper<string> SecondsText { get; set; }

        protected override string TagName => "span";

        // The moment counted down to, or null when the node holds none.
        public DateTime? End
        {
            get
            {
                var value = ValueNode?.Invoke() as IValueWrapper<DateTime?>;
                return value != null && value.HasValue ? value.Value : null;
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute("data-countdown-end", End.HasValue ? End.Value.ToString("s", CultureInfo.InvariantCulture) : string.Empty);
            writer.AddAttribute("data-countdown-timezone", TextOf(TimeZoneCode) ?? string.Empty);
            writer.AddAttribute("data-countdown-units", string.Join("|", TextOf(DaysText), TextOf(HoursText), TextOf(MinutesText), TextOf(SecondsText)));
        }
    }
}
