// Stand-in for the business item configuration schema type "FormConfigurationHiddenLineType" that part 011 names and
// ships nowhere: the hidden line of a form layout; the callers read none of its members.
namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    public class FormConfigurationHiddenLineType
    {
    }
}
