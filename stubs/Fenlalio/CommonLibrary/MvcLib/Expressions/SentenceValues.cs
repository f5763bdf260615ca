// Stand-in for the maker's framework: a value of a sentence's placeholder (its name and value), which a screen writes with an
// element (data-sentencevalues, as JSON) so that the page can fill the translated sentence.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class SentenceValues
    {
        public SentenceValues(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }
}
