// Stand-in for the maker's framework: a text key and its text value, as the generated screens serialize a format text's values
// into a link's data-sentencevalues attribute.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public class KeyValueStringStringGeneratedViewModel
    {
        public string StringKey { get; set; }

        public string StringValue { get; set; }
    }
}
