// Stand-in for the maker's framework: its static helpers that generated code imports with `using static`; here the one it calls,
// which runs an action on an object and answers the object (generated code sets an element's controller so, in the initializer's
// expression).
namespace Fenlalio.CommonLibrary
{
    using System;

    public static class CommonStatic
    {
        public static T Also<T>(this T value, Action<T> action)
        {
            action(value);
            return value;
        }
    }
}
