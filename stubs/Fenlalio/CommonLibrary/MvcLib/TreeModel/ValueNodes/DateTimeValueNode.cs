// Stand-in for the maker's framework: a value node holding a date and time.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class DateTimeValueNode : ValueNodeBase<DateTime?, INode>, IValueWrapper<string>
    {
        public DateTimeValueNode()
        {
        }

        public DateTimeValueNode(DateTime? value)
            : base(value)
        {
        }

        // As a text: the date and time as the date time box writes it (none when it has no value).
        string IValueWrapper<string>.Value
        {
            get { return Value?.ToString("yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (DateTime?)null : DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }

        // The time zone the date is given in (a system time zone's id; none unless the model sets it: part 024's procedure edit
        // reads the date's own zone before the procedure's).
        public StringValueNode TimeZoneCode { get; set; }

        // Whether the node has validation messages (part 024's procedure edit reads its schedule's dates so).
        public bool HasValidationErrors => ValidationMessages.Count > 0;
    }
}
