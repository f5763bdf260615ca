// Stand-in for the business item configuration schema type "PropertySerializationSetting" that part 011 names and
// ships nowhere: one property, by name, in a serialization setting (e.g. a property to skip).
namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    public class PropertySerializationSetting
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PropertyName { get; set; }
    }
}
