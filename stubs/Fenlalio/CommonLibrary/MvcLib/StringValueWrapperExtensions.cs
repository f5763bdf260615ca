// Stand-in for the maker's framework: a text as a value wrapper (the generated pieces write "...".ToVWrapper()) or as a trigger's argument value.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public static class StringValueWrapperExtensions
    {
        public static StringValueWrapper ToVWrapper(this string text)
        {
            return new StringValueWrapper(text);
        }

        // A text as the value of a trigger's argument (part 024's comparative analysis edit passes a supplier evaluation's id so).
        public static Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue ToMVCViewArgumentStringValue(this string text)
        {
            return new StringValueWrapper(text);
        }
    }
}
