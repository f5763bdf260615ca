// Stand-in for the maker's framework: a key and its value, as a row of a key/value insert table.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class KeyValuePair
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
