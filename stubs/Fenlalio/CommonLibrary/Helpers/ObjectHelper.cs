// Stand-in for the maker's framework: comparisons of two values that the generated screens' visibility rules call.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class ObjectHelper
    {
        // The two values are equal (both null, or the first's Equals of the second).
        public static new bool Equals(object first, object second)
        {
            return object.Equals(first, second);
        }
    }
}
