// Stand-in for the maker's framework: a key and its value, as a screen's sentence placeholders are sent to the page (one entry a
// placeholder, serialized to JSON in a data attribute).
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class CustomDictionary
    {
        public CustomDictionary(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
