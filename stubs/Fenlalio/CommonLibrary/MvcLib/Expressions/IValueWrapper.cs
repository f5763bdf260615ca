// Stand-in for the maker's framework: a value read when it is needed (a fixed text, a format,
// a translated sentence, a model node, a delegate).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface IValueWrapper<T>
    {
        T Value { get; }

        bool HasValue { get; }
    }
}
