// Stand-in for the maker's framework: helpers the generated controllers call to wrap a view element's values (a text, or a value
// a delegate gives each time it is read).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    public static class Utilities
    {
        // A text as a string wrapper (the generator names its type: string).
        public static StringValueWrapper CreateValueWrapper<T>(string value)
        {
            return new StringValueWrapper(value);
        }

        // A value of any other type as its wrapper (part 024's procedure edit's cells' column spans).
        public static ValueWrapper<T> CreateValueWrapper<T>(T value)
        {
            return new ValueWrapper<T> { Value = value };
        }

        // A value the delegate gives each time it is read.
        public static DelegateValueWrapper<T> CreateValueWrapper<T>(Func<T> value)
        {
            return new DelegateValueWrapper<T>(value);
        }
    }
}
