// Stand-in for the maker's framework: a fixed yes or no (a wrapper of a fixed value, as the generated include creators cast it).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class BooleanValueWrapper : ValueWrapper<bool?>, IValueWrapper<bool?>, IValueWrapper<bool>
    {
        object IValueWrapper.Value => Value;

        public static readonly BooleanValueWrapper TRUE = new BooleanValueWrapper(true);

        public static readonly BooleanValueWrapper FALSE = new BooleanValueWrapper(false);

        public BooleanValueWrapper(bool? value)
        {
            Value = value;
        }

        // A fixed yes or no as another framework version's generated screens name it (expression: part 024's contracts widget's
        // fixed decimal digits); apart from the constructor of a value (value), which other screens name.
        public BooleanValueWrapper(bool expression)
        {
            Value = expression;
        }

        // A fixed yes or no as a generated screen writes it ("True" or "False"; none for an empty text): part 024's buyer dossier
        // work area's tasks widget.
        public BooleanValueWrapper(string value)
        {
            Value = string.IsNullOrEmpty(value) ? (bool?)null : bool.Parse(value);
        }

        public override bool? Value { get; set; }

        // The wrapper given where a plain flag's wrapper is asked (a link's OpenInNewWindow): true only when it holds true.
        bool IValueWrapper<bool>.Value
        {
            get { return Value == true; }
            set { Value = value; }
        }

        public new bool HasValue => Value.HasValue;

        // The generated screens cast a flag worked out by the controller (e.g. ValidateWorkingHours) to a wrapper; the screens' own
        // code sets a context menu's IsEnabled to a plain flag (part 024's buyer work area grids).
        public static implicit operator BooleanValueWrapper(bool value) => new BooleanValueWrapper(value);

        // A fixed wrapper given as an element's plain flag (part 004's opportunity detail: IsEnabled = new BooleanValueWrapper(false)):
        // true only when it holds true.
        public static implicit operator bool(BooleanValueWrapper wrapper) => (object)wrapper != null && wrapper.Value == true;

        // The wrapper of the value given.
        public static BooleanValueWrapper FromValue(bool? value) => new BooleanValueWrapper(value);
    }
}
