// Stand-in for the product's own members of the business item library's options list provider that the schema does not hold: the
// options it offers (value and text), kept under its key, which part 024's business item line map reads.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    public partial class OptionListProviderBaseType
    {
        [XmlIgnore]
        public string Key { get; set; }

        [XmlIgnore]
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
