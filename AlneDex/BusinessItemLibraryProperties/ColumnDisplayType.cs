// Stand-in for the business item configuration schema type "ColumnDisplayType" that part 011 names and ships
// nowhere: one column of a line layout (the list item of LineConfigurationType.Items).
namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ColumnLineType))]
    public class ColumnDisplayType
    {
    }
}
