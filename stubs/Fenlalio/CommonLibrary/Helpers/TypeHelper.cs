// Stand-in for the maker's framework: conversions of values to the text a link's argument carries.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class TypeHelper
    {
        // The value's text (an enum's member name), or null for no value.
        public static string ToString(object value)
        {
            return value == null ? null : value.ToString();
        }
    }
}
