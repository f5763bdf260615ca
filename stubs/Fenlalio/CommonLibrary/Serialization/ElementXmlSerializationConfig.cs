// Stand-in for the maker's framework: a field written as an XML element (by default under its own name).
namespace Fenlalio.CommonLibrary.Serialization
{
    public class ElementXmlSerializationConfig
    {
        public string ElementName { get; set; }
    }
}
