using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable = true)]
    public class ExtraSpecsOptionsListProviderType : ExtraSpecsOptionsListProviderTypeGenerated
    {
        public List<string> Options { get; set; }
    }
}
