// Stand-in for the maker's framework: a text as a value wrapper (the generated pieces write "...".ToVWrapper()).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public static class StringValueWrapperExtensions
    {
        public static StringValueWrapper ToVWrapper(this string text)
        {
            return new StringValueWrapper(text);
        }
    }
}
