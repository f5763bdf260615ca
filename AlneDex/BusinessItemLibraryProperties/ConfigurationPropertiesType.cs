// Stand-in for the business item configuration schema type "ConfigurationPropertiesType" that part 011 names and
// ships nowhere: the configuration's own properties, of which the callers read the unique name.
namespace AlneDex.BusinessItemLibraryProperties
{
    public class ConfigurationPropertiesType
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UniqueName { get; set; }
    }
}
