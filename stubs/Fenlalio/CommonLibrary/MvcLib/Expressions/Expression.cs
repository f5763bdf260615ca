// Stand-in for the maker's framework: builds the value wrappers of view elements from expressions (a delegate read each time the
// element asks for its value).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    public static class Expression
    {
        public static IValueWrapper<T> WrapDelegate<T>(Func<T> getter) => new DelegateValueWrapper<T>(getter);
    }
}
