// Stand-in for the maker's framework: a value wrapper holding a number (what a numeric box shows).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface INumericValueWrapper : IValueWrapper
    {
    }
}
