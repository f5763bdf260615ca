// Stand-in for the maker's framework: an element showing a text, as a span does (a label among them); the generated pieces read its text
// through it to write a formatted sentence's values.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public interface IViewSpan
    {
        IValueWrapper<string> Text { get; set; }
    }
}
