// Stand-in for the maker's framework: a fixed long integer.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class LongValueWrapper : IValueWrapper<long>
    {
        object IValueWrapper.Value => Value;

        public LongValueWrapper(long value)
        {
            Value = value;
        }

        // The same, given as a nullable number (part 004's opportunity detail's bounds, each a number given).
        public LongValueWrapper(long? value)
            : this(value.Value)
        {
        }

        public long Value { get; set; }

        public bool HasValue => true;
    }
}
