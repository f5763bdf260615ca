// Stand-in for the maker's framework: a fixed value of an enumeration.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class EnumValueWrapper<T> : IValueWrapper<T>
        where T : struct
    {
        object IValueWrapper.Value => Value;

        public EnumValueWrapper(T value)
        {
            Value = value;
        }

        public T Value { get; set; }

        public bool HasValue => true;
    }
}
