// Stand-in for the maker's framework: an attribute of an HTML tag written by a view helper (its name and value).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewHtmlAttribute
    {
        public MVCViewHtmlAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }
}
