// Stand-in for the maker's framework: how each field of an entity is written as XML (attribute or element).
namespace Fenlalio.CommonLibrary.Serialization
{
    using System.Collections.Generic;

    public class XmlSerializationConfig
    {
        private readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        public IDictionary<string, object> Fields
        {
            get { return fields; }
        }

        public void AddFieldSerialization(string fieldName, AttributeXmlSerializationConfig config)
        {
            fields[fieldName] = config;
        }

        public void AddFieldSerialization(string fieldName, ElementXmlSerializationConfig config)
        {
            fields[fieldName] = config;
        }
    }
}
