// Stand-in for the maker's framework: the short makers of value wrappers the controllers write values with (Value.Str(text): part
// 024's procedure edit's empty countdown texts).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public static class Value
    {
        // The text as a value wrapper showing it as it is.
        public static StringValueWrapper Str(string value)
        {
            return new StringValueWrapper(value);
        }
    }
}
