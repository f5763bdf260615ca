// Stand-in for the product's own code (the business item library's options list provider, part 011's
// AlneDex.BusinessItemLibraryProperties.OptionListProviderBaseType): the options it offers (value and text), kept under its key.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class OptionListProviderBaseType
    {
        public string Key { get; set; }

        public List<KeyValuePair<string, string>> Options { get; set; } = new List<KeyValuePair<string, string>>();

        public string GetProviderKey()
        {
            return Key;
        }

        // The options shared by the lines, by value (the units of measurement list code of the screen's model changes none here).
        public Dictionary<string, KeyValuePair<string, string>> CreateOptionsListForSharedDataSource(string unitsOfMeasurementListCode)
        {
            var options = new Dictionary<string, KeyValuePair<string, string>>();
            foreach (var option in Options)
                options[option.Key] = option;
            return options;
        }
    }
}
