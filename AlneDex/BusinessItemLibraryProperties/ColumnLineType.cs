// Stand-in for the business item configuration schema type "ColumnLineType" that part 011 names and ships
// nowhere: a column bound to a property of the line, by the property's name.
namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    public class ColumnLineType : ColumnDisplayType
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PropertyName { get; set; }
    }
}
