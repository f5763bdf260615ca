// Stand-in for the maker's framework: a key and its value, as a screen's sentence placeholders are sent to the page (one entry a
// placeholder, serialized to JSON in a data attribute): the framework's KeyValueContainer of two texts under another name.
namespace Fenlalio.CommonLibrary.Collections
{
    public class CustomDictionary : Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>
    {
        public CustomDictionary(string key, string value)
            : base(key, value)
        {
        }
    }
}
