// Stand-in for the maker's framework: a text key with its text value (e.g. an event's name and its translation).
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class StringValuePair
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
