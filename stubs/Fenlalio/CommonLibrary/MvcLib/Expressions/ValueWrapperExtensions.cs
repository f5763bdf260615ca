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

        // The same, under the name part 024's supplier opportunity dossier workspace writes (its list's check boxes).
        public static BooleanValueWrapper ToBooleanValueWrapper(this bool value)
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

        // A value of any type (the contract notice management's category tree arguments name their literal's type).
        public static IValueWrapper<T> ToValueWrapper<T>(this T value)
        {
            if (typeof(T) == typeof(string))
                return (IValueWrapper<T>)(object)new StringValueWrapper((string)(object)value);
            return new ValueWrapper<T> { Value = value };
        }

        // The selected value of the source when it is there and the condition holds; else the default (the contract notice
        // management's friendly search texts).
        public static TResult IfNotNull<TSource, TResult>(this TSource source, System.Func<TSource, bool> condition, System.Func<TSource, TResult> selector, TResult defaultValue)
            where TSource : class
        {
            return source != null && condition(source) ? selector(source) : defaultValue;
        }
    }
}
