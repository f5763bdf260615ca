// Stand-in for the maker's framework: a value wrapper of any type, asked whether it holds a value and what it holds.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface IValueWrapper
    {
        bool HasValue { get; }

        // The value held, whatever its type (a sentence's values are read so).
        object Value { get; }
    }
}
