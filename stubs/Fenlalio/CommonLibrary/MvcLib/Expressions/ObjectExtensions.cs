// Stand-in for the maker's framework: As, the cast the generated code writes as a call (a value wrapper or a node as one of its kinds, a node of a T as the wrapper of its T); a property read by its name; a text as a value wrapper (ToStringValueWrapper, AsValueWrapper); a value as one (AsValue); whether a value is there (NotNull); a format filled (FormatStr); an object set up by an action in an
// expression (With, To).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public static class ObjectExtensions
    {
        /// <summary>The value as a T; one of another kind is an error (InvalidCastException).</summary>
        public static T As<T>(this object value)
        {
            return (T)value;
        }

        /// <summary>A value node (or another wrapper) of a T read as the wrapper of its T (its Value is the T it holds).</summary>
        public static IValueWrapper<T> As<T>(this IValueWrapper<T> value)
        {
            return value;
        }

        /// <summary>The value of the object's public property of that name (null where it has none).</summary>
        public static object GetPropertyValue(this object value, string propertyName)
        {
            return value.GetType().GetProperty(propertyName)?.GetValue(value);
        }

        /// <summary>The text as a value wrapper.</summary>
        public static StringValueWrapper ToStringValueWrapper(this string value)
        {
            return new StringValueWrapper(value);
        }

        /// <summary>The text as a value wrapper (the form the generated pieces of another version write).</summary>
        public static StringValueWrapper AsValueWrapper(this string value)
        {
            return new StringValueWrapper(value);
        }

        /// <summary>A text node as the wrapper of its text (it is one already).</summary>
        public static IValueWrapper<string> AsValueWrapper(this Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode node)
        {
            return node;
        }

        /// <summary>The value as a value wrapper (a fixed text, a column span ...).</summary>
        public static IValueWrapper<T> AsValue<T>(this T value)
        {
            return new ValueWrapper<T> { Value = value };
        }

        /// <summary>Whether the value is there (not null).</summary>
        public static bool NotNull<T>(this T value)
        {
            return value != null;
        }

        /// <summary>The format filled with the arguments ("row_{0}".FormatStr(3) is "row_3").</summary>
        public static string FormatStr(this string format, params object[] args)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, format, args);
        }

        /// <summary>The object, after the action has set it up (an element built and filled within one expression).</summary>
        public static T With<T>(this T value, System.Action<T> action)
        {
            action(value);
            return value;
        }

        /// <summary>The object, after the action has set it up (as With; part 024's award edit's generated grids write it so).</summary>
        public static T To<T>(this T value, System.Action<T> action)
        {
            action(value);
            return value;
        }
    }
}
