// Stand-in for the maker's framework: a fixed yes or no.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class BooleanValueWrapper : IValueWrapper<bool?>
    {
        public static readonly BooleanValueWrapper TRUE = new BooleanValueWrapper(true);

        public static readonly BooleanValueWrapper FALSE = new BooleanValueWrapper(false);

        public BooleanValueWrapper(bool? value)
        {
            Value = value;
        }

        public bool? Value { get; set; }

        public bool HasValue => Value.HasValue;
    }
}
