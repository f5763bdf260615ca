// Stand-in for the maker's framework: a value wrapper of any type, asked only whether it holds a value.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface IValueWrapper
    {
        bool HasValue { get; }
    }
}
