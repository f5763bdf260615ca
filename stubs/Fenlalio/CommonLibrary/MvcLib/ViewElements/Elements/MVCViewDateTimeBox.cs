// Stand-in for the maker's framework: a date field showing its model node's date (yyyy-MM-dd);
// the value posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Globalization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewDateTimeBox : MVCViewNamedElement, MVCViewInputBase, MVCViewElementInput
    {
        public const string DateFormat = "yyyy-MM-dd";

        public MVCViewDateTimeBox()
        {
        }

        public MVCViewDateTimeBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code controlName (the public operations rides management's search
        // fields); the optional controlNameForm, which no call passes, keeps it apart from the other forms (C# can't overload on
        // names alone).
        public MVCViewDateTimeBox(string controlName, sbyte controlNameForm = 0)
            : this(controlName)
        {
        }

        // The date shown (the node the generated code gives instead of ValueNode, or that node read as a date).
        public IValueWrapper<DateTime?> Value { get; set; }

        // Its alternative text (part 024's opportunity dossier workspace detail gives it the amendment's date).
        public IValueWrapper<DateTime?> Alt { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // The date is checked against the working hours in the browser.
        public IValueWrapper<bool?> ValidateWorkingHours { get; set; }

        // The pattern of the date shown (a day by default, or a day and a time).
        public MVCViewDateBox.DatePattern Pattern { get; set; }

        // The patterns under this field's name, as the company feedback management's end date names them: a long date is the day
        // alone.
        public static class DatePattern
        {
            public const MVCViewDateBox.DatePattern LongDatePattern = MVCViewDateBox.DatePattern.Default;

            // The day with its time (part 024's qualification item notes dialog: when a note was written).
            public const MVCViewDateBox.DatePattern DateTimeFromNow = MVCViewDateBox.DatePattern.DateTime;

            // The day alone, under its short format's letter (part 024's buyer work area grids: a comparative analysis's dates).
            public const MVCViewDateBox.DatePattern d = MVCViewDateBox.DatePattern.Default;
            // The day alone (part 004's contract detail view's dates).
            public const MVCViewDateBox.DatePattern Date = MVCViewDateBox.DatePattern.Default;
            // The day with its hour and minute (part 024's procedure edit's dates).
            public const MVCViewDateBox.DatePattern ddmmyyyyhhmm = MVCViewDateBox.DatePattern.DateTimeHourAndMinuteInterval;
        }

        // The time of day that a day chosen in the browser gets (sent to the browser), as the company feedback review's dates give it.
        public IValueWrapper<string> DefaultTime { get; set; }

        // The time zone the date is shown in (sent to the browser).
        public IValueWrapper<string> TimeZoneCode { get; set; }

        // The space left of the box.
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            IValueWrapper<DateTime?> node = Value ?? ValueNode?.Invoke() as DateTimeValueNode;
            if (node != null && node.Value.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Value, node.Value.Value.ToString(Pattern == MVCViewDateBox.DatePattern.YearMonthDay ? DateFormat : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
            if (ValidateWorkingHours != null && ValidateWorkingHours.Value == true)
                writer.AddAttribute("data-validateworkinghours", "true");
            if (DefaultTime != null && DefaultTime.Value != null)
                writer.AddAttribute("data-defaulttime", DefaultTime.Value);
            if (TimeZoneCode != null && TimeZoneCode.Value != null)
                writer.AddAttribute("data-timezone", TimeZoneCode.Value);
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
            base.AddAttributesToRender(writer);
        }
    }
}
