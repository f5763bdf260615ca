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

        public long Value { get; set; }

        public bool HasValue => true;
    }
}
