// Stand-in for the maker's framework: a value read when it is needed (a fixed text, a format,
// a translated sentence, a model node, a delegate).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface IValueWrapper<T> : IValueWrapper
    {
        T Value { get; set; }
    }
}
