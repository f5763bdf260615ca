// Stand-in for the maker's framework: a text value wrapper (StringValueWrapper) under its interface (the opportunity detail's
// elements hold their text expressions so).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface IStringValueWrapper : IValueWrapper<string>
    {
    }
}
