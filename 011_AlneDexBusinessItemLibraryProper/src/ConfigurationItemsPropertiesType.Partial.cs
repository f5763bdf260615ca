namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    public class ConfigurationItemsPropertiesType : ConfigurationItemsPropertiesTypeGenerated
    {
    }

}
