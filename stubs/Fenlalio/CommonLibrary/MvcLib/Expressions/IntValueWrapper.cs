// Stand-in for the maker's framework: a fixed integer (shown as its digits where a text is asked for, and taken where a number that
// may be missing is asked for).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class IntValueWrapper : IValueWrapper<int>, IValueWrapper<int?>, IValueWrapper<string>
    {
        object IValueWrapper.Value => Value;

        public IntValueWrapper(int value)
        {
            Value = value;
        }

        public int Value { get; set; }

        // A number cast to a wrapper of it (part 024's contract notice view: a cell's column span, a row's order).
        public static explicit operator IntValueWrapper(int value) => new IntValueWrapper(value);

        public bool HasValue => true;

        // As a nullable number (a cell's column span ...): always the number.
        int? IValueWrapper<int?>.Value
        {
            get { return Value; }
            set { Value = value.GetValueOrDefault(); }
        }

        string IValueWrapper<string>.Value
        {
            get { return Value.ToString(); }
            set { Value = int.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
