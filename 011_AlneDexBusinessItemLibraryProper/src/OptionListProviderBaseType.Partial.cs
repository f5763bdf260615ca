namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    [XmlInclude(typeof(NumberRangeProviderType))]
    [XmlInclude(typeof(DiscountTypeProviderType))]
    [XmlInclude(typeof(UnitsOfMeasureProviderType))]
    [XmlInclude(typeof(ExtraSpecsOptionsListProviderType))]
    public partial class OptionListProviderBaseType : OptionListProviderBaseTypeGenerated
    {
    }
}
