// Stand-in for the maker's framework: the fixed texts of the generated screens' buttons (part 024's invite more suppliers dialog's
// Go button).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public static class StaticText
    {
        public static StringValueWrapper Go => new StringValueWrapper("Go");
    }
}
