// Stand-in for the maker's framework: helpers the generated code uses on wrapped values.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public static class ValueWrapperUtils
    {
        // Whether a value equals another (a value of a node, unwrapped, against a constant: an enum value ...); two missing values
        // are equal.
        public static new bool Equals(object value, object other)
        {
            return object.Equals(value, other);
        }
    }
}
