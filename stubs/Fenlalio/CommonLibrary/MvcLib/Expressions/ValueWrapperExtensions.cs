// Stand-in for the maker's framework: a value as a value wrapper (the generated code's literal values: a radio button's value, a
// cell's row span).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public static class ValueWrapperExtensions
    {
        public static BooleanValueWrapper ToValueWrapper(this bool value)
        {
            return new BooleanValueWrapper(value);
        }

        public static IntValueWrapper ToValueWrapper(this int value)
        {
            return new IntValueWrapper(value);
        }

        // A text (the support data management's breadcrumb labels).
        public static StringValueWrapper ToValueWrapper(this string value)
        {
            return new StringValueWrapper(value);
        }
    }
}
