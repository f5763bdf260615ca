// Stand-in for the maker's framework: As, the cast the generated code writes as a call (a value wrapper or a node as one of its kinds).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public static class ObjectExtensions
    {
        /// <summary>The value as a T; one of another kind is an error (InvalidCastException).</summary>
        public static T As<T>(this object value)
        {
            return (T)value;
        }
    }
}
