namespace AlneDex.BusinessItemLibraryProperties
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberRangeProviderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscountTypeProviderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitsOfMeasureProviderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtraSpecsOptionsListProviderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class OptionListProviderBaseTypeGenerated
    {
    }
}
