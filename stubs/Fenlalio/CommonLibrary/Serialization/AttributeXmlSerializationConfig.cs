// Stand-in for the maker's framework: a field written as an XML attribute (by default under its own name).
namespace Fenlalio.CommonLibrary.Serialization
{
    public class AttributeXmlSerializationConfig
    {
        public string AttributeName { get; set; }
    }
}
