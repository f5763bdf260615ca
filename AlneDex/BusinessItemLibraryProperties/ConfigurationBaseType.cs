// Stand-in for the business item configuration schema type "ConfigurationBaseType" that part 011 names and ships
// nowhere: the base of the form layouts; the callers read none of its members.
namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    public class ConfigurationBaseType
    {
    }
}
