// Stand-in for the maker's framework: the wrappers of a value made from the value itself (a fixed text) or from a function read
// each time the value is asked for (part 024's comparative analysis management's reset link: its texts and its new window flag); a
// text wraps itself so too (part 024's dialog relating an acquisition with procedures: its grid's title).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    public static class ValueWrapper
    {
        public static StringValueWrapper Wrap(this string value)
        {
            return new StringValueWrapper(value);
        }

        public static IValueWrapper<T> Wrap<T>(Func<T> getter)
        {
            return new DelegateValueWrapper<T>(getter);
        }
    }
}
